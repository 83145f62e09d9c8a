/*
 * Serializable per-day detail rows for daily payroll. Each DailyPayroll_DetailsDS holds one
 * employee's status, worked hours, overtime splits, late values, daily input values with remarks,
 * tags and leave applications for one date. DailyPayroll_SiteWiseDetailsDS has a similar shape,
 * but it uses worked days in place of worked hours and int lists in place of double and string
 * lists. Both classes only store values, and neither keeps parallel lists such as DailyInputs and
 * DailyInputsRemarks in step.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class DailyPayroll_DetailsDS : EntityBase
    {
        /// <summary>
        /// Creates all five lists empty so a new row can be filled with Add calls and needs no null
        /// checks.
        /// </summary>
        public DailyPayroll_DetailsDS()
        {
            DailyInputs = new List<double>();
            DailyInputsRemarks = new List<string>();
            iTagList = new List<string>();
            TagValue = new List<IdValuePair<string>>();
            DailyPayrollLeaveApplicationDSList = new List<DailyPayrollLeaveApplication_DetailsDS>();
        }
        /// <summary>
        /// DailyInputs and iTagList are kept as the caller's own list references rather than
        /// copies, so later changes to those lists show here and a null argument leaves the
        /// property null. DailyInputsRemarks, TagValue and DailyPayrollLeaveApplicationDSList are
        /// not created on this path and stay null.
        /// </summary>
        public DailyPayroll_DetailsDS(int iBodyId, long dDate, int iEmpId, int iStatus, float fOTHours, float fWeeklyOffOTHours, float fHolidayOTHours, int iDailyPayrollDetails, 
            List<double> DailyInputs, List<string> iTagList, int iLeaveType, float iWorkedHours, float fStatus, bool bIsDeleted, string sEmpId)
        {
            this.iBodyId = iBodyId;
            this.dDate = dDate;
            this.iEmpId = iEmpId;
            this.iStatus = iStatus;
            this.fOTHours = fOTHours;
            this.fWeeklyOffOTHours = fWeeklyOffOTHours;
            this.fHolidayOTHours = fHolidayOTHours;
            this.iDailyPayrollDetails = iDailyPayrollDetails;
            this.DailyInputs = DailyInputs;
            this.iTagList = iTagList;
            this.iLeaveType = iLeaveType;
            this.iWorkedHours = iWorkedHours;
            this.fStatus = fStatus;
            this.iRowNumber = iRowNumber;
            this.iFlag = iFlag;
            this.bIsDeleted = bIsDeleted;
            this.sEmpId = sEmpId;
        }
        public int iBodyId { get; set; }
        public long dDate { get; set; }
        public int iEmpId { get; set; }
        public int iStatus { get; set; }
        public float fStatus { get; set; }
        public float fOTHours { get; set; }
        public float fWeeklyOffOTHours { get; set; }
        public float fHolidayOTHours { get; set; }
        public float fNormalLate { get; set; }
        public float fBreakTimeLate { get; set; }
        public int iLeaveType { get; set; }
        /// <summary>
        /// iWorkedHours is a float despite its i prefix, so fractional hours such as 7.5 are kept.
        /// </summary>
        public float iWorkedHours { get; set; }
        public int iDailyPayrollDetails { get; set; }
        public int iVersion { get; set; }
        /// <summary>
        /// Daily input amounts are stored as doubles, while the site-wise class stores them as
        /// ints.
        /// </summary>
        public List<double> DailyInputs { get; set; }
        public List<string> DailyInputsRemarks { get; set; }
        public List<string> iTagList { get; set; }
        /// <summary>
        /// Id and value pairs held next to the plain iTagList strings; nothing here keeps the two
        /// lists in step.
        /// </summary>
        public List<IdValuePair<string>> TagValue { get; set; }
        public List<DailyPayrollLeaveApplication_DetailsDS> DailyPayrollLeaveApplicationDSList { get; set; }
        public int iRowNumber { get; set; }
        public int iFlag { get; set; }
        public bool bIsDeleted { get; set; }
        public int SwipeCardDetailsId { get; set; }
        public string sEmpId { get; set; }
    }



    /// <summary>
    /// Site-wise variant of the detail row. It derives from EntityBase but has no Serializable
    /// attribute, and its parameterless constructor creates no lists, so every list property starts
    /// null.
    /// </summary>
    public class DailyPayroll_SiteWiseDetailsDS : EntityBase
    {
        public DailyPayroll_SiteWiseDetailsDS()
        { }

        /// <summary>
        /// Stores the given lists by reference. sEmpId, the late values, iVersion and
        /// DailyPayrollLeaveApplicationDSList are not set here and keep their defaults.
        /// </summary>
        public DailyPayroll_SiteWiseDetailsDS(int iBodyId, long dDate, int iEmpId, int iStatus, float fOTHours, float fWeeklyOffOTHours, float fHolidayOTHours, int iDailyPayrollDetails, List<int> DailyInputs, List<int> iTagList, int iLeaveType, float iWorkedDays)
        {
            this.iBodyId = iBodyId;
            this.dDate = dDate;
            this.iEmpId = iEmpId;
            this.iStatus = iStatus;
            this.fOTHours = fOTHours;
            this.fWeeklyOffOTHours = fWeeklyOffOTHours;
            this.fHolidayOTHours = fHolidayOTHours;
            this.iDailyPayrollDetails = iDailyPayrollDetails;
            this.DailyInputs = DailyInputs;
            this.iTagList = iTagList;
            this.iLeaveType = iLeaveType;
            this.iWorkedDays = iWorkedDays;
        }
        public int iBodyId { get; set; }
        public long dDate { get; set; }
        public int iEmpId { get; set; }
        public int iStatus { get; set; }
        public float fOTHours { get; set; }
        public float fWeeklyOffOTHours { get; set; }
        public float fHolidayOTHours { get; set; }
        public float fNormalLate { get; set; }
        public float fBreakTimeLate { get; set; }
        public int iLeaveType { get; set; }
        public float iWorkedDays { get; set; }
        public int iDailyPayrollDetails { get; set; }
        public int iVersion { get; set; }
        public List<int> DailyInputs { get; set; }
        public List<int> iTagList { get; set; }
        public string sEmpId { get; set; }
        public List<DailyPayrollLeaveApplication_DetailsDS> DailyPayrollLeaveApplicationDSList { get; set; }
    }
}
