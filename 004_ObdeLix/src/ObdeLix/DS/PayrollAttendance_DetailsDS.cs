/*
 * Per-employee attendance row of a payroll run. It holds worked days, overtime and lateness
 * figures, absent days as text, and monthly inputs and tag values as id/value lists. Public fields
 * hold the employee's earnings, deductions, loans, leaves and air ticket encashment. Neither
 * constructor creates those nested objects or lists; AllocMem does. So AllocMem must be called
 * before code adds entries to earnings.Ear, leaves.Leave, MonthlyInput and similar lists.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS
{
    [Serializable]
    public class PayrollAttendance_DetailsDS : EntityBase
    {
        #region Constructors
        public PayrollAttendance_DetailsDS() { }
        /// <summary>
        /// Copies the fourteen arguments into their properties without checks. The lists and nested
        /// detail fields stay null, and bIsPayrollCalculated, iApprovalStatus and iVersion keep
        /// their defaults.
        /// </summary>
        public PayrollAttendance_DetailsDS(int iBodyId, int iRevisionId, int iPayrollDetailsID, float fWorkedDays, float fOTHours,
                                           float fWeeklyOffOTHours, float fHolidayOTHours, float fNormalLate,
                                           float fBreakTimeLate, string sAbsentDays, int iEmpId,string sRemarks, int iLoansBodyId, int iLeaveBodyId)
        {
            this.iBodyId = iBodyId;
            this.iRevisionId = iRevisionId;
            this.iPayrollDetailsID = iPayrollDetailsID;
            this.fWorkedDays = fWorkedDays;
            this.fOTHours = fOTHours;
            this.fWeeklyOffOTHours = fWeeklyOffOTHours;
            this.fHolidayOTHours = fHolidayOTHours;
            this.fNormalLate = fNormalLate;
            this.fBreakTimeLate = fBreakTimeLate;
            this.sAbsentDays = sAbsentDays;
            this.iEmpId = iEmpId;
            this.sRemarks = sRemarks;
            this.iLoansBodyId = iLoansBodyId;
            this.iLeaveBodyId = iLeaveBodyId;
        }
        #endregion
        #region Public Properties
        public int iBodyId { get; set; }
        public int iRevisionId { get; set; }
        public int iPayrollDetailsID { get; set; }
        public float fWorkedDays { get; set; }
        public float fOTHours { get; set; }
        public float fWeeklyOffOTHours { get; set; }
        public float fHolidayOTHours { get; set; }
        public float fNormalLate { get; set; }
        public float fBreakTimeLate { get; set; }
        /// <summary>
        /// Absent days are held as a single string, not as a count.
        /// </summary>
        public string sAbsentDays { get; set; }
        public List<IdValuePair<double>> MonthlyInput { get; set; }
        public List<IdValuePair<string>> MonthlyInputRemarks { get; set; }
        public List<IdValuePair<double>> LoanHiddenInstallment { get; set; }
        public int iEmpId { get; set; }
        public string sEmpName { get; set; }
        public string sEmpCode { get; set; }
        public string sRemarks { get; set; }
        /// <summary>
        /// This is an int flag, not a bool, despite its prefix.
        /// </summary>
        public int bIsDeleted { get; set; }
        public bool bIsPayrollCalculated { get; set; }
        public int iApprovalStatus { get; set; }
        public int iVersion { get; set; }
        /// <summary>
        /// These are public fields rather than properties, and each is null until AllocMem runs or
        /// a caller assigns it.
        /// </summary>
        public PayrollEarning_DetailsDS earnings;
        public PayrollDeduction_DetailsDS deductions;
        public PayrollLoan_DetailsDS loans;
        public PayrollLeave_DetailsDS leaves;
        public AirticketEncash_DetailsDS AirTickets;
        public List<IdValuePair<string>> TagValue { get; set; }
        public string ImportDocNo { get; set; }
        public int iLoansBodyId { get; set; }
        public int iLeaveBodyId { get; set; }
        #endregion
        /// <summary>
        /// Replaces every nested object and list with a fresh empty one, so calling it on a filled
        /// row discards its earlier values. The loans object comes from the parameterless
        /// PayrollLoan_DetailsDS constructor, which already creates its paid-installment list,
        /// PaidLoan and HidLoanInstallment. Here only loans.Loan is added, so
        /// loans.payrollLoanInstallment_DetailsDSList stays null. leaves.LeaveDays is not created
        /// either and also stays null.
        /// </summary>
        public void AllocMem()
        {
            earnings = new PayrollEarning_DetailsDS();
            earnings.Ear = new List<IdValuePair<double>>();
            earnings.EarActual = new List<IdValuePair<double>>();
            deductions = new PayrollDeduction_DetailsDS();
            deductions.Ded = new List<IdValuePair<double>>();
            deductions.DedActual = new List<IdValuePair<double>>();
            loans = new PayrollLoan_DetailsDS();
            leaves = new PayrollLeave_DetailsDS();
            leaves.Leave = new List<IdValuePair<double>>();
            leaves.LeaveEncash = new List<IdValuePair<double>>();
            leaves.WeeklyOffsInLvs = new List<IdValuePair<double>>();
            leaves.PublicHolidaysInLvs = new List<IdValuePair<double>>();
            leaves.UsedLeave = new List<IdValuePair<double>>();
            loans.Loan = new List<IdValuePair<double>>();
            MonthlyInput = new List<IdValuePair<double>>();
            MonthlyInputRemarks = new List<IdValuePair<string>>();
            LoanHiddenInstallment = new List<IdValuePair<double>>();
            TagValue = new List<IdValuePair<string>>();
            AirTickets = new AirticketEncash_DetailsDS();
            AirTickets.AirActual = new List<IdValuePair<double>>();
        }
    }
}
