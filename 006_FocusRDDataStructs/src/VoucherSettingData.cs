/*
 * A flat bag of voucher configuration values: integer option codes such as iBatch, iCurrencyPos
 * and iARAPMode, and bool switches covering inventory, batches, bins, rates, dates and input
 * behaviour. It has no attributes, constructor or logic, so every int starts at 0 and every bool
 * at false until set.
 */
namespace Focus.RD.DataStructs
{
    public  class VoucherSettingData
    {
        public int iBatch { get; set; }
        public int iReserveStock { get; set; }
        public int iCurrencyPos { get; set; }
        public int iDueDate { get; set; }

        public bool bInventory { get; set; }
        public bool bUpdateFA { get; set; }
        public bool bAccountInLine { get; set; }
        public bool bInputExchangeRate { get; set; }
        public bool bUpdateInvCanBeChanged { get; set; }

        /// <summary>
        /// bAccInLine and bUpdateInv are separate properties from bAccountInLine and
        /// bUpdateInvCanBeChanged, and setting one does not change the other.
        /// </summary>
        public bool bAccInLine { get; set; }
        public bool bUpdateInv { get; set; }
        public int iARAPMode { get; set; }
        public int iProdRateOpt { get; set; }
        /// <summary>
        /// bReserveStock is independent of iReserveStock; nothing keeps the int and the bool in
        /// step.
        /// </summary>
        public bool bReserveStock { get; set; }

        public bool bDontInputProduct { get; set; }
        public bool bDontInputQtyRate { get; set; }
        public bool bHideRateAndGross { get; set; }
        public bool bRateGrossHiddenForNormalUsers { get; set; }
        public bool bInputBins { get; set; }
        public bool bNoBinPopup { get; set; }

        public bool bBatchB4Qty { get; set; }
        public bool bDontReadBatchNumbers { get; set; }
        public bool bDeptAppropriation { get; set; }
        public bool bPostDiscount { get; set; }
        public bool bBillB4Qty { get; set; }

        public bool bDontRestrictAcc1Type { get; set; }
        public bool bDontRestrictAcc2Type { get; set; }
        public bool bDontInputDate { get; set; }
        public bool bInputPmtTerms { get; set; }
        public bool bVersion { get; set; }

        public bool bEnableQC { get; set; }
        public bool bInputBatchEvenIfStockIsNotUpdated { get; set; }
    }
}
