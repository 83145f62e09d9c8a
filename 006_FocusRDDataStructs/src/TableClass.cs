/*
 * Data-contract table settings: row and column counts, an alignment, a flat Text string array and
 * an edit flag. Nothing here checks the length of Text against the counts.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    [Serializable]
    [DataContract]
    public class TableClass
    {
        [DataMember]
        public int TotalRow { get; set; }

        [DataMember]
        public int TotalColumn { get; set; }

        [DataMember]
        public TextOrientation Align { get; set; }

        [DataMember]
        public string[] Text { get; set; }

        [DataMember]
        public bool IsEditable { get; set; }
    }
}
