/*
 * Detail container of a payroll run. It owns the lists of attendance, loan, leave, loan
 * installment, earning, deduction and final settlement air ticket rows, plus the run's date range
 * and an optional gratuity object. The lists are public fields created by AllocMem, which must run
 * before Clear or any Add. PayrollDS.AllocMem does this for the details object it creates.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS
{
    [Serializable]
    public class Payroll_DetailsDS : EntityBase
    {
        #region Constructors
        /// <summary>
        /// Sets PayrollRefId to 0, its default value, and leaves every list null.
        /// </summary>
        public Payroll_DetailsDS()
        {
            PayrollRefId = 0;
        }
        /// <summary>
        /// Does not call AllocMem, so the lists stay null after this constructor.
        /// </summary>
        public Payroll_DetailsDS(int iBodyId, int iPayrollID,DS.PayrollType PayrollType, PayrollRefType PayrollRefType)
        {
            this.iBodyId = iBodyId;
            this.iPayrollID = iPayrollID;
            this.PayrollType = PayrollType;
            this.PayrollRefType = PayrollRefType;
        }
        #endregion

        #region Public Properties
        public int iBodyId { get; set; }
        public int iPayrollID { get; set; }
        public PayrollType PayrollType { get; set; }
        public PayrollRefType PayrollRefType { get; set; }
        public int PayrollRefId { get; set; }
        public long dStartDate { get; set; }
        public long dEndDate { get; set; }
        public List<PayrollAttendance_DetailsDS> attendanceList;
        public List<PayrollLoan_DetailsDS> payrollLoanDetailsList;
        public List<PayrollLeave_DetailsDS> payrollLeave_DetailsDS;
        public List<PayrollLoanInstallment_DetailsDS> payrollLoanInstallmentDetailsList;
        public List<PayrollEarning_DetailsDS> payrollEarningDetailsList;
        public List<PayrollDeduction_DetailsDS> payrollDeductionDetailsList;
        public List<EOSAirticketEncash_DetailsDS> FinalSettlement_AirticketDS;
        public int iVersion { get; set; }
        public GratuityDetailsFinalSettlement gratuityDetailsFinalSettlement { get; set; }
        #endregion
        public void AllocMem()
        {
            attendanceList = new List<PayrollAttendance_DetailsDS>();
            payrollLoanDetailsList = new List<PayrollLoan_DetailsDS>();
            payrollLoanInstallmentDetailsList = new List<PayrollLoanInstallment_DetailsDS>();
            payrollEarningDetailsList = new List<PayrollEarning_DetailsDS>();
            payrollDeductionDetailsList = new List<PayrollDeduction_DetailsDS>();
            payrollLeave_DetailsDS = new List<PayrollLeave_DetailsDS>();
            FinalSettlement_AirticketDS= new List<EOSAirticketEncash_DetailsDS>();
        }
        /// <summary>
        /// Empties six of the lists in place, keeping the same list objects.
        /// FinalSettlement_AirticketDS and gratuityDetailsFinalSettlement are not touched. It
        /// throws NullReferenceException if AllocMem has not run.
        /// </summary>
        public void Clear()
        {
            attendanceList.Clear();
            payrollLoanDetailsList.Clear();
            payrollLoanInstallmentDetailsList.Clear();
            payrollEarningDetailsList.Clear();
            payrollDeductionDetailsList.Clear();
            payrollLeave_DetailsDS.Clear();
        }
    }
}
