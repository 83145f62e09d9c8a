using System;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Ledger Account Properties
    /// </summary>
    [Serializable]
    public class LedgerAccountProperties
    {
        /// <summary>
        /// Id of the Master
        /// </summary>
        public int MasterId { get; set; }

        /// <summary>
        /// Present Creditor or Debitor value in ledger account total
        /// </summary>
        public AccountTotal DisplayCreditTotal { get; set; }

        /// <summary>
        /// Is To Display Unrealized Gain/Loss Transaction
        /// </summary>
        public bool IsDisplayUnRealizeGainLossInLedger { get; set; }

        /// <summary>
        /// Is To Generate Ledger By Currency
        /// </summary>
        public bool IsGenerateLedgerByCurrency { get; set; }
    }
}
