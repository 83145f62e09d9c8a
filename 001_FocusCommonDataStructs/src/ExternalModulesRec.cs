using System;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Packed external-module record: names as NUL-padded ASCII buffers, the button caption as
    /// chars, and the settings packed in the flag word of CExternalModulesRecFlags.
    /// </summary>
    [Serializable]
    public class ExternalModulesRec : CExternalModulesRecFlags
    {
        public byte[] sModuleName;
        public byte[] sClassName;
        public byte[] sFunctionName;
        public char[] sButton;
    }

    /// <summary>
    /// Flag word of an external-module record: bits 0-2 event, 3-4 module type, 5-7 calling
    /// order, 12-13 available in.
    /// </summary>
    [Serializable]
    public class CExternalModulesRecFlags
    {
        public short iFlag;
    }
}
