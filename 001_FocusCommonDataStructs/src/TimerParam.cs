/*
 * A packed timer record: two ints followed by a 150-byte single-byte URL buffer, 158 bytes in all.
 */
using System;
using System.Runtime.InteropServices;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class TimerParam
    {
        public int iValue;
        public int iMinute;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 150, ArraySubType = UnmanagedType.I1)]
        public byte[] szURL;
    }
}
