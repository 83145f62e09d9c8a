/*
 * Carries one printer assignment as a DataContract: default and alternate printer names, a layout
 * id, a single product as an IdNamePair, and an int order type.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    [Serializable, DataContract]
    public class POSPrinterConfig
    {
        [DataMember]
        public string DefaultPrinter{ get; set; }
        [DataMember]
        public string AlternatePrinter{ get; set; }
        [DataMember]
        public int LayoutId{ get; set; }

        [DataMember]
        public IdNamePair Product{ get; set; }

        [DataMember]
        public int OrderType { get; set; }
    }
}
