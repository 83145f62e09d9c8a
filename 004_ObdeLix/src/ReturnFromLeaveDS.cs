/*
 * Serializable record of an employee returning from leave. It points at the leave application,
 * holds the planned start and end dates and the actual return date, and stores leave counts as
 * floats, which allow fractional values such as 0.5. It carries approval state and a list of
 * per-leave-type rows of ReturnFromLeave_DetailsDS.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

[Serializable]
public class ReturnFromLeaveDS : EntityBase
{
    public ReturnFromLeaveDS()
    {
    }
    //INST_TBHR_RETURN_FROM_LEAVE
    public ReturnFromLeaveDS(string sDocNo,int sAnnualLeaveDocNo ,int iTransId, int iLeaveApplicationId, int iEmpId, long dDate, long dReturnDate, string sRemarks, int iApprovalStatus, long dStartDate, long dEndDate, float iTotalLeaves, float iUsedLeaves, float iLateDays, float iBalanceLeaves, float iAccuredLeaves, int bHalfDayLeave = 0)
    {
        // Copies each argument to its property; bHalfDayLeave defaults to 0 when it is omitted.
        // iVersion, iLeaveGroupId and the detail list are not set, so they remain 0 or null.
        // sAnnualLeaveDocNo is taken and stored as an int.
        this.sDocNo = sDocNo;
        this.sAnnualLeaveDocNo = sAnnualLeaveDocNo;
        this.iTransId = iTransId;
        this.iLeaveApplicationId = iLeaveApplicationId;
        this.iEmpId = iEmpId;
        this.dDate = dDate;
        this.dReturnDate = dReturnDate;
        this.sRemarks = sRemarks;
        this.iApprovalStatus = iApprovalStatus;
        this.dStartDate = dStartDate;
        this.dEndDate = dEndDate;
        this.iBalanceLeaves = iBalanceLeaves;
        this.iAccuredLeaves = iAccuredLeaves;
        this.iLateDays = iLateDays;
        this.iTotalLeaves = iTotalLeaves;
        this.iUsedLeaves = iUsedLeaves;
        this.bHalfDayLeave = bHalfDayLeave;
    }

    public int iTransId { get; set; }
    public int iLeaveApplicationId { get; set; }
    public int iEmpId { get; set; }
    public long dDate { get; set; }
    public long dReturnDate { get; set; }
    public string sRemarks { get; set; }
    public int iApprovalStatus { get; set; }
    public int iVersion { get; set; }
    public string sDocNo { get; set; }
    public int sAnnualLeaveDocNo { get; set; }
    public long dEndDate { get; set; }
    public long dStartDate { get; set; }
    /// <summary>
    /// The late-day count and the leave counts are floats, so partial days are kept as given.
    /// </summary>
    public float iLateDays { get; set; }
    public float iBalanceLeaves { get; set; }
    public float iAccuredLeaves { get; set; }
    public float iTotalLeaves { get; set; }
    public float iUsedLeaves { get; set; }
    public int bHalfDayLeave { get; set; }
    public int iLeaveGroupId { get; set; }

    /// <summary>
    /// This list is null unless a caller assigns it, because neither constructor creates it.
    /// </summary>
    public List<ReturnFromLeave_DetailsDS> returnFromLeave_DetailsDS { get; set; }
}
