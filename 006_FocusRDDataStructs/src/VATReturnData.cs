/*
 * Serializable row of VAT figures tagged with a VATDataType and body id, holding tax code,
 * jurisdiction and grouping text and four decimal amounts that nothing here relates.
 */
using System;

namespace Focus.RD.DataStructs
{
    [Serializable]
    public class VATReturnData
    {
        public VATDataType Type {get;set;}

        public int BodyId { get; set; }

        public string TaxCode { get; set; }

        public string Jurisdiction { get; set; }

        public string Grouping { get; set; }

        public decimal NetAmount { get; set; }

        public decimal VATAmount { get; set; }

        public decimal TaxableAmount { get; set; }

        public decimal Adjustment { get; set; }
    }
}
