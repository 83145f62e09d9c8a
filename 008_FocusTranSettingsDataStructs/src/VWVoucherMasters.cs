/*
 * Serializable description of one master field on a voucher type: sequence and position bytes, the
 * master type, a dependent master id with its id/name list, a field name, a mandatory-selection
 * flag and a group string.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable()]
    public class VWVoucherMasters
    {
        [DataMember]
        public int VoucherType { get; set; }
        [DataMember]
        public byte Sequence { get; set; }
        [DataMember]
        public int MasterType { get; set; }
        [DataMember]
        public byte Position { get; set; }
        [DataMember]
        public int DependentMaster { get; set; }
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public bool IsMandatorySelection { get; set; }
        [DataMember]
        public string Group { get; set; }
        [DataMember]
        public IdNamePair[] ArrDependentMaster { get; set; }
    }
}
