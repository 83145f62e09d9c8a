using System;
using ObdeLix.Infrastructure;


/// <summary>
/// Marked Serializable and derived from EntityBase, so any field added here must itself be
/// serializable or serialization of the record will fail.
/// </summary>
[Serializable]
public class TrainingSchedule_DetailsDS : EntityBase
{
    /// <summary>
    /// Will construct Training Schedule
    /// </summary>
    public TrainingSchedule_DetailsDS() { }

    /// <summary>
    /// Construct Object for Get TrainingSchedule
    /// </summary>
    /// <param name="iBodyId">Body</param>
    /// <param name="iTrainingScheduleId">Identification key of TrainingSchedule</param>
    /// <param name="iTrainingRequestId">Identification key of Training Request</param>
    /// <param name="iEmpId">Employee</param>
    /// <param name="iVenueId">Venue</param>
    /// <param name="iTrainerId">Trainer</param>
    /// <param name="iCourseId">Course</param>
    /// <param name="dFromDateTime">From DateTime</param>
    /// <param name="dToDateTime">To DateTime</param>
    /// <param name="dFromDate">From Date</param>
    /// <param name="dToDate">To Date</param>
    /// <param name="dFromTime">From Time</param>
    /// <param name="dToTime">To Time</param>
    /// <param name="bIsDeleted">Is Deleted</param>
    /// <param name="iScheduleTypeId">ScheduleType Id</param>
    /// <param name="iInitiateTrainingId">Initiate Training Id</param>
    /// <param name="sInitiateDocNo">Initiate Document No</param>
    public TrainingSchedule_DetailsDS(int iBodyId, int iTrainingScheduleId, int iTrainingRequestId, int iEmpId, int iVenueId,
                                      int iTrainerId, int iCourseId, Int64 dFromDateTime, Int64 dToDateTime,
                                      string sEmpName, string sVenue, string sTrainer, string sCourse, Int64 dFromDate,
                                      Int64 dToDate, Int64 dFromTime, Int64 dToTime, bool bIsDeleted, short iScheduleTypeId,
                                      int iInitiateTrainingId, string sInitiateDocNo, string sFromDate, string sToDate,
                                      string sFromTime, string sToTime)
    {
        // All parameters are assigned by name, so the assignment order does not matter. Positional
        // callers must still pass iTrainingRequestId third, even though it is assigned further
        // down.
        this.iBodyId = iBodyId;
        this.iTrainingScheduleId = iTrainingScheduleId;
        this.iEmpId = iEmpId;
        this.iVenueId = iVenueId;
        this.iTrainerId = iTrainerId;
        this.iCourseId = iCourseId;
        // The combined from/to date-times are stored alongside the separate date and time parts.
        // Each comes straight from its own argument, and none is computed from the others.
        this.dFromDateTime = dFromDateTime;
        this.dToDateTime = dToDateTime;
        this.sEmpName = sEmpName;
        this.sVenue = sVenue;
        this.sTrainer = sTrainer;
        this.sCourse = sCourse;
        this.dFromDate = dFromDate;
        this.dToDate = dToDate;
        this.dFromTime = dFromTime;
        this.dToTime = dToTime;
        this.iTrainingRequestId = iTrainingRequestId;
        // bIsDeleted is a real bool here, unlike the short flags used in the other training
        // records.
        this.bIsDeleted = bIsDeleted;
        this.iScheduleTypeId = iScheduleTypeId;
        this.iInitiateTrainingId = iInitiateTrainingId;
        this.sInitiateDocNo = sInitiateDocNo;
        // Display strings are stored exactly as passed. They are not derived from the Int64 dates
        // and times, so the two forms can disagree.
        this.sFromDate = sFromDate;
        this.sToDate = sToDate;
        this.sFromTime = sFromTime;
        this.sToTime = sToTime;
    }

    /// <summary>
    /// Body
    /// </summary>
    public int iBodyId { get; set; }

    /// <summary>
    /// Training Schedule Id
    /// </summary>
    public int iTrainingScheduleId { get; set; }

    /// <summary>
    /// Training Request Id
    /// </summary>
    public int iTrainingRequestId { get; set; }

    /// <summary>
    /// Employee Id
    /// </summary>
    public int iEmpId { get; set; }

    /// <summary>
    /// Venue
    /// </summary>
    public int iVenueId { get; set; }

    /// <summary>
    /// Course Id
    /// </summary>
    public int iCourseId { get; set; }

    /// <summary>
    /// Trainer
    /// </summary>
    public int iTrainerId { get; set; }

    /// <summary>
    /// From Date Time
    /// </summary>
    public Int64 dFromDateTime { get; set; }

    /// <summary>
    /// To DateTime
    /// </summary>
    public Int64 dToDateTime { get; set; }

    /// <summary>
    /// Employee Name
    /// </summary>
    public string sEmpName { get; set; }

    /// <summary>
    /// Venue Name
    /// </summary>
    public string sVenue { get; set; }

    /// <summary>
    /// Trainer Name
    /// </summary>
    public string sTrainer { get; set; }

    /// <summary>
    /// Course Name
    /// </summary>
    public string sCourse { get; set; }

    /// <summary>
    /// From Date
    /// </summary>
    public Int64 dFromDate { get; set; }

    /// <summary>
    /// To Date
    /// </summary>
    public Int64 dToDate { get; set; }

    /// <summary>
    /// From Time
    /// </summary>
    public Int64 dFromTime { get; set; }

    /// <summary>
    /// To Time
    /// </summary>
    public Int64 dToTime { get; set; }

    /// <summary>
    /// Is Deleted
    /// </summary>
    public bool bIsDeleted { get; set; }
    
    /// <summary>
    /// Schedule Type Id
    /// </summary>
    public short iScheduleTypeId { get; set; }
    
    /// <summary>
    /// Initiate Training Id
    /// </summary>
    public int iInitiateTrainingId { get; set; }

    /// <summary>
    /// Initiate Document No
    /// </summary>
    public string sInitiateDocNo { get; set; }

    /// <summary>
    /// From Date to be displayed
    /// </summary>
    public string sFromDate { get; set; }
    /// <summary>
    /// To Date to be displayed
    /// </summary>
    public string sToDate { get; set; }
    /// <summary>
    /// From Time to be displayed
    /// </summary>
    public string sFromTime { get; set; }
    /// <summary>
    /// To Time to be displayed
    /// </summary>
    public string sToTime { get; set; }

    /// <summary>
    /// iVersion is set by neither constructor, so it stays 0 until a caller assigns it.
    /// </summary>
    public int iVersion { get; set; }
}
