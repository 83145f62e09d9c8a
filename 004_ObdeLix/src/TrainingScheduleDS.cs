/*
 * Holds one training schedule, derived from EntityBase. It carries a document number, from/to
 * dates as long values, course, venue, capacity and trainer, training and scheduling type codes as
 * short, the requester, an initiated training id and audit fields. It also has three child lists
 * of Training_DetailsDS, TrainingEmployeeRequestDS and TrainingSchedule_DetailsDS.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

[Serializable]
public class TrainingScheduleDS:EntityBase
{
    public TrainingScheduleDS()
    {
    }

   

    /// <summary>
    /// Copies all seventeen arguments, but their order differs from the property order:
    /// iTrainingTypeId comes before iVenueId. Five int parameters also run in a row (iVenueId,
    /// iCapacity, iTrainerId, iInitiateTrainingId, iRequestedBy), so swapping two of them by
    /// position compiles silently.
    /// </summary>
    public TrainingScheduleDS(int iTransId, string sDocNo, long dFromDate, long dToDate, int iCourseId, string sRemarks,
                               int iCreatedBy, long dCreatedDate, int iModifiedBy, long dModifiedDate, short iTrainingTypeId ,
                               int iVenueId , int iCapacity , int iTrainerId , int iInitiateTrainingId , int iRequestedBy , short iScheduledTypeId)
        {
        this.iTransId = iTransId;
        this.sDocNo = sDocNo;
        this.dFromDate = dFromDate;
        this.dToDate = dToDate;
        this.iCourseId = iCourseId;
        this.sRemarks = sRemarks;
        this.iCreatedBy = iCreatedBy;
        this.dCreatedDate = dCreatedDate;
        this.iModifiedBy =iModifiedBy;
        this.dModifiedDate = dModifiedDate;
        this.iVenueId = iVenueId;
        this.iCapacity = iCapacity;
        this.iTrainerId = iTrainerId; 
        this.iTrainingTypeId = iTrainingTypeId;
        this.iInitiateTrainingId = iInitiateTrainingId;
        this.iRequestedBy = iRequestedBy;
        this.iScheduledTypeId = iScheduledTypeId;
        }

    public int iTransId { get; set; }
    public string sDocNo { get; set; }
    public long dFromDate { get; set; }
    public long dToDate { get; set; }
    public int iCourseId { get; set; }
    public string sRemarks { get; set; }
    public int iCreatedBy { get; set; }
    public long dCreatedDate { get; set; }
    public int iModifiedBy { get; set; }
    public long dModifiedDate { get; set; }
    public int iVenueId { get; set; }
    public int iCapacity { get; set; }
    public int iTrainerId { get; set; }
    public short iTrainingTypeId { get; set; }
    public int iInitiateTrainingId { get; set; }
    public int iRequestedBy { get; set; }
    public short iScheduledTypeId { get; set; }
    /// <summary>
    /// iVersion and the three lists are not set by either constructor, so the lists stay null until
    /// assigned.
    /// </summary>
    public int iVersion { get; set; }
    public List<Training_DetailsDS> training_DetailsDS { get; set; }
    public List<TrainingEmployeeRequestDS> trainingEmployeeRequestDS { get; set; }
    public List<TrainingSchedule_DetailsDS> trainingSchedule_DetailsDS { get; set; }
}
