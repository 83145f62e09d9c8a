/*
 * Holds VAT summary rows split into SalesData and PurchaseData lists of the same VATSummary shape,
 * plus a Message. Amounts are decimal, and each row carries SalPurType as a string.
 */
using System;
using System.Collections.Generic;

namespace Focus.RD.DataStructs
{
    [Serializable]
    public class VATSummaryData
    {
        public List<VATSummary> SalesData { get; set; }
        public List<VATSummary> PurchaseData { get; set; }
        public string Message { get; set; }
    }

    [Serializable]
    public class VATSummary
    {
        public string SalesRegion { get; set; }
        public string Region { get; set; }
        public decimal SalesValue { get; set; }
        public decimal Adjustments { get; set; }
        public decimal VATAmount { get; set; }
        public String SalPurType { get; set; }
    }
}
