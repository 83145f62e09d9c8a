/*
 * Bool flags describing a voucher type by category, plus iMaskedVoucher as a short. The flags are
 * independent, so nothing stops several of them being true at once.
 */
namespace Focus.RD.DataStructs
{
    public  class VoucherTypeData
    {
        public short iMaskedVoucher { get; set; }
        public bool bPurchaseTypeVoucher { get; set; }
        public bool bSalesTypeVoucher { get; set; }
        public bool bCashBankVoucher { get; set; }
        public bool bJournalVoucher { get; set; }
        public bool bStockTypeVoucher { get; set; }
        public bool bSalPurInvRet { get; set; }
        public bool bOutward { get; set; }

    }
}
