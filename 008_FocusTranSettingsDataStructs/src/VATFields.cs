/*
 * Serializable VAT setup for one voucher type: its name, a preload string, an inventory flag, a
 * formula, id/name Fields with a separate int array SelectedFields, a VATInclusive flag and an
 * integer FieldOrder, all data members.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable()]
    public class VATFields
    {
        [DataMember]
        public int VoucherType { get; set; }
        [DataMember]
        public string VoucherName { get; set; }
        [DataMember]
        public string VATPreload { get; set; }
        [DataMember]
        public bool IsInventory { get; set; }
        [DataMember]
        public string Formula { get; set; }
        [DataMember]
        public IdNamePair[] Fields { get; set; }
        [DataMember]
        public int[] SelectedFields { get; set; }
        [DataMember]
        public bool VATInclusive { get; set; }
        [DataMember]
        public int FieldOrder { get; set; }
        
    }
}
