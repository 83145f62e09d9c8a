/*
 * Loan details for one employee in a payroll attendance row, holding loan id/value lists and two
 * lists of installment rows.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS
{
    [Serializable]
    public class PayrollLoan_DetailsDS : EntityBase
    {
        #region Constructors
        /// <summary>
        /// Both constructors create payrollPaidLoanInstallment_DetailsDSList, PaidLoan and
        /// HidLoanInstallment as empty lists, so callers can add to them at once. Loan and
        /// payrollLoanInstallment_DetailsDSList are left null, and
        /// PayrollAttendance_DetailsDS.AllocMem fills in Loan only.
        /// </summary>
        public PayrollLoan_DetailsDS()
        {
            payrollPaidLoanInstallment_DetailsDSList = new List<PayrollLoanInstallment_DetailsDS>();
            PaidLoan = new List<IdValuePair<double>>();
            HidLoanInstallment = new List<IdValuePair<double>>();
        }
        /// <summary>
        /// Performs the same list allocation as the parameterless constructor, plus storing the
        /// five scalar values.
        /// </summary>
        public PayrollLoan_DetailsDS(int iBodyId, int iRevisionId, int iPayrollAttendanceDetailsID, float fUsedNow, int iEmpId)
        {
            this.iBodyId = iBodyId;
            this.iRevisionId = iRevisionId;
            this.iPayrollAttendanceDetailsID = iPayrollAttendanceDetailsID;
            this.fUsedNow = fUsedNow;
            this.iEmpId = iEmpId;
            payrollPaidLoanInstallment_DetailsDSList = new List<PayrollLoanInstallment_DetailsDS>();
            PaidLoan = new List<IdValuePair<double>>();
            HidLoanInstallment = new List<IdValuePair<double>>();
        }
        #endregion

        #region Public Properties
        public int iBodyId { get; set; }
        public int iRevisionId { get; set; }
        public int iPayrollAttendanceDetailsID { get; set; }

        public float fUsedNow { get; set; }

        public int iEmpId { get; set; }

        public List<IdValuePair<double>> Loan { get; set; }

        public int iVersion { get; set; }

        /// <summary>
        /// This list is null unless a caller assigns it, unlike the paid-installment list below it.
        /// </summary>
        public List<PayrollLoanInstallment_DetailsDS> payrollLoanInstallment_DetailsDSList { get; set; }
        public List<PayrollLoanInstallment_DetailsDS> payrollPaidLoanInstallment_DetailsDSList { get; set; }
        public List<IdValuePair<double>> PaidLoan { get; set; }
        public List<IdValuePair<double>> HidLoanInstallment { get; set; }
        #endregion
    }
}
