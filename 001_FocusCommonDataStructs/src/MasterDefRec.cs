/*
 * Maps a packed 77-byte native master-type definition onto managed fields and decodes it for
 * callers. Text arrives in fixed single-byte buffers, which Name and Module turn into ASCII
 * strings cut at a NUL. Table joins those two strings into one composed name. The short iFlag
 * packs option bits that the boolean getters test one at a time, while LastDefId reads a nine-bit
 * number starting at bit 5.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class MasterDefRec
    {
        public int nMasterTypeId;
        /// <summary>
        /// 60 bytes of name text; Name drops the padding that follows the first NUL after the text.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60, ArraySubType = UnmanagedType.I1)]
        public byte[] sName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.I1)]
        public byte[] sVariable;
        public short iFlag;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6, ArraySubType = UnmanagedType.I1)]
        public byte[] sModule;

        public bool Visible
        {
            get
            {
                return (iFlag & 1) > 0;
            }
        }

        public bool SearchBy
        {
            get
            {
                return (iFlag & 2) > 0;
            }
        }

        public bool AllowDuplicateNames
        {
            get
            {
                return (iFlag & 4) > 0;
            }
        }

        public bool Default
        {
            get
            {
                return (iFlag & 8) > 0;
            }
        }

        public bool AllowRevision
        {
            get
            {
                return (iFlag & 16) > 0;
            }
        }

        public int LastDefId
        {
            get
            {
                // Shifts out the five low bits and keeps nine: iFlag 288 gives 288 >> 5 = 9, then
                // 9 & 511 = 9.
                return (iFlag >> 5) & 511;
            }

        }

        public bool GroupMandatory
        {
            get
            {
                return (iFlag & 64) > 0;
            }
        }

        public bool PickCode
        {
            get
            {
                return (iFlag & 128) > 0;
            }
        }

        public string Name
        {
            get
            {
                // Encoding.ASCII turns any byte above 127 into '?'.
                string strOut = System.Text.Encoding.ASCII.GetString(sName);
                int iIndex = strOut.IndexOf('\0');
                if (iIndex > 0)
                {
                    strOut = strOut.Remove(iIndex);
                }
                return strOut;
            }
        }

        public string Module
        {
            get
            {
                string strOut = System.Text.Encoding.ASCII.GetString(sModule);
                int iIndex = strOut.IndexOf('\0');
                // Cuts at the first NUL so that padding in the 6-byte buffer is dropped; with no
                // NUL all six characters are kept.
                if (iIndex >= 0)
                {
                    strOut = strOut.Remove(iIndex);
                }
                return strOut;
            }
        }

        public string Table
        {
            get
            {
                // For example, Module "Fin" and Name "Ledger" yield "mFin_Ledger".
                return "m" + Module + "_" + Name;
            }
        }
    }
}
