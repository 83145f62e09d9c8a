/*
 * Records a loan settlement. It holds a document number and date, and boolean choices for partial
 * settlement, settlement type and payment mode. It also keeps accounting details such as voucher,
 * debit and credit account ids and a posted flag, bank and cheque details, and audit and approval
 * fields. It owns a list of LoanSettlement_DetailsDS rows.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class LoanSettlementDS : EntityBase
    {
        public LoanSettlementDS()
        {
        }

        /// <summary>
        /// Copies each argument into the property of the same name. iVersion stays 0, and neither
        /// constructor creates loanSettlement_DetailsDSList, so it is null until assigned.
        /// </summary>
        public LoanSettlementDS(int iTransId, string sDocNo, long dDate, bool bPartialSettlement, bool bSettlementType, bool bPaymentMode, bool bPostedToAccounts, int iVoucherID, string sVoucherNumber, int iDrAccountID, int iCrAccountID, int iType, int iFinalSettlementID, int iEmpId, string sBankName, string sChequeNumber,long iCreatedDate,int iModifiedBy,long iModifiedDate,int iApprovalStatus,int iSettlementFrom)
        {
            this.iTransId= iTransId;
            this.sDocNo= sDocNo;
            this.dDate= dDate;
            this.bPartialSettlement= bPartialSettlement;
            // bSettlementType and bPaymentMode are bools, so each can hold only two choices.
            this.bSettlementType= bSettlementType;
            this.bPaymentMode= bPaymentMode;
            this.bPostedToAccounts= bPostedToAccounts;
            this.iVoucherID= iVoucherID;
            this.sVoucherNumber= sVoucherNumber;
            this.iDrAccountID= iDrAccountID;
            this.iCrAccountID= iCrAccountID;
            this.iType= iType;
            // iFinalSettlementID and iType are plain ints, and nothing here limits their values.
            this.iFinalSettlementID= iFinalSettlementID;
            this.iEmpId = iEmpId;
            this.sBankName = sBankName;
            this.sChequeNumber = sChequeNumber;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedBy = iModifiedBy;
            this.iModifiedDate = iModifiedDate;
            this.iApprovalStatus = iApprovalStatus;
            this.iNextToApprove = iNextToApprove;
            this.iSettlementFrom = iSettlementFrom;
        }

        public int iTransId { get; set; }
        public string sDocNo { get; set; }
        public long dDate { get; set; }
        public bool bPartialSettlement { get; set; }
        public bool bSettlementType { get; set; }
        public bool bPaymentMode { get; set; }
        public bool bPostedToAccounts { get; set; }
        public int iVoucherID { get; set; }
        public string sVoucherNumber { get; set; }
        public int iDrAccountID { get; set; }
        public int iCrAccountID { get; set; }
        public int iType { get; set; }
        public int iFinalSettlementID { get; set; }
        public int iEmpId { get; set; }
        public string sBankName { get; set; }
        public string sChequeNumber { get; set; }
        public int iVersion { get; set; }
        public long iCreatedDate { get; set; }
        public int iModifiedBy { get; set; }
        public long iModifiedDate { get; set; }
        public int iApprovalStatus { get; set; }
        public int iNextToApprove { get; set; }
        public int iSettlementFrom { get; set; }
        /// <summary>
        /// Typed as IList rather than List, so a caller may assign any IList implementation, such
        /// as an array of LoanSettlement_DetailsDS.
        /// </summary>
        public IList<LoanSettlement_DetailsDS> loanSettlement_DetailsDSList { get; set; }
    }
}
