/*
 * Holds one training feedback header tied to a training schedule, a course and an initiated
 * training exam. It carries document number, date and audit fields, with per-employee scores in a
 * list of TrainingFeedback_DetailsDS.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

[Serializable]
public class TrainingFeedbackDS : IEntityBase
{
    public TrainingFeedbackDS()
    {
    }

    /// <summary>
    /// Copies ten arguments, setting dDate and dCreatedDate separately. iVersion stays 0 and
    /// trainingFeedback_DetailsDS stays null, so rows cannot be added until a list is assigned.
    /// </summary>
    public TrainingFeedbackDS(int iTransId, int iTrainingScheduleId, int iCreatedBy, long dCreatedDate, int iModifiedBy, long dModifiedDate, int iCourseId, string sDocNo, long dDate, int iInitiateTrainingExamId)
    {
        this.iTransId = iTransId;
        this.iTrainingScheduleId = iTrainingScheduleId;
        this.iCreatedBy = iCreatedBy;
        this.dCreatedDate = dCreatedDate;
        this.iModifiedBy = iModifiedBy;
        this.dModifiedDate = dModifiedDate;
        this.iCourseId = iCourseId;
        this.sDocNo = sDocNo;
        this.dDate = dDate;
        this.iInitiateTrainingExamId = iInitiateTrainingExamId;
      
    }

   
    public int iTransId { get; set; }
    public int iTrainingScheduleId { get; set; }
    public int iCreatedBy { get; set; }
    public long dCreatedDate { get; set; }
    public int iModifiedBy { get; set; }
    public long dModifiedDate { get; set; }

    public int iVersion { get; set; }
    public int iCourseId { get; set; }
    public string sDocNo { get; set; }
    public long dDate { get; set; }
    public int iInitiateTrainingExamId { get; set; }
    public List<TrainingFeedback_DetailsDS> trainingFeedback_DetailsDS { get; set; }

}
