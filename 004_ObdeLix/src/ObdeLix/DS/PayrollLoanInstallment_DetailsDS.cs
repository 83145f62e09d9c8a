/*
 * One loan installment line in a payroll. It links to the payroll loan detail row, the loan
 * approval and the installment, and holds an opening balance, an installment amount, a hidden
 * installment amount and an adjusted amount.
 */
using System;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS
{
    [Serializable]
    public class PayrollLoanInstallment_DetailsDS : EntityBase
    {
        #region Constructors
        public PayrollLoanInstallment_DetailsDS() { }
        /// <summary>
        /// Copies the eleven arguments as given. iPayrollAttendanceDetailsID and iVersion are not
        /// parameters, so they stay 0 until assigned.
        /// </summary>
        public PayrollLoanInstallment_DetailsDS(int iBodyId, int iPayrollLoanDetailsID, int iLoanApprovalID, int iInstallmentID, double fAdjustedAmount, float fInstallmentAmount,
                                                int iLoanType, float fOpeningBalance, int iSequenceId, int iEmpId, float fHidInstallmentAmount)
        {
            this.iBodyId = iBodyId;
            this.iPayrollLoanDetailsID = iPayrollLoanDetailsID;
            this.iLoanApprovalID = iLoanApprovalID;
            this.iInstallmentID = iInstallmentID;
            // fAdjustedAmount is a double while the other amounts are float, so assigning it to
            // any of them needs an explicit cast and can lose precision.
            this.fAdjustedAmount = fAdjustedAmount;
            this.fInstallmentAmount = fInstallmentAmount;
            this.iLoanType = iLoanType;
            this.fOpeningBalance = fOpeningBalance;
            this.iSequenceId = iSequenceId;
            this.iEmpId = iEmpId;
            this.fHidInstallmentAmount = fHidInstallmentAmount;
        }
        #endregion

        #region Public Properties
        public int iBodyId { get; set; }
        public int iPayrollLoanDetailsID { get; set; }
        public int iLoanApprovalID { get; set; }
        public int iInstallmentID { get; set; }
        public double fAdjustedAmount { get; set; }
        public float fInstallmentAmount { get; set; }
        public int iPayrollAttendanceDetailsID { get; set; }
        public int iLoanType { get; set; }
        public float fOpeningBalance { get; set; }
        public int iSequenceId { get; set; }
        public int iEmpId { get; set; }
        public int iVersion { get; set; }
        public float fHidInstallmentAmount { get; set; }
        #endregion
    }
}
