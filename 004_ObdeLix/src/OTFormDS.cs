/*
 * Serializable record of an OT form for one employee: document data, OT, WOT and HOT hours, audit
 * fields, approval state, and a separate set of from/to date-time, type and duration values.
 */
using ObdeLix.Infrastructure;
using System;

[Serializable]
public class OTFormDS : EntityBase
{
    public OTFormDS()
    { }

    /// <summary>
    /// Sets the first 17 properties from the arguments. The from/to date and time values,
    /// iConversionType, iOTType, fDuration and iVersion keep their defaults of 0.
    /// </summary>
    public OTFormDS(int iTransId, string sDocNo, long dDate, int iEmpId, string sRemarks, long dOTDate, double fOTHours, double fWOTHours, double fHOTHours, int iCreatedBy, long dCreatedDate, int iModifiedBy, long dModifiedDate, int iApprovalStatus, int iApprovedBy, long iApprovalDate, int iNextToApprove)
    {
        this.iTransId = iTransId;
        this.sDocNo = sDocNo;
        this.dDate = dDate;
        this.iEmpId = iEmpId;
        this.sRemarks = sRemarks;
        this.dOTDate = dOTDate;
        this.fOTHours = fOTHours;
        this.fWOTHours = fWOTHours;
        this.fHOTHours = fHOTHours;
        this.iCreatedBy = iCreatedBy;
        this.dCreatedDate = dCreatedDate;
        this.iModifiedBy = iModifiedBy;
        this.dModifiedDate = dModifiedDate;
        this.iApprovalStatus = iApprovalStatus;
        this.iApprovedBy = iApprovedBy;
        this.iApprovalDate = iApprovalDate;
        this.iNextToApprove = iNextToApprove;
    }

    public int iTransId { get; set; }
    public string sDocNo { get; set; }
    public long dDate { get; set; }
    public int iEmpId { get; set; }
    public string sRemarks { get; set; }
    public long dOTDate { get; set; }
    /// <summary>
    /// The hour totals are double, while fDuration further down is float.
    /// </summary>
    public double fOTHours { get; set; }
    public double fWOTHours { get; set; }
    public double fHOTHours { get; set; }
    public int iCreatedBy { get; set; }
    public long dCreatedDate { get; set; }
    public int iModifiedBy { get; set; }
    public long dModifiedDate { get; set; }
    public int iApprovalStatus { get; set; }
    public int iApprovedBy { get; set; }
    public long iApprovalDate { get; set; }
    public int iNextToApprove { get; set; }
    public int iVersion { get; set; }
    /// <summary>
    /// Date and time are held in separate long values for both the start and the end.
    /// </summary>
    public long dOTFromDate { get; set; }
    public long dOTFromTime { get; set; }
    public long dOTToDate { get; set; }
    public long dOTToTime { get; set; }
    public int iConversionType { get; set; }
    public int iOTType { get; set; }
    public float fDuration { get; set; }
}
