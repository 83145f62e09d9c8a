/*
 * Records a loan deferment for an employee. It ties a loan approval and a payroll loan detail to a
 * number of installments and carries the loan type and amount, audit and approval fields. It owns
 * a list of LoanDifferment_DetailsDS rows that each hold one installment's changed amount.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class LoanDiffermentDS : EntityBase
    {
        public LoanDiffermentDS()
        {

        }

        /// <summary>
        /// Neither constructor creates loanDiffermentDetails_DSList, so it is null until a caller
        /// assigns it. iVersion and iPayrollAttendanceDetailsID also keep their default of 0.
        /// </summary>
        public LoanDiffermentDS(int iTransId, int iLoanApprovalId, int iInstallments, string sDocNo, long iCreatedDate, int iModifiedBy, long iModifiedDate, int iPayrollLoanDetailsId, int iApprovalStatus, int iEmpId, int iLoanType, float fLoanAmount,int PayrollType,int iInstallmentID)
        {
            this.iTransId = iTransId;
            this.iLoanApprovalId = iLoanApprovalId;
            this.iInstallments= iInstallments;
            this.sDocNo = sDocNo;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedBy= iModifiedBy;
            this.iModifiedDate = iModifiedDate;
            this.iPayrollLoanDetailsId= iPayrollLoanDetailsId;
            this.iApprovalStatus= iApprovalStatus;
            this.iNextToApprove= iNextToApprove;
            this.iEmpId = iEmpId;
            this.iLoanType = iLoanType;
            this.fLoanAmount = fLoanAmount;
            this.PayrollType = PayrollType;
            this.iInstallmentID = iInstallmentID;

        }

        public int iTransId { get; set; }
        public int iLoanApprovalId { get; set; }
        public int iInstallments { get; set; }
        public string sDocNo { get; set; }
        public int iVersion { get; set; }
        public long iCreatedDate { get; set; }
        public int iModifiedBy { get; set; }
        public long iModifiedDate { get; set; }
        public int iApprovalStatus { get; set; }
        public int iNextToApprove { get; set; }
        public int iPayrollLoanDetailsId { get; set; }
        public int PayrollType { get; set; }
        public int iPayrollAttendanceDetailsID { get; set; }
        public int iEmpId { get; set; }
        public int  iLoanType { get; set; }
        /// <summary>
        /// The amount is a float, so large values or values with many decimals are rounded to
        /// single precision.
        /// </summary>
        public float fLoanAmount { get; set; }
        public int iInstallmentID { get; set; }
        public List<LoanDifferment_DetailsDS> loanDiffermentDetails_DSList { get; set; }
    }
}
