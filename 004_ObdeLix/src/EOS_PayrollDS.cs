/*
 * Plain serializable data holders for end-of-service payroll: three header types keyed by
 * employee, pay group, pay period, transaction, pay-frequency period, pay code and body, plus row
 * types for air-ticket and leave encashment, attendance, leave, loan and loan settlement. Each
 * class pairs a parameterless constructor with one that copies arguments into same-named
 * auto-properties, and no class holds logic or shared state. Most rows relate to each other only
 * through the id values they carry, such as iTransId, iBodyId and iPayrollAttendanceDetailsId.
 * Only the notice and salary headers own lists of detail objects. Properties missing from a
 * constructor keep their type defaults until assigned.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class EOSLeavePayPayrollDS : EntityBase
{
    /// <summary>
    /// Constructs EOSLeavePayPayrollDS with all properties defined at construction level
    /// </summary>
    public EOSLeavePayPayrollDS() { }

    #region EOS Master
    /// <summary>
    /// Copies the seven key values into their properties. iVersion is not a parameter and stays 0
    /// until set. Unlike the notice and salary headers, this type has no detail lists to
    /// initialize.
    /// </summary>
    public EOSLeavePayPayrollDS(int iEmpId, string payGroup, string payPeriod,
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

    /// <summary>
    /// The same seven key fields recur on the notice and salary headers, so code mapping one header
    /// to another can copy them one to one.
    /// </summary>
    public int iEmpId { get; set; }

    public string PayGroup { get; set; }

    public string PayPeriod { get; set; }

    public int iTransId { get; set; }

    public int iPayFrequencyPeriodId { get; set; }

    public int iPayCode { get; set; }

    public int iBodyId { get; set; }

    /// <summary>
    /// Neither constructor sets this, so it is 0 until a caller assigns it.
    /// </summary>
    public int iVersion { get; set; }

    #endregion
}


[Serializable]
public class EOSNoticePayrollDS : EntityBase
{
    /// <summary>
    /// Constructs EOSNoticePayrollDS with all properties defined at construction level
    /// </summary>
    public EOSNoticePayrollDS() { }

    #region EOSLeavePay Master
    /// <summary>
    /// Besides the seven keys, this constructor creates three empty detail lists so callers can Add
    /// rows at once. The parameterless constructor leaves all three null, so objects built that way
    /// need the lists assigned before use.
    /// </summary>
    public EOSNoticePayrollDS(int iEmpId, string payGroup, string payPeriod,
        int iTransId, int iPayFrequencyPeriodId, int iPayCode, int iBodyId)
    {
        this.iEmpId = iEmpId;
        PayGroup = payGroup;
        PayPeriod = payPeriod;
        this.iTransId = iTransId;
        this.iPayFrequencyPeriodId = iPayFrequencyPeriodId;
        this.iPayCode = iPayCode;
        this.iBodyId = iBodyId;
        eOSNoticePayrollAttendance_DetailsDS = new System.Collections.Generic.List<EOSNoticePayrollAttendance_DetailsDS>();
        eOSNoticePayrollLeave_DetailsDS = new System.Collections.Generic.List<EOSNoticePayrollLeave_DetailsDS>();
        eOSNoticePayrollLoan_DetailsDS = new System.Collections.Generic.List<EOSNoticePayrollLoan_DetailsDS>();
    }

    public int iEmpId { get; set; }

    public string PayGroup { get; set; }

    public string PayPeriod { get; set; }

    public int iTransId { get; set; }

    public int iPayFrequencyPeriodId { get; set; }

    public int iPayCode { get; set; }

    public int iBodyId { get; set; }

    public int iVersion { get; set; }

    #endregion

    /// <summary>
    /// Detail rows owned by this header: empty after the parameterized constructor and null after
    /// the parameterless one. The public setters allow replacing a whole list.
    /// </summary>
    public System.Collections.Generic.List<EOSNoticePayrollAttendance_DetailsDS> eOSNoticePayrollAttendance_DetailsDS { get; set; }
    public System.Collections.Generic.List<EOSNoticePayrollLeave_DetailsDS> eOSNoticePayrollLeave_DetailsDS { get; set; }
    public System.Collections.Generic.List<EOSNoticePayrollLoan_DetailsDS> eOSNoticePayrollLoan_DetailsDS { get; set; }
}

[Serializable]
public class EOSSalPayrollDS : EntityBase
{
    /// <summary>
    /// Constructs EOSSalPayroll with all properties defined at construction level
    /// </summary>
    public EOSSalPayrollDS() { }

    #region EOSSal Master
    /// <summary>
    /// dFromDate and dToDate are optional and default to 0. For example, new EOSSalPayrollDS(5, g,
    /// p, 9, 3, 1, 2) gives dFromDate == 0 and dToDate == 0. The three detail lists are created
    /// empty, as in the notice header.
    /// </summary>
    public EOSSalPayrollDS(int iEmpId, string payGroup, string payPeriod,
        int iTransId, int iPayFrequencyPeriodId, int iPayCode, int iBodyId, Int64 dFromDate=0, Int64 dToDate=0)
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
        eOSSalPayrollAttendance_DetailsDS = new System.Collections.Generic.List<EOSSalPayrollAttendance_DetailsDS>();
        eOSSalPayrollLeave_DetailsDS = new System.Collections.Generic.List<EOSSalPayrollLeave_DetailsDS>();
        eOSSalPayrollLoan_DetailsDS = new System.Collections.Generic.List<EOSSalPayrollLoan_DetailsDS>();
    }

    public int iEmpId { get; set; }

    public string PayGroup { get; set; }

    public string PayPeriod { get; set; }

    public int iTransId { get; set; }

    public int iPayFrequencyPeriodId { get; set; }

    public int iPayCode { get; set; }

    public int iBodyId { get; set; }

    public int iVersion { get; set; }

    /// <summary>
    /// Stored as Int64, not DateTime. Because an omitted constructor argument also yields 0, a 0
    /// here cannot tell "not passed" apart from an explicit 0.
    /// </summary>
    public Int64 dToDate { get; set; }

    public Int64 dFromDate { get; set; }

    #endregion
    /// <summary>
    /// These follow the notice header's ownership pattern: initialized empty by the parameterized
    /// constructor, null otherwise.
    /// </summary>
    public System.Collections.Generic.List<EOSSalPayrollAttendance_DetailsDS> eOSSalPayrollAttendance_DetailsDS { get; set; }
    public System.Collections.Generic.List<EOSSalPayrollLeave_DetailsDS> eOSSalPayrollLeave_DetailsDS { get; set; }
    public System.Collections.Generic.List<EOSSalPayrollLoan_DetailsDS> eOSSalPayrollLoan_DetailsDS { get; set; }
}



[Serializable]
public class EOSAirticketEncash_DetailsDS : EntityBase
{
    /// <summary>
    /// Constructs EOSAirticketEncash_DetailsDS with all properties defined at construction level
    /// </summary>
    public EOSAirticketEncash_DetailsDS() { }

    /// <summary>
    /// Sets seven properties. fUsedNow and iVersion are not parameters and stay 0 until assigned.
    /// </summary>
    public EOSAirticketEncash_DetailsDS(int iAirTicketEncashDetailsId, int iTicketType, int iSectorId,
        float fEncashNow, float fAmount, int iTransId, int iEmpId)
    {
        this.iAirTicketEncashDetailsId = iAirTicketEncashDetailsId;
        this.iTicketType = iTicketType;
        this.iSectorId = iSectorId;
        this.fEncashNow = fEncashNow;
        this.fAmount = fAmount;
        this.iTransId = iTransId;
        this.iEmpId = iEmpId;
    }

    public int iAirTicketEncashDetailsId { get; set; }

    public int iEmpId { get; set; }

    public int iTicketType { get; set; }

    public int iSectorId { get; set; }

    /// <summary>
    /// These are float here, while VacAirTicket_DetailsDS holds fEncashNow and fUsedNow as double,
    /// so assigning from that type to this one needs an explicit cast and may lose precision.
    /// </summary>
    public float fEncashNow { get; set; }

    public float fUsedNow { get; set; }

    public float fAmount { get; set; }


    public int iTransId { get; set; }

    public int iVersion { get; set; }
}

[Serializable]
public class EOSLeaveEncash_DetailsDS : EntityBase
{
    /// <summary>
    /// Constructs EOSLeaveEncash_DetailsDS with all properties defined at construction level
    /// </summary>
    public EOSLeaveEncash_DetailsDS()
    { }

    /// <summary>
    /// Unlike the air-ticket row, this type has no iEmpId. Rows carry only iBodyId, iTransId and
    /// iLeaveType as keys, plus one float quantity. iVersion stays 0 until assigned.
    /// </summary>
    public EOSLeaveEncash_DetailsDS(int iBodyId, int iTransId, int iLeaveType, float fEncash)
    {
        this.iBodyId = iBodyId;
        this.iTransId = iTransId;
        this.iLeaveType = iLeaveType;
        this.fEncash = fEncash;
    }

    public int iBodyId { get; set; }

    public int iTransId { get; set; }

    public int iLeaveType { get; set; }

    public float fEncash { get; set; }

    public int iVersion { get; set; }
}

[Serializable]
public class EOSLeavePayPayrollAttendance_DetailsDS : EntityBase
{
    /// <summary>
    /// Constructs EOSLeavePayPayrollAttendance_DetailsDS with all properties defined at construction level
    /// </summary>
    public EOSLeavePayPayrollAttendance_DetailsDS() { }

    /// <summary>
    /// Copies all thirteen arguments one to one. sAbsentDays is a string rather than a number, so
    /// absent days arrive as text alongside the float totals.
    /// </summary>
    public EOSLeavePayPayrollAttendance_DetailsDS(int iBodyId, int iRevisionId,
        int iPayrollDetailsId, float fWorkedDays, float fOTHours, float fWeeklyOffOTHours,
        float fHolidayOTHours, float fNormalLate, float fBreakTimeLate, string sAbsentDays,
        int iEmpId, int iTag_1000, int iTag_1001)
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

    public float fWorkedDays { get; set; }

    public float fOTHours { get; set; }

    public float fWeeklyOffOTHours { get; set; }

    public float fHolidayOTHours { get; set; }

    public float fNormalLate { get; set; }

    public float fBreakTimeLate { get; set; }

    public string sAbsentDays { get; set; }

    public int iEmpId { get; set; }

    /// <summary>
    /// These are fixed-name int slots. VacSalPayrollAttendance_DetailsDS keeps the same two slots
    /// and adds list-based tag fields.
    /// </summary>
    public int iTag_1000 { get; set; }

    public int iTag_1001 { get; set; }

    public int iVersion { get; set; }
}


[Serializable]
public class EOSLeavePayrollLeave_DetailsDS : EntityBase
{
    /// <summary>
    /// Constructs EOSLeavePayrollLeave_DetailsDS with all properties defined at construction level
    /// </summary>
    public EOSLeavePayrollLeave_DetailsDS() { }

    /// <summary>
    /// Holds two leave slots, each a float quantity with a matching string (fLV0/sLV0Days,
    /// fLV1/sLV1Days). Rows are keyed by iBodyId, iRevisionId and iPayrollAttendanceDetailsId.
    /// </summary>
    public EOSLeavePayrollLeave_DetailsDS(int iBodyId, int iRevisionId, int iPayrollAttendanceDetailsId,
        float fLV0, string sLV0Days, float fLV1, string sLV1Days)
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

    public float fLV0 { get; set; }

    public string sLV0Days { get; set; }

    public float fLV1 { get; set; }

    public string sLV1Days { get; set; }
    public int iVersion { get; set; }
}


[Serializable]
public class EOSLeavePayrollLoan_DetailsDS : EntityBase
{
    /// <summary>
    /// Constructs EOSLeavePayrollLoan_DetailsDS with all properties defined at construction level
    /// </summary>
    public EOSLeavePayrollLoan_DetailsDS() { }

    /// <summary>
    /// Has a single float slot, fLN0, per row. The constructor sets every property except iVersion.
    /// </summary>
    public EOSLeavePayrollLoan_DetailsDS(int iBodyId, int iRevisionId, int iPayrollAttendanceDetailsId, float fLN0)
    {
        this.iBodyId = iBodyId;
        this.iRevisionId = iRevisionId;
        this.iPayrollAttendanceDetailsId = iPayrollAttendanceDetailsId;
        this.fLN0 = fLN0;
    }

    public int iBodyId { get; set; }

    public int iRevisionId { get; set; }

    public int iPayrollAttendanceDetailsId { get; set; }

    public float fLN0 { get; set; }

    public int iVersion { get; set; }
}



[Serializable]
public class EOSLoanSettlement_DetailsDS : EntityBase
{
    /// <summary>
    /// Constructs EOSLoanSettlement_DetailsDS with all properties defined at construction level
    /// </summary>
    public EOSLoanSettlement_DetailsDS() { }

    /// <summary>
    /// Sets four properties. fPreviousSettledAmt, iLoanType, fBalanceAmount, bIsDeleted and
    /// fOpeningBalance keep 0 or false until assigned, so a freshly constructed row reads as not
    /// deleted with zero balances.
    /// </summary>
    public EOSLoanSettlement_DetailsDS(int iBodyId, int iTransId, int iLoanApprovalId, float fPaidAmount)
    {
        this.iBodyId = iBodyId;
        this.iTransId = iTransId;
        this.iLoanApprovalId = iLoanApprovalId;
        this.fPaidAmount = fPaidAmount;
    }
    public int iBodyId { get; set; }

    public int iTransId { get; set; }

    public int iLoanApprovalId { get; set; }

    public float fPaidAmount { get; set; }

    public float fPreviousSettledAmt { get; set; }

    public int iLoanType { get; set; }

    public float fBalanceAmount { get; set; }

    public bool bIsDeleted { get; set; }

    public float fOpeningBalance { get; set; }

    public int iVersion { get; set; }
}
