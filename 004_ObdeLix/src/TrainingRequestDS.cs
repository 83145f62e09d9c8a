/*
 * Holds one training request, derived from EntityBase. It carries the course, the requester, a
 * required date, requested and scheduled from/to dates, a short scheduled flag, an
 * iInitiateTrainingId, and audit and approval fields. The employees requested sit in a list of
 * TrainingRequest_Employee_DetailsDS.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

[Serializable]
public class TrainingRequestDS : EntityBase
{
    /// <summary>
    /// Sets iApprovalStatus and iNextToApprove to 0 explicitly, which matches the int default.
    /// </summary>
    public TrainingRequestDS()
    {

        iApprovalStatus = 0;
        iNextToApprove = 0;
    }

    /// <summary>
    /// Takes iApprovalStatus from its argument. dRequiredDate, the requested range and the training
    /// schedule range are separate long values copied as given; nothing here checks their order, so
    /// a from date later than its to date is kept.
    /// </summary>
    public TrainingRequestDS(int iTransId, string sDocNo, long dDate , int iCourseId, long dRequiredDate, int iRequestedBy,
                       string sRemarks, int iCreatedBy, long dCreatedDate , int iModifiedBy , long dModifiedDate,short bIsScheduled,long dRequestedFromDate, long dRequestedToDate, int iInitiateTrainingId, int iApprovalStatus,long dTrainingScheduleFromDate , long dTrainingScheduleToDate)
    {   
        this.iTransId = iTransId;
        this.sDocNo = sDocNo;
        this.dDate = dDate;
        this.iCourseId = iCourseId;
        this.dRequiredDate = dRequiredDate;
        this.iRequestedBy = iRequestedBy;
        this.sRemarks = sRemarks;
        this.iCreatedBy = iCreatedBy;
        this.dCreatedDate = dCreatedDate;
        this.iModifiedBy = iModifiedBy;
        this.dModifiedDate = dModifiedDate;
        this.bIsScheduled = bIsScheduled;
        this.dRequestedFromDate = dRequestedFromDate;
        this.dRequestedToDate = dRequestedToDate;
        this.iInitiateTrainingId = iInitiateTrainingId;
        this.iApprovalStatus = iApprovalStatus;
        this.iNextToApprove = iNextToApprove;
        this.dTrainingScheduleFromDate = dTrainingScheduleFromDate;
        this.dTrainingScheduleToDate = dTrainingScheduleToDate;
    }

    public int iTransId { get; set; }
    public string sDocNo { get; set; }
    public long dDate { get; set; }
    public int iCourseId { get; set; }
    public long dRequiredDate { get; set; }
    public int iRequestedBy { get; set; }
    public string sRemarks { get; set; }
    public int iCreatedBy { get; set; }
    public long dCreatedDate { get; set; }
    public int iModifiedBy { get; set; }
    public long dModifiedDate{ get; set; }
    public short bIsScheduled { get; set; }
    public long dRequestedFromDate { get; set; }
    public long dRequestedToDate { get; set; }
    public int iInitiateTrainingId { get; set; }
    public long dTrainingScheduleFromDate { get; set; }
    public long dTrainingScheduleToDate { get; set; }
    public int iApprovalStatus { get; set; }
    public int iNextToApprove { get; set; }
    public int iVersion { get; set; }

    /// <summary>
    /// Neither constructor creates this list or sets iVersion, so they stay null and 0 until
    /// assigned.
    /// </summary>
    public List<TrainingRequest_Employee_DetailsDS> trainingRequest_Employee_DetailsDS { get; set; }
}
