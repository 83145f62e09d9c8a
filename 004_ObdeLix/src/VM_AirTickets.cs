/*
 * Serializable data holders for vacation salary payroll: a header with employee and pay-run keys
 * that owns four detail lists (attendance, leave, loan and air ticket), plus the row types for
 * those lists. Constructors only copy arguments into auto-properties. Many properties are absent
 * from the constructors and keep type defaults until assigned. The header's parameterized
 * constructor does not create its lists, so they stay null until a caller assigns them. Amounts
 * are mostly double, with several float fields mixed in.
 */
using System;
using System.Collections.Generic;
using ObdeLix.DS;
using ObdeLix.Infrastructure;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;

[Serializable]
public class VacAirTicket_DetailsDS : EntityBase
{
    /// <summary>
    /// Constructs VacAirTicket_DetailsDS
    /// </summary>
    public VacAirTicket_DetailsDS() { }

    /// <summary>
    /// iPayrollDetailsId is optional and defaults to 0, so new VacAirTicket_DetailsDS(7, 3, 1.5, 2)
    /// yields iPayrollDetailsId == 0. fEncashNow, fUsedNow, the balance fields and iVersion are not
    /// set here.
    /// </summary>
    public VacAirTicket_DetailsDS(int iAirTicketsDetailsId, int iAnnualLeaveId,
        double fUsed, int iTicketType, int iPayrollDetailsId = 0)
    {
        this.iAirTicketsDetailsId = iAirTicketsDetailsId;
        this.iAnnualLeaveId = iAnnualLeaveId;
        this.fUsed = fUsed;
        this.iTicketType = iTicketType;
        this.iPayrollDetailsId = iPayrollDetailsId;
    }

    /// <summary>
    /// Vacation AirTicket Details Identification
    /// </summary>
    public int iAirTicketsDetailsId { get; set; }

    public int iAnnualLeaveId { get; set; }
    public double fUsed { get; set; }
    /// <summary>
    /// fEncashNow and fEncashNow1 are separate doubles with no link between them in this code, and
    /// neither constructor writes them.
    /// </summary>
    public double fEncashNow { get; set; }
    public double fEncashNow1 { get; set; }
    public double fUsedNow { get; set; }

    public int iTicketType { get; set; }

    public int iVersion { get; set; }

    /// <summary>
    /// For Travel class DropDown
    /// </summary>
    public int iTravelClass { get; set; }
    /// <summary>
    /// Despite its i prefix, this is typed double, so it can hold fractional values like the
    /// f-prefixed fields beside it.
    /// </summary>
    public double iEligibility { get; set; }

    public double fBalance { get; set; }

    public double bfLeaves { get; set; }

    public double fTotal { get; set; }

    public int iPayrollDetailsId { get; set; }
    /// <summary>
    /// These are float, unlike the double ticket fields above, so arithmetic mixing them promotes
    /// the float to double.
    /// </summary>
    public float fSelfTicketUsed { get; set; }
    public float fFamilyTicketUsed { get; set; }
}




[Serializable]
public class VacSalPayrollDS : EntityBase
{
    /// <summary>
    /// Constructs VacSalPayroll with all properties defined at construction level
    /// </summary>
    public VacSalPayrollDS() { }

    #region VacSal Master
    /// <summary>
    /// Sets only the seven keys. dFromDate, dToDate and iVersion stay 0, and all four detail lists
    /// stay null, unlike EOSSalPayrollDS, whose constructor creates its lists. Callers must assign
    /// a list before adding to it.
    /// </summary>
    public VacSalPayrollDS(int iEmpId, string payGroup, string payPeriod,
        int iTransId, int iPayFrequencyPeriodId, int iPayCode, int iBodyId)
    {
        this.iEmpId = iEmpId;
        PayGroup = payGroup;
        PayPeriod = payPeriod;
        this.iTransId = iTransId;
        this.iPayFrequencyPeriodId = iPayFrequencyPeriodId;
        this.iPayCode = iPayCode;
        this.iBodyId = iBodyId;
    }

    public int iEmpId { get; set; }

    public string PayGroup { get; set; }

    public string PayPeriod { get; set; }

    public int iTransId { get; set; }

    public int iPayFrequencyPeriodId { get; set; }

    public int iPayCode { get; set; }

    public int iBodyId { get; set; }

    public int iVersion { get; set; }

    public Int64 dFromDate { get; set; }

    public Int64 dToDate { get; set; }
    #endregion

    /// <summary>
    /// These are four independent lists whose rows relate only through the ids they carry. Each is
    /// null until assigned.
    /// </summary>
    public List<VacSalPayrollAttendance_DetailsDS> VacSalPayrollAttendance_DetailsDS { get; set; }
    public List<VacSalPayrollLeave_DetailsDS> vacSalPayrollLeave_DetailsDS { get; set; }
    public List<VacSalPayrollLoan_DetailsDS> vacSalPayrollLoan_DetailsDS { get; set; }
    public List<VacAirTicket_DetailsDS> vacAirTicket_DetailsDS { get; set; }
}


[Serializable]
public class VacSalPayrollAttendance_DetailsDS : EntityBase
{
    /// <summary>
    /// Constructs VacSalPayrollAttendance_DetailsDS with all properties defined at construction level
    /// </summary>
    public VacSalPayrollAttendance_DetailsDS() { }

    /// <summary>
    /// Copies thirteen arguments, holding the amounts as double. The list properties below are not
    /// parameters and stay null, so callers must create them before adding entries.
    /// </summary>
    public VacSalPayrollAttendance_DetailsDS(int iBodyId, int iRevisionId, int iPayrollDetailsId, double fWorkedDays, double fOTHours, double fWeeklyOffOTHours, double fHolidayOTHours, double fNormalLate, double fBreakTimeLate, string sAbsentDays, int iEmpId, int iTag_1000, int iTag_1001)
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
        this.iEmpId = iEmpId;
        this.iTag_1000 = iTag_1000;
        this.iTag_1001 = iTag_1001;
    }

    public int iBodyId { get; set; }

    public int iRevisionId { get; set; }

    public int iPayrollDetailsId { get; set; }

    public double fWorkedDays { get; set; }

    public double fOTHours { get; set; }

    public double fWeeklyOffOTHours { get; set; }

    public double fHolidayOTHours { get; set; }

    public double fNormalLate { get; set; }

    public double fBreakTimeLate { get; set; }

    public string sAbsentDays { get; set; }

    public int iEmpId { get; set; }

    public int iTag_1000 { get; set; }

    public int iTag_1001 { get; set; }

    public int iVersion { get; set; }
    /// <summary>
    /// Monthly inputs and their remarks sit in two separate IdValuePair lists, and nothing here
    /// keeps them aligned or the same length.
    /// </summary>
    public List<IdValuePair<double>> MonthlyInputList { get; set; }
    public List<IdValuePair<string>> MonthlyInputRemarksList { get; set; }


    /// <summary>
    /// These hold tag data in list form beside the fixed iTag_1000 and iTag_1001 slots; the
    /// constructor fills only the fixed slots.
    /// </summary>
    public List<IdValuePair<double>> iTagList { get; set; }
    public List<string> iTagIdList { get; set; }
    public List<IdValuePair<string>> TagValue { get; set; }
}


[Serializable]
public class VacSalPayrollLeave_DetailsDS : EntityBase
{
    /// <summary>
    /// Constructs VacSalPayrollLeave_DetailsDS with all properties defined at construction level
    /// </summary>
    public VacSalPayrollLeave_DetailsDS() { }

    /// <summary>
    /// Sets the keys and the two leave slots. iLeaveType, fUsedNow, Leave, sLeaveName,
    /// fOpeningBalance, iSequence, fEncashNow and the two in-leave counts keep 0 or null until
    /// assigned.
    /// </summary>
    public VacSalPayrollLeave_DetailsDS(int iBodyId, int iRevisionId, int iPayrollAttendanceDetailsId, double fLV0, string sLV0Days, double fLV1, string sLV1Days)
    {
        this.iBodyId = iBodyId;
        this.iRevisionId = iRevisionId;
        this.iPayrollAttendanceDetailsId = iPayrollAttendanceDetailsId;
        this.fLV0 = fLV0;
        this.sLV0Days = sLV0Days;
        this.fLV1 = fLV1;
        this.sLV1Days = sLV1Days;
    }

    public int iBodyId { get; set; }

    public int iRevisionId { get; set; }

    public int iPayrollAttendanceDetailsId { get; set; }

    public double fLV0 { get; set; }

    public string sLV0Days { get; set; }

    public double fLV1 { get; set; }

    public string sLV1Days { get; set; }
    public int iVersion { get; set; }

    public int iLeaveType { get; set; }

    /// <summary>
    /// The float fields here sit beside the double fLV0 and fLV1, so arithmetic mixing them is
    /// carried out in double.
    /// </summary>
    public float fUsedNow { get; set; }

    public List<IdValuePair<double>> Leave { get; set; }

    public string sLeaveName { get; set; }
    public float fOpeningBalance { get; set; }

    public int iSequence { get; set; }

    public float fEncashNow { get; set; }

    public float fPublicHolidaysInLvs { get; set; }
    public float fWeeklyOffsInLvs { get; set; }
}


[Serializable]
public class VacSalPayrollLoan_DetailsDS : EntityBase
{
    /// <summary>
    /// Constructs VacSalPayrollLoan_DetailsDS with all properties defined at construction level
    /// </summary>
    public VacSalPayrollLoan_DetailsDS() { }

    /// <summary>
    /// Sets only iBodyId, iRevisionId, iPayrollAttendanceDetailsId and fLN0. The remaining loan and
    /// installment fields keep 0, null or default(DateTime).
    /// </summary>
    public VacSalPayrollLoan_DetailsDS(int iBodyId, int iRevisionId, int iPayrollAttendanceDetailsId, double fLN0)
    {
        this.iBodyId = iBodyId;
        this.iRevisionId = iRevisionId;
        this.iPayrollAttendanceDetailsId = iPayrollAttendanceDetailsId;
        this.fLN0 = fLN0;
    }

    public int iBodyId { get; set; }

    public int iRevisionId { get; set; }

    public int iPayrollAttendanceDetailsId { get; set; }

    public double fLN0 { get; set; }

    public int iVersion { get; set; }
    public int iLoanApprovalId { get; set; }
    public string sLoanApprovalDocno { get; set; }
    public float fInstallment { get; set; }
    /// <summary>
    /// Despite its s prefix, this is a float, so it holds a number, not text.
    /// </summary>
    public float sInstallment { get; set; }
    public int iSequenceId { get; set; }
    public int iLoanName { get; set; }
    public string sLoanName { get; set; }
    public float fLoanAmount { get; set; }
    public float fOpeningBalance { get; set; }
    public DateTime dLoanDate { get; set; }
    public int iInstallment { get; set; }
    public float fAdjustmentAmount { get; set; }
    public float fUsedNow { get; set; }
}
