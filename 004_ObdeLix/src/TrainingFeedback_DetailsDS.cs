/*
 * One employee's line in training feedback: the score kept as a string, the grade both as
 * iGradeDetailId and as sGrade text, remarks, and employee name and code beside iEmpId.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class TrainingFeedback_DetailsDS : IEntityBase
{
    public TrainingFeedback_DetailsDS()
    {
    }

    /// <summary>
    /// Sets all nine arguments, leaving only iVersion at 0. fScore is a string here, unlike the
    /// float fScore of EmployeeTraining_QuestionPaper, so moving a score between them needs parsing
    /// or formatting.
    /// </summary>
    public TrainingFeedback_DetailsDS(int iBodyId, int iTrainingFeedbackId, int iEmpId, string fScore, int iGradeDetailId, string sRemarks, string sEmpName, string sEmpCode, string sGrade)
    {
        this.iBodyId = iBodyId;

        this.iTrainingFeedbackId = iTrainingFeedbackId;
        this.iEmpId = iEmpId;
        this.fScore = fScore;
        this.iGradeDetailId = iGradeDetailId; 
        this.sRemarks = sRemarks;
        this.sEmpName = sEmpName;
        this.sEmpCode = sEmpCode;
        this.sGrade = sGrade;
    }

    public int iBodyId { get; set; }
    public int iTrainingFeedbackId { get; set; }
    public int iEmpId { get; set; }
    public string fScore { get; set; }
    public int iGradeDetailId { get; set; }
    public string sRemarks { get; set; }

    public int iVersion { get; set; }

    public string sEmpName { get; set; }

    public string sEmpCode { get; set; }
    public string sGrade { get; set; }
}
