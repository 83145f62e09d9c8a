/*
 * Data-contract options: an array of id-name pairs to group by plus four independent flags, which
 * nothing here stops from being combined in any way.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    [Serializable]
    [DataContract]
    public class GroupByOptions
    {
        [DataMember]
        public Common.DataStructs.IdNamePair[] GroupBy { get; set; }

        [DataMember]
        public bool IsNewGroupOnNewPage { get; set; }

        [DataMember]
        public bool IsNewGroupOnDiffPrinter { get; set; }

        [DataMember]
        public bool IsPrintGroupHeading { get; set; }

        [DataMember]
        public bool IsPrintSubTotal { get; set; }
    }
}
