/*
 * Data-contract record pairing a base id and voucher name with a link id, a voucher name and a
 * path id, plus a read flag; it has no logic.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    [Serializable]
    [DataContract]
    public class LinkField
    {
        [DataMember]
        public int BaseId { get; set; }

        [DataMember]
        public string BaseVoucher { get; set; }

        [DataMember]
        public string LinkVoucher { get; set; }

        [DataMember]
        public int LinkId { get; set; }

        [DataMember]
        public int LinkPathId { get; set; }

        [DataMember]
        public bool MarkAsRead { get; set; }
    }
}
