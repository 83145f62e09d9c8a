/*
 * Represents one installment line inside a loan settlement. It links settlement, approval and
 * installment ids with an adjusted amount and a long-encoded date. The constructor sets six values
 * and leaves the actual amount, delete flag, version and trans id unset.
 */
using System;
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
    public class LoanSettlementInstallment_DetailsDS : EntityBase
    {
        public LoanSettlementInstallment_DetailsDS()
        {
        }
        public LoanSettlementInstallment_DetailsDS(Int32 iBodyId,Int32 iLoanSettlementDetailsId,Int32 iLoanApprovalId,Int32 iInstallmentId,float fAdjustedAmount,Int64 dDate)
        {
            this.iBodyId = iBodyId;
	        this.iLoanSettlementDetailsId = iLoanSettlementDetailsId;
	        this.iLoanApprovalId = iLoanApprovalId;
	        this.iInstallmentId = iInstallmentId;
	        this.fAdjustedAmount = fAdjustedAmount;
	        this.dDate = dDate;
        }

        public Int32 iBodyId { get; set; }
        public Int32 iLoanSettlementDetailsId { get; set; }
        public Int32 iLoanApprovalId { get; set; }
        public Int32 iInstallmentId { get; set; }
        /// <summary>
        /// The constructor does not set this, so it reads 0 unless assigned. Both amounts are
        /// float, which holds about seven significant digits, so a value such as 12345678.9 rounds
        /// to 12345679.
        /// </summary>
        public float fActualInstallmentAmount { get; set; }
        public float fAdjustedAmount { get; set; }
        public Int32 iVersion { get; set; }
        public bool bIsDeleted { get; set; }
        public long dDate { get; set; }
        public int iTransId { get; set;}
    }
}
