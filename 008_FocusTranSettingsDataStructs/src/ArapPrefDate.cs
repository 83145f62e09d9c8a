/*
 * Serializable per-voucher record holding three integer AR/AP settings and a 64-bit MiscFlag.
 * Every property is a data member, so all of them are serialized.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable()]
    public class ArapPrefDate
    {
        [DataMember]
        public int VoucherId { get; set; }
        [DataMember]
        public int DueDate { get; set; }
        [DataMember]
        public int ArAp { get; set; }
        [DataMember]
        public int ArapValues { get; set; }
        [DataMember]
        public UInt64 MiscFlag { get; set; }
    }
}
