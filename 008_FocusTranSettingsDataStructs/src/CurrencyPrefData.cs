/*
 * Serializable per-voucher currency options: an integer AddCurrency, two boolean exchange-rate
 * switches and a 64-bit MiscFlag, all data members carried by data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable()]
    public class CurrencyPrefData
    {
        [DataMember]
        public int VoucherId { get; set; }
        [DataMember]
        public int AddCurrency { get; set; }
        [DataMember]
        public bool IsInputExchangeRate { get; set; }
        [DataMember]
        public bool IsPostExgRateDiff { get; set; }
        [DataMember]
        public UInt64 MiscFlag { get; set; }
    }
}
