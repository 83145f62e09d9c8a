/*
 * Carries one bin's capacity figures as a serializable data contract; the previous capacity is a
 * decimal while the quantity fields are whole numbers.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class ProductBinCapacityDetails
    {
        [DataMember]
        public string BinName { get; set; }
        [DataMember]
        public decimal BinCapacityPrev { get; set; }
        [DataMember]
        public int CurrentProductQTYUsed { get; set; }
        [DataMember]
        public int ActualCapacity { get; set; }
        [DataMember]
        public int OtherProductQTYUsed { get; set; }
        [DataMember]
        public int QTYConsumedbyProduct { get; set; }
    }
}
