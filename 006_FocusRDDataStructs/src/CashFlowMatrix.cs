using System;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Cash Flow Matrix
    /// </summary>
    [Serializable]
    public class CashFlowMatrix
    {
        /// <summary>
        /// Opening Bank Balance
        /// </summary>
        public double OpeningBalance { get; set; }

        /// <summary>
        /// Set Data
        /// </summary>
        public CashFlowSetData[] LineData { get; set; }
    }

    /// <summary>
    /// Cash Flow Set Data
    /// </summary>
    [Serializable]
    public class CashFlowSetData
    {
        /// <summary>
        /// SetType
        /// </summary>
        public CashFlowSetType SetType { get; set; }

        /// <summary>
        /// Id of the Set: TransactionId or Masterid
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Account Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Date
        /// </summary>
        public int Date { get; set; }

        /// <summary>
        /// Amount
        /// </summary>
        public double Amount { get; set; }
    }
}
