/*
 * Holds one installment row of a loan deferment, linked by iTransId and iLoanApprovalId. It keeps
 * the actual, modified and previous installment amounts as floats, a date as a long, a flag and a
 * deletion marker.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class LoanDifferment_DetailsDS : EntityBase
    {
        public LoanDifferment_DetailsDS()
        {

        }

        /// <summary>
        /// Every property but iVersion is set from the argument of the same name, so a row built
        /// this way has iVersion 0.
        /// </summary>
        public LoanDifferment_DetailsDS(int iBodyId, int iTransId, int iInstallmentId, float fActualInstallmentAmt, float fModifiedInstallmentAmt, long dDate, bool bIsDeleted, int iLoanApprovalId, int iFlag,float fPreviuosInstallmentAmt)
        {
            this.iBodyId = iBodyId;
            this.iTransId = iTransId;
            this.iInstallmentId = iInstallmentId;
            this.fActualInstallmentAmt = fActualInstallmentAmt;
            this.fModifiedInstallmentAmt = fModifiedInstallmentAmt;
            this.dDate = dDate;
            this.bIsDeleted = bIsDeleted;
            this.iLoanApprovalId = iLoanApprovalId;
            this.iFlag = iFlag;
            this.fPreviuosInstallmentAmt = fPreviuosInstallmentAmt;
        }

        public int iBodyId { get; set; }
        public int iTransId { get; set; }
        public int iInstallmentId { get; set; }
        /// <summary>
        /// fActualInstallmentAmt and fModifiedInstallmentAmt are independent values, and nothing
        /// here derives one from the other.
        /// </summary>
        public float fActualInstallmentAmt { get; set; }
        public float fModifiedInstallmentAmt { get; set; }
        public int iVersion { get; set; }
        public long dDate { get; set; }
        public bool  bIsDeleted { get; set; }
        public int iLoanApprovalId { get; set; }
        public int iFlag { get; set; }
        public float fPreviuosInstallmentAmt { get; set; }
    }
}
