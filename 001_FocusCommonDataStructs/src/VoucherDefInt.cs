namespace Focus.Common.DataStructs
{
    /// <summary>
    /// The numeric voucher settings that VoucherDef copies and extends.
    /// </summary>
    public class VoucherDefInt
    {
        public int iVoucherOrder;
        public int iFlag;
        public int iMenuGroupId;
        public int iWorkFlowVoucher;
        public int iDefAcc;
        public int iDefACc2;
        public int iCostOfIssueAcc;
        public int iSalesPurAcc;
        public int iRateFormulaBehaviour;
        public int iBarcodeOptions;
        public int iBarcodeField;
        public int iLinkSeq;
        public int iNarrationFieldId;
        public int iPickEmailFrom;
        public int iDueDate;
        public int iARAPBillAdj;
        public int iARAPOptions;
        public int iCurrencyPos;
        public int iProdRateOpt;
        public int iReserveStock;
        public int iBatchPick;
        public int iRFID;
        public ulong iInvFlag;
        public int iMiscFlag;
    }

    /// <summary>
    /// Cost of goods sold accounts of a product, embedded inline in ProductAddParam.
    /// </summary>
    [System.Serializable, System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct CCOGSAcctsRetParam
    {
    }
}
