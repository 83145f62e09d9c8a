using System;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Calendar Record
    /// </summary>
    [Serializable]
    public class CalRecord
    {
        /// <summary>
        /// Templatd Id
        /// </summary>
        public int TemplateId { get; set; }

        /// <summary>
        /// Template Name
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Start Date of Projection
        /// </summary>
        public int StartDate { get; set; }

        /// <summary>
        /// End Date of Projection
        /// </summary>
        public int EndDate { get; set; }

        /// <summary>
        /// Future Transaction Considered
        /// </summary>
        public int TransactionSets { get; set; }

        /// <summary>
        /// Selected Masters
        /// </summary>
        public int[] SelectedMasters { get; set; }

        /// <summary>
        /// Template Data
        /// </summary>
        public CashFlowProjectedData[] ProjectedData { get; set; }
    }


    /// <summary>
    /// Cashflow Template Data
    /// </summary>
    [Serializable]
    public class CashFlowProjectedData
    {
        /// <summary>
        /// Posting Date
        /// </summary>
        public int PostingDate { get; set; }

        /// <summary>
        /// Account Id
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// Amount
        /// </summary>
        public double Amount { get; set; }

        /// <summary>
        /// Formula
        /// </summary>
        public string Formula { get; set; }
        
        /// <summary>
        /// Is Budget Transaction
        /// </summary>
        public bool IsBudget { get; set; }
    }
}
