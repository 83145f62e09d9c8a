/*
 * Holds one training plan header: document number and date, a from/to period held as long values,
 * remarks, creator and modifier, and approval status, approver, approval date and next approver.
 * The plan's lines sit in lstTrainingPlan_DetailsDS.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

[Serializable]
public class TrainingPlanDS : IEntityBase
{
    
   

    public TrainingPlanDS()
    {
    }

    /// <summary>
    /// Copies fourteen arguments, which follow the property order one to one. iVersion stays 0 and
    /// lstTrainingPlan_DetailsDS stays null, so code adding lines after either constructor has to
    /// create the list. iApprovalDate is a long, like the d-prefixed dates.
    /// </summary>
    public TrainingPlanDS(int iTransId, string sDocNo, long dDate, long dFromDate, long dToDate, string sRemarks, int iCreatedBy, long dCreatedDate, int iModifiedBy, long dModifiedDate
                             , int iApprovalStatus, int iApprovedBy, long iApprovalDate, int iNextToApprove)
    {
        this.iTransId = iTransId;
        this.sDocNo = sDocNo;
        this.dDate = dDate;
        this.dFromDate = dFromDate;
        this.dToDate = dToDate;
        this.sRemarks = sRemarks;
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
    public long dFromDate { get; set; }
    public long dToDate { get; set; }
    public string sRemarks { get; set; }
    public int iCreatedBy { get; set; }
    public long dCreatedDate { get; set; }
    public int iModifiedBy { get; set; }
    public long dModifiedDate { get; set; }
    public int iApprovalStatus { get; set; }
    public int iApprovedBy { get; set; }
    public long iApprovalDate { get; set; }
    public int iNextToApprove { get; set; }
    public int iVersion { get; set; }
    public List<TrainingPlan_DetailsDS> lstTrainingPlan_DetailsDS { get; set; }
}
