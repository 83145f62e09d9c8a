/*
 * Serializable header for a daily payroll run that holds the employee, date range, swipe type, pay
 * code, payment type, frequency period, approval status and average worked hours. It also carries
 * a list of DailyPayroll_DetailsDS rows and a list of StatusList counters. Values are only stored,
 * and nothing in the file computes anything. The parameterized constructor creates an empty detail
 * list, while the parameterless one leaves both lists null.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class DailyPayrollDS : EntityBase
    {
        public DailyPayrollDS()
        { }
        /// <summary>
        /// Arguments are stored in a different order than they are declared, and
        /// bAutoPostDailyToMonthly arrives as an int flag rather than a bool. Properties outside
        /// the signature, such as bApplyLeaveFromDailyPayroll, bPendingLeaves, iMonth, IsImport and
        /// iVersion, keep their defaults.
        /// </summary>
        public DailyPayrollDS(int iTransId, int iEmpId, long dFromDate, long dToDate, int iSwipeType, long dDateIn, string sDocNo, int iApprovalStatus, int iPayCode, int iPaymentType,int iPayFrequencyPeriodId,int bAutoPostDailyToMonthly,float fAvgWorkedHours)
        {
            this.iTransId = iTransId;
            this.iApprovalStatus = iApprovalStatus;
            this.iEmpId = iEmpId;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
            this.iSwipeType = iSwipeType;
            this.bAutoPostDailyToMonthly = bAutoPostDailyToMonthly;
            this.dDateIn = dDateIn;
            this.sDocNo = sDocNo;
            this.iPaymentType = iPaymentType;
            this.iPayCode = iPayCode;
            this.iPayFrequencyPeriodId = iPayFrequencyPeriodId;
            this.iFlag = iFlag;
            this.fAvgWorkedHours = fAvgWorkedHours;
             // Starts the detail list empty so callers can add rows without a null check.
             // EmployeeStatusList is not created and stays null.
             dailypayrolldetaildList = new System.Collections.Generic.List<DailyPayroll_DetailsDS>();
        }
        public int iTransId { get; set; }
        public int iEmpId { get; set; }
        public int iApprovalStatus { get; set; }
        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        public int iSwipeType { get; set; }
        public long dDateIn { get; set; }
        public string sDocNo { get; set; }
        public int iPayCode { get; set; }
        public int iPaymentType { get; set; }
        public int iPayFrequencyPeriodId { get; set; }
        public int iVersion { get; set; }
        public System.Collections.Generic.List<DailyPayroll_DetailsDS> dailypayrolldetaildList { get; set; }
        public System.Collections.Generic.List<StatusList> EmployeeStatusList { get; set; }
        public int iFlag { get; set; }
        public bool IsImport { get; set; }
        public int bAutoPostDailyToMonthly { get; set; }
        public int bApplyLeaveFromDailyPayroll { get; set; }
        public int bPendingLeaves { get; set; }
        public float fAvgWorkedHours { get; set; }
        public int iMonth { get; set; }
        

    }
    /// <summary>
    /// Plain counters for absent, present, weekly-off and public-holiday values. Unlike
    /// DailyPayrollDS, which holds a list of these, this class has no Serializable attribute and no
    /// EntityBase base.
    /// </summary>
    public class StatusList
    {
        public int iAbsent { get; set; }
        public int iPresent { get; set; }
        public int iWeeklyOff { get; set; }
        public int iPublicHoliday { get; set; }
    }
}
