/*
 * Defines a packed 236-byte search request for masters. It also defines a packed reply that
 * carries synonyms as one backtick-separated string of up to 500 chars, which Synonyms splits into
 * an array.
 */
using System;
using System.Runtime.InteropServices;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class MasterSearchString
    {
        public int iMasterTypeId;
        public int nMaxPull;
        /// <summary>
        /// 100 chars of search text, 2 bytes each.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100, ArraySubType = UnmanagedType.I2)]
        public char[] szSearch;
        public int iGroupId;
        public long iAccTypes;
        public int iContainingSearch;
        public int iOldCOde;
        public int iFlag;
        public int iUserId;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class MasterGetSynonymsRetParam
    {
        public int nNoSynonyms;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 500, ArraySubType = UnmanagedType.I2)]
        public char[] szSynonyms;

        public string[] Synonyms
        {
            get
            {
                string str = new string(szSynonyms);
                int ix = str.IndexOf('\0');
                if (ix >= 0)
                    str = str.Substring(0, ix);
                // "cash`bank" yields two items. An empty buffer yields one empty string.
                // nNoSynonyms is not consulted.
                return str.Split( new char[]{'`'});
            }
        }
    }
}
