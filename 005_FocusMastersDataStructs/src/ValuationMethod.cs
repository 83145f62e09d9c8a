/*
 * Lists stock valuation methods in a byte enum with display Descriptions. After None = 0, the
 * members take implicit values: WeightedAvg 1, MonthlyWeightedAvg 2, FIFO 3, LIFO 4,
 * FIFOTransactionTime 5, Standard 6 and BatchRate 7. Adding a member anywhere but at the end
 * renumbers every member after it.
 */
using System.Runtime.Serialization;
using System;
using System.ComponentModel;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum ValuationMethod:byte
    {
        [Description("None")]
        [EnumMember]
        None=0,
        [Description("Weighted Avg")]
        [EnumMember]
        WeightedAvg,
        [Description("Monthly Weighted Avg")]
        [EnumMember]
        MonthlyWeightedAvg,
        [Description("FIFO")]
        [EnumMember]
        FIFO,
        [Description("LIFO")]
        [EnumMember]
        LIFO,
        [Description("FIFO Transaction Time")]
        [EnumMember]
        FIFOTransactionTime,
        [Description("Standard")]
        [EnumMember]
        Standard,
        [Description("Batch Rate")]
        [EnumMember]
        BatchRate
    }
  
}
