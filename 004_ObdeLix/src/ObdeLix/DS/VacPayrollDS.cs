/*
 * Carries a payroll entry for one employee and pay period. VacPayrollDS holds the period, pay
 * group, ids and three lists of attendance, leave and loan detail rows. Each row type carries
 * iBodyId and iRevisionId, and VacPayrollDS carries iBodyId too. TokenStructDS is a separate flat
 * record of a request's login, route, company code, module and host values, with a timestamp. No
 * constructor here creates a list, so every list property is null until a caller assigns one.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;


namespace ObdeLix.DS
{
    [Serializable]
    public class VacPayrollDS : EntityBase
    {
        /// <summary>
        /// A public field, not a property, and no constructor sets it.
        /// </summary>
        public int iSelectedDate;
        public VacPayrollDS()
        { }
        /// <summary>
        /// Copies the nine arguments into the matching properties, so iVersion, iSelectedDate and
        /// the three lists keep their defaults (0 and null). Pay group and pay period arrive as
        /// strings next to their integer ids.
        /// </summary>
        public VacPayrollDS(int iEmpId, string payGroup, string payPeriod, int iTransId, int iPayFrequencyPeriodId, int iPayCode, int iBodyId, Int64 dFromDate, Int64 dToDate)
        {
            this.iEmpId = iEmpId;
            PayGroup = payGroup;
            PayPeriod = payPeriod;
            this.iTransId = iTransId;
            this.iPayFrequencyPeriodId = iPayFrequencyPeriodId;
            this.iPayCode = iPayCode;
            this.iBodyId = iBodyId;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
        }
        public Int64 dFromDate { get; set; }
        public Int64 dToDate { get; set; }
        public Int32 iEmpId { get; set; }
        public String PayGroup { get; set; }
        public String PayPeriod { get; set; }
        public Int32 iTransId { get; set; }
        public Int32 iPayFrequencyPeriodId { get; set; }
        public Int32 iPayCode { get; set; }
        public Int32 iBodyId { get; set; }
        public Int32 iVersion { get; set; }
        public List<VacPayrollAttendance_DetailsDS> vacPayrollAttendance_DetailsDS { get; set; }
        public List<VacPayrollLeave_DetailsDS> vacPayrollLeave_DetailsDS { get; set; }
        public List<VacPayrollLoan_DetailsDS> vacPayrollLoan_DetailsDS { get; set; }
    }
    [Serializable]
    public class TokenStructDS
    {
        public long TimeStamp { get; set; }
        public string LoginId { get; set; }
        public int TransId { get; set; }
        public int RequestType { get; set; }
        public string Action { get; set; }
        public string Controller { get; set; }
        public string RouteValues { get; set; }
        public string CompCode { get; set; }
        public int ModuleId { get; set; }
        public string Area { get; set; }
        public string HostAddress { get; set; }
    }
    [Serializable]
    public class VacPayrollAttendance_DetailsDS : EntityBase
    {
        public VacPayrollAttendance_DetailsDS()
        { }
        /// <summary>
        /// Takes twenty-four arguments and copies each into its property, leaving iVersion and the
        /// four list properties unset. It has runs of same-typed floats and ints, so a swapped
        /// positional argument still compiles.
        /// </summary>
        public VacPayrollAttendance_DetailsDS(Int32 iBodyId, Int32 iRevisionId, Int32 iPayrollDetailsId, float fWorkedDays, float fOTHours, float fWeeklyOffOTHours, float fHolidayOTHours, float fNormalLate,
            float fBreakTimeLate, string sAbsentDays, float mI0, string mI0Remarks, Int32 iEmpId, float mInp0, string mInp0Remarks, float mInp1, string mInp1Remarks, float mInp2, string mInp2Remarks, 
            Int32 iTag_1000, Int32 iTag_1001, Int32 iTag_1002, Int32 iTag_1003, Int32 iTag_1006)
        {
            this.iBodyId = iBodyId;
            this.iRevisionId = iRevisionId;
            this.iPayrollDetailsId = iPayrollDetailsId;
            this.fWorkedDays = fWorkedDays;
            this.fOTHours = fOTHours;
            this.fWeeklyOffOTHours = fWeeklyOffOTHours;
            this.fHolidayOTHours = fHolidayOTHours;
            this.fNormalLate = fNormalLate;
            this.fBreakTimeLate = fBreakTimeLate;
            this.sAbsentDays = sAbsentDays;
            this.MI0 = mI0;
            this.MI0Remarks = mI0Remarks;
            this.iEmpId = iEmpId;
            this.MInp0 = mInp0;
            this.MInp0Remarks = mInp0Remarks;
            this.MInp1 = mInp1;
            this.MInp1Remarks = mInp1Remarks;
            this.MInp2 = mInp2;
            this.MInp2Remarks = mInp2Remarks;

            this.iTag_1000 = iTag_1000;
            this.iTag_1001 = iTag_1001;
            this.iTag_1002 = iTag_1002;
            this.iTag_1003 = iTag_1003;
            this.iTag_1006 = iTag_1006;
        }
        public Int32 iBodyId { get; set; }
        public Int32 iRevisionId { get; set; }
        public Int32 iPayrollDetailsId { get; set; }
        public float fWorkedDays { get; set; }
        public float fOTHours { get; set; }
        public float fWeeklyOffOTHours { get; set; }
        public float fHolidayOTHours { get; set; }
        public float fNormalLate { get; set; }
        public float fBreakTimeLate { get; set; }
        /// <summary>
        /// Absent days are held as a string, not a count, unlike the float worked days.
        /// </summary>
        public string sAbsentDays { get; set; }
        /// <summary>
        /// Monthly inputs come in value/remark pairs: MI0, then MInp0 to MInp2, each a float with a
        /// string remark. The lists below hold the same kind of data as id/value pairs, and nothing
        /// here keeps the fixed properties and the lists in step.
        /// </summary>
        public float MI0 { get; set; }
        public string MI0Remarks { get; set; }
        public Int32 iEmpId { get; set; }
        public float MInp0 { get; set; }
        public string MInp0Remarks { get; set; }
        public float MInp1 { get; set; }
        public string MInp1Remarks { get; set; }
        public float MInp2 { get; set; }
        public string MInp2Remarks { get; set; }
        /// <summary>
        /// Five fixed tag slots, each a number. iTagList and TagValue below hold tags in list form.
        /// </summary>
        public Int32 iTag_1000 { get; set; }
        public Int32 iTag_1001 { get; set; }
        public Int32 iTag_1002 { get; set; }
        public Int32 iTag_1003 { get; set; }
        public Int32 iTag_1006 { get; set; }

        public Int32 iVersion { get; set; }
        public List<IdValuePair<double>> MonthlyInputList { get; set; }
        public List<IdValuePair<string>> MonthlyInputRemarksList { get; set; }
        public List<string> iTagList { get; set; }
        public List<IdValuePair<string>> TagValue { get; set; }
    }

    [Serializable]
    public class VacPayrollLeave_DetailsDS : EntityBase
    {
        public VacPayrollLeave_DetailsDS()
        { }
        /// <summary>
        /// Sets eleven properties from its arguments. The other ten (version, used, total, name,
        /// opening balance, sequence, encash, abbreviation, current-month used, and the Leave list)
        /// stay 0 or null. fUsedNow comes before iLeaveType in the arguments, the reverse of the
        /// property order.
        /// </summary>
        public VacPayrollLeave_DetailsDS(Int32 iBodyId, Int32 iRevisionId, Int32 iPayrollAttendanceDetailsId, float fLV0, string sLV0Days, float fLV1, string sLV1Days, float fUsedNow, 
            int iLeaveType, float fPublicHolidaysInLvs, float fWeeklyOffsInLvs)
        {
            this.iBodyId = iBodyId;
            this.iRevisionId = iRevisionId;
            this.iPayrollAttendanceDetailsId = iPayrollAttendanceDetailsId;
            this.fLV0 = fLV0;
            this.sLV0Days = sLV0Days;
            this.fLV1 = fLV1;
            this.sLV1Days = sLV1Days;
            this.fUsedNow = fUsedNow;
            this.iLeaveType = iLeaveType;
            this.fPublicHolidaysInLvs = fPublicHolidaysInLvs;
            this.fWeeklyOffsInLvs = fWeeklyOffsInLvs;
        }
        public Int32 iBodyId { get; set; }
        public Int32 iRevisionId { get; set; }
        public Int32 iPayrollAttendanceDetailsId { get; set; }
        /// <summary>
        /// fLV0 and fLV1 each pair a float amount with a string of days, sLV0Days and sLV1Days.
        /// </summary>
        public float fLV0 { get; set; }
        public String sLV0Days { get; set; }
        public float fLV1 { get; set; }
        public String sLV1Days { get; set; }
        public Int32 iVersion { get; set; }
        public Int32 iLeaveType { get; set; }
        public float fUsedNow { get; set; }
        public float fUsed { get; set; }
        /// <summary>
        /// A float, so a fractional total such as 1.5 fits.
        /// </summary>
        public float iTotalLeaves { get; set; }
        public List<IdValuePair<double>> Leave { get; set; }
        public String sLeaveName { get; set; }
        public float fOpeningBalance { get; set; }
        public int iSequence { get; set; }
        public float fEncashNow { get; set; }
        public float fPublicHolidaysInLvs { get; set; }
        public float fWeeklyOffsInLvs { get; set; }
        public string sAbbreviation { get; set; }
        public float fCurrentMonthUsedNow { get; set; }
    }

    [Serializable]
    public class VacPayrollLoan_DetailsDS : EntityBase
    {
        public VacPayrollLoan_DetailsDS()
        { }
        /// <summary>
        /// Sets only the three linking ids, so every loan value below stays at its default until
        /// assigned.
        /// </summary>
        public VacPayrollLoan_DetailsDS(Int32 iBodyId, Int32 iRevisionId, Int32 iPayrollAttendanceDetailsId)
        {
            this.iBodyId = iBodyId;
            this.iRevisionId = iRevisionId;
            this.iPayrollAttendanceDetailsId = iPayrollAttendanceDetailsId;
        }
        public Int32 iBodyId { get; set; }
        public Int32 iRevisionId { get; set; }
        public Int32 iPayrollAttendanceDetailsId { get; set; }
        public Int32 iVersion { get; set; }
        
        public Int32 iLoanApprovalId { get; set; }
        public string sLoanApprovalDocno { get; set; }
        public float fInstallment { get; set; }
        public Int32 iSequenceId { get; set; }

        /// <summary>
        /// iLoanName is an int next to the string sLoanName, so a loan carries both a number and a
        /// text name.
        /// </summary>
        public Int32 iLoanName { get; set; }
        public string sLoanName { get; set; }
        public float fLoanAmount { get; set; }
        public float fOpeningBalance { get; set; }
        /// <summary>
        /// A DateTime, unlike the Int64 dates on VacPayrollDS, so when not set it holds
        /// default(DateTime) rather than 0.
        /// </summary>
        public DateTime dLoanDate { get; set; }
        public int iInstallment { get; set; }

        public float fAdjustmentAmount { get; set; }
        public float fUsedNow { get; set; }
    }
}
