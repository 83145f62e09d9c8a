/*
 * Holds one training attendance header, derived from EntityBase and keyed by iTransId. It carries
 * the training date, schedule, course, document number and audit fields. The per-employee rows sit
 * in a list of TrainingAttendance_DetailsDS.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

[Serializable]
public class TrainingAttendanceDS : EntityBase
{
    public TrainingAttendanceDS()
    {
    }

    /// <summary>
    /// Copies nine arguments. iVersion stays 0 and the detail list stays null, as with the
    /// parameterless constructor, so the list must be created before rows are added.
    /// </summary>
    public TrainingAttendanceDS(int iTransId, long dTrainingDate, int iTrainingScheduleId,int iCreatedBy, long dCreatedDate, int iModifiedBy, long dModifiedDate, int iCourseId, string sDocNo)
    {
        this.iTransId = iTransId;
        this.dTrainingDate = dTrainingDate;
        this.iTrainingScheduleId =iTrainingScheduleId; 
        this.iCreatedBy = iCreatedBy; 
        this.dCreatedDate = dCreatedDate;
        this.iModifiedBy = iModifiedBy;
        this.dModifiedDate = dModifiedDate; 
        this.iCourseId = iCourseId;
        this.sDocNo = sDocNo;
    }

    public int iTransId { get; set; }
    public long dTrainingDate { get; set; }
    public int iTrainingScheduleId { get; set; }
    public int iCreatedBy { get; set; }
    public long dCreatedDate { get; set; }
    public int iModifiedBy { get; set; }
    public long dModifiedDate { get; set; }
    public int iCourseId { get; set; }
    public string sDocNo { get; set; }

    public int iVersion { get; set; }

    public List<TrainingAttendance_DetailsDS> trainingAttendance_DetailsDS { get; set; }
}
