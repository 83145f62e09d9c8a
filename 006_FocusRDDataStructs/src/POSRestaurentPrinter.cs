/*
 * Has the same printer and layout fields as POSPrinterConfig, but takes an array of products
 * instead of one and has no order type.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    [Serializable, DataContract]
    public class POSRestaurentPrinter
    {
        [DataMember]
        public string DefaultPrinter{ get; set; }
        [DataMember]
        public string AlternatePrinter{ get; set; }
        [DataMember]
        public int LayoutId{ get; set; }

        [DataMember]
        public IdNamePair[] Products{ get; set; }
    }
}
