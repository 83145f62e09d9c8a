/*
 * Mirrors a packed 21-byte native currency record: three byte fields, then an 8-byte rounding
 * value, then the symbol.
 */
using System;
using System.Runtime.InteropServices;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class CurrencyDef
    {
        public byte iCurrencyId;
        public byte iNoOfDecimals;
        public byte iRoundingType;
        [MarshalAs(UnmanagedType.R8)]
        public double fRoundOff;
        /// <summary>
        /// Five chars marshaled as 2-byte integers, so the symbol takes 10 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.I2)]
        public char[] sSymbol;

        public CurrencyDef()
        {
        }
    }
}
