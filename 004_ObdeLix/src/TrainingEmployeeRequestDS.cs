using System;
using ObdeLix.Infrastructure;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;


/// <summary>
/// Training request row that joins employee, course, venue and trainer with schedule data and three
/// filter ids. Unlike the schedule record, it does not derive from EntityBase.
/// </summary>
[Serializable]
public class TrainingEmployeeRequestDS
{
    /// <summary>
    /// Will construct Training Employee Request
    /// </summary>
    public TrainingEmployeeRequestDS()
    { }


    /// <summary>
    /// Construct Object for Get Training Employee Request Details
    /// </summary>
    /// <param name="iTrainingRequestId">Identification key of TrainingRequest</param>
    /// <param name="iEmpId">Identification Key of the Employee</param>
    /// <param name="iCourseId">Identification key of Course</param>
    /// <param name="iVenueId">Identification Key of Venue</param>
    /// <param name="iTrainerId">Identification Key of Trainer</param>
    /// <param name="sEmpName">Employee Name</param>
    /// <param name="sCourse">Course Name</param>
    /// <param name="sTrainer">Trainer Name</param>
    /// <param name="sVenue">Venue Name</param>
    /// <param name="bIsMapped">Is Mapped</param>
    /// <param name="iSelectedVenueDetailsRow">Selected Row For Grid Row Update</param>
    /// <param name="iTrainingScheduleId">Identification Key of TrainingSchedule</param>
    /// <param name="iCapacity">Capacity</param>
    /// <param name="dTrainingFromDate">Training Schedule From Date</param>
    /// <param name="dTrainingToDate">TrainingSchedule To Date</param>
    /// <param name="dTrainingFromTime">Training Schedule From Time</param>
    /// <param name="dTrainingToTime">Training ScheduleTo Time</param>
    /// <param name="dRequestFromDate">RequestFrom Date</param>
    /// <param name="dRequestToDate">Request To Date</param>
    public TrainingEmployeeRequestDS(int iTrainingRequestId, int iEmpId,int iCourseId,int iVenueId,
        int iTrainerId,string sEmpName,string sCourse,string sTrainer,string sVenue,short bIsMapped,
        int iSelectedVenueDetailsRow,int iTrainingScheduleId,int iCapacity,Int64 dTrainingFromDate,
        Int64 dTrainingToDate, Int64 dTrainingFromTime, Int64 dTrainingToTime,Int64 dRequestFromDate,
        Int64 dRequestToDate,string sDocNo,string sRemarks,int iInitiateTrainingId,short iScheduleTypeId,
        int iRequestedBy, short iTrainingTypeId, int iInitiateTrainingFilterId, short iScheduleTypeFilterId, int iRequestedByFilterId)
    {
        // Assignments are by name, so their order does not matter. Positional callers still pass
        // sTrainer before sVenue, which is the reverse of the order in which they are assigned
        // below.
        this.iTrainingRequestId = iTrainingRequestId;
        this.iEmpId = iEmpId;
        this.iCourseId = iCourseId;
        this.iVenueId = iVenueId;
        this.iTrainerId = iTrainerId;
        this.sEmpName = sEmpName;
        this.sCourse = sCourse;
        this.sVenue = sVenue;
        this.sTrainer = sTrainer;
        // bIsMapped is a short flag, not a bool, so any comparison must be against the numeric
        // values the callers use.
        this.bIsMapped = bIsMapped;
        // Row index used to write back to a grid row. It is stored as given and is not checked
        // against any grid size.
        this.iSelectedVenueDetailsRow = iSelectedVenueDetailsRow;
        this.iTrainingScheduleId = iTrainingScheduleId;
        this.iCapacity = iCapacity;
        this.dTrainingFromDate = dTrainingFromDate;
        this.dTrainingToDate = dTrainingToDate;
        this.dTrainingFromTime = dTrainingFromTime;
        this.dTrainingToTime = dTrainingToTime;
        this.dRequestFromDate = dRequestFromDate;
        this.dRequestToDate = dRequestToDate;
        this.sDocNo = sDocNo;
        this.sRemarks = sRemarks;
        // iScheduleTypeId and iScheduleTypeFilterId are both short, while the other ids and filter
        // ids are int. Copying between the plain and filter forms must respect these widths.
        this.iScheduleTypeId = iScheduleTypeId;
        this.iInitiateTrainingId = iInitiateTrainingId;
        // Each *FilterId sits beside its plain id (iRequestedBy, iInitiateTrainingId,
        // iScheduleTypeId). The constructor copies the two sets independently, so a caller can
        // pass different values for a field and its filter.
        this.iRequestedByFilterId = iRequestedByFilterId;
        this.iRequestedBy = iRequestedBy;
        // iTrainingTypeId has no matching filter id, unlike the schedule type, initiate training
        // and requested-by values.
        this.iTrainingTypeId = iTrainingTypeId;
        this.iInitiateTrainingFilterId = iInitiateTrainingFilterId;
        this.iScheduleTypeFilterId = iScheduleTypeFilterId;

    }

   /// <summary>
    /// Training Request ID
   /// </summary>
    public int iTrainingRequestId{ get; set; }

    /// <summary>
    /// Employee Id
    /// </summary>
    public int iEmpId { get; set; }
    
     /// <summary>
    /// Course ID
     /// </summary>
    public int iCourseId { get; set; }

    /// <summary>
    /// Venue Id
    /// </summary>
    public int iVenueId { get; set; }

    /// <summary>
    /// Trainer Id
    /// </summary>
    public int iTrainerId { get; set; }

    /// <summary>
    /// Employee Name
    /// </summary>
    public string sEmpName { get; set; }

    /// <summary>
    /// Course
    /// </summary>
    public string sCourse { get; set; }

    /// <summary>
    /// Trainer
    /// </summary>
    public string sTrainer { get; set; }

    /// <summary>
    /// Venue
    /// </summary>
    public string sVenue { get; set; }

    /// <summary>
    /// IsMapped
    /// </summary>
    public short bIsMapped { get; set; }
    
    /// <summary>
    /// Selected Venue Details Row
    /// </summary>
    public int iSelectedVenueDetailsRow { get; set; }

    /// <summary>
    /// Training Schedule Id
    /// </summary>
    public int iTrainingScheduleId { get; set; }
   
    /// <summary>
    /// Capacity
    /// </summary>
    public int iCapacity { get; set; }

    /// <summary>
    /// Training Schedule From Date
    /// </summary>
    public Int64 dTrainingFromDate { get; set; }
    
    /// <summary>
    /// Training Schedule To Date
    /// </summary>
    public Int64 dTrainingToDate { get; set; }
    
    /// <summary>
    /// Training Schedule From Time
    /// </summary>
    public Int64 dTrainingFromTime { get; set; }
   
    /// <summary>
    /// Training Schedule To Time
    /// </summary>
    public Int64 dTrainingToTime { get; set; }
    
    /// <summary>
    /// Request From Date
    /// </summary>
    public Int64 dRequestFromDate { get; set; }
  
    /// <summary>
     /// Request To Date
     /// </summary>
    public Int64 dRequestToDate { get; set; }

    /// <summary>
    /// Document Number
    /// </summary>
    public string sDocNo { get; set; }

    /// <summary>
    /// Remarks
    /// </summary>
    public string sRemarks { get; set; }

    /// <summary>
    /// Schedule Type
    /// </summary>
    public short iScheduleTypeId { get; set; }

    /// <summary>
    /// Initiate Training
    /// </summary>
    public int iInitiateTrainingId { get; set; }

    /// <summary>
    /// Requested By
    /// </summary>
    public int iRequestedBy { get; set; }

    /// <summary>
    /// Training Type
    /// </summary>
    public short iTrainingTypeId { get; set; }

    /// <summary>
    /// Schedule Type Filter Id
    /// </summary>
    public short iScheduleTypeFilterId { get; set; }

    /// <summary>
    /// Initiate Training Filter Id
    /// </summary>
    public int iInitiateTrainingFilterId { get; set; }

    /// <summary>
    /// Requested By Filter Id
    /// </summary>
    public int iRequestedByFilterId { get; set; }

}
