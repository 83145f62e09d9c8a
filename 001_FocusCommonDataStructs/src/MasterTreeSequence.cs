/*
 * Carries one node of a master tree in a packed 396-byte layout: ids, a sequence number, a flag
 * byte and fixed 2-byte-per-char name and code buffers. Name and Code trim their buffers at the
 * first NUL. The Flag byte is split into a group bit and a level.
 */
using System;
using System.Runtime.InteropServices;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class MasterTreeSequence
    {
        public int iMasterId;
        public int iParentId;
        public int iSeq;
        public byte Flag;
        public byte iTypeId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 151, ArraySubType = UnmanagedType.I2)]
        public char[] sName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40, ArraySubType = UnmanagedType.I2)]
        public char[] sCode;

        public string Name
        {
            get
            {
                // With no NUL, all 151 characters are returned.
                string str = new string(sName);
                int ix = str.IndexOf('\0');
                if (ix >= 0)
                    str = str.Substring(0, ix);
                return str;
            }
        }

        public string Code
        {
            get
            {
                string str = new string(sCode);
                int ix = str.IndexOf('\0');
                if (ix >= 0)
                    str = str.Substring(0, ix);
                return str;
            }
        }

        public bool Group
        {
            get
            {
                return (Flag & 1) > 0;
            }
        }

        public int Level
        {
            get
            {
                // Bits 1 to 7 hold the level: Flag 5 (binary 101) is a group at level 2.
                return Flag >> 1;
            }
        }
    };
}
