/*
 * Holds one loan settlement header with its approval references. It also carries the paid,
 * previous-settled, balance and opening amounts, the installment count and the revision. A child
 * list holds LoanSettlementInstallment_DetailsDS lines; both constructors create it empty, so
 * installments can be added right after construction unless the list is later replaced with null.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using System.Xml.Serialization;
using Focus.Common.DataStructs;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace ObdeLix.DS
{
    [Serializable()]
    public class LoanSettlement_DetailsDS : EntityBase
    {
        public LoanSettlement_DetailsDS()
        {
            // Starts with the same empty list as the full constructor, so neither path hands out a
            // null list.
            loanSettlementInstallment_DetailsDSList = new List<LoanSettlementInstallment_DetailsDS>();
        }
        /// <summary>
        /// Parameters are assigned in a different order than declared, and callers must follow the
        /// signature. For example, iBodyId is the seventh argument even though it is assigned
        /// first.
        /// </summary>
        public LoanSettlement_DetailsDS(Int32 iLoanSettlementID, string iLoanApprovalId, string sLoanApprovalDocNo, string sLoanApprovalId, float fPaidAmount, float fBalanceAmount, Int32 iBodyId, Int32 iLoanType, float fMonths, float fPreviousSettledAmt, Int32 iPaidInstallment, float fOpeningBalance, Int32 iRevisionId,Int32 iHiddenLoanApprovalId)
        {
            this.iBodyId = iBodyId;
	        this.iLoanSettlementID = iLoanSettlementID;
	        this.iLoanApprovalId = iLoanApprovalId;
	        this.sLoanApprovalDocNo = sLoanApprovalDocNo;
	        this.sLoanApprovalId = sLoanApprovalId;
            this.fBalanceAmount = fBalanceAmount;
            this.fPreviousSettledAmt = fPreviousSettledAmt;
	        this.fPaidAmount = fPaidAmount;
	        this.iLoanType = iLoanType;
	        this.fMonths = fMonths;
            this.iPaidInstallment = iPaidInstallment;
            this.fOpeningBalance = fOpeningBalance;
            this.iRevisionId = iRevisionId;
            this.iHiddenLoanApprovalId = iHiddenLoanApprovalId;
            loanSettlementInstallment_DetailsDSList = new List<LoanSettlementInstallment_DetailsDS>();
        }

        public Int32 iLoanSettlementID { get; set; }
        public Int32 iBodyId { get; set; }
        /// <summary>
        /// This approval id is a string despite its i prefix. It is separate from the string
        /// sLoanApprovalId and from the Int32 iHiddenLoanApprovalId; all three are set
        /// independently and nothing here keeps them in step.
        /// </summary>
        public string iLoanApprovalId { get; set; }
        public string sLoanApprovalDocNo { get; set; }
        public string sLoanApprovalId { get; set; }
        public float fPreviousSettledAmt { get; set; }
        public float fPaidAmount { get; set; }
        public float fBalanceAmount { get; set; }
        public Int32 iLoanType { get; set; }
        public float fMonths { get; set; }
        public Boolean bIsDeleted { get; set; }
        public Int32 iVersion { get; set; }
        public Int32 iHiddenLoanApprovalId { get; set; }
        public Int32 iTransId { get; set;}
        public Int32 iPaidInstallment { get; set; }
        public float fOpeningBalance { get; set; }
        public Int32 iRevisionId { get; set; }
        public List<LoanSettlementInstallment_DetailsDS> loanSettlementInstallment_DetailsDSList { get; set; }
    }
}
