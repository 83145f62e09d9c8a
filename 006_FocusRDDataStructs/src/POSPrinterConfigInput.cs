/*
 * DataContract input holding an order type as a byte in OtrderType, together with counter, outlet,
 * section, a RestaurantPrintType and an array of products. It holds no printer names or layout.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    [Serializable, DataContract]
    public class POSPrinterConfigInput
    {
        [DataMember]
        public byte OtrderType { get; set; }
        [DataMember]
        public int Counter { get; set; }
        [DataMember]
        public int OutletId { get; set; }
        [DataMember]
        public RestaurantPrintType Type { get; set; }
        [DataMember]
        public int SectionId { get; set; }
        [DataMember]
        public IdNamePair[] Products { get; set; }
    }
}
