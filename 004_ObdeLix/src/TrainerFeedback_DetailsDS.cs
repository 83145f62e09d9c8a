/*
 * Holds one question's row in trainer feedback: the employee, the question bank entry, time spent
 * and marks as doubles, a long status, the question feedback, and the descriptive or selected
 * answer as strings.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class TrainerFeedback_DetailsDS : IEntityBase
{
    public TrainerFeedback_DetailsDS()
    {
    }

    /// <summary>
    /// Sets all ten arguments, leaving only iVersion at 0. Each row carries its own
    /// iTrainerFeedbackId, and nothing in these classes copies it from TrainerFeedbackDS when a row
    /// is added to that list.
    /// </summary>
    public TrainerFeedback_DetailsDS(int iBodyId, int iTrainerFeedbackId, int iEmpId, int iQuestionBankId, double fTimeSpendforQuestoion, string sQuestionFeedback, double fQuestionMarks, long iStatus, string sDescriptiveAnswer, string sSelectedAnswer)
    {
        this.iBodyId = iBodyId;
        this.iTrainerFeedbackId = iTrainerFeedbackId;
        this.iEmpId = iEmpId;
        this.iQuestionBankId = iQuestionBankId;
        this.fTimeSpendforQuestoion = fTimeSpendforQuestoion;
        this.sQuestionFeedback = sQuestionFeedback;
        this.fQuestionMarks = fQuestionMarks;
        this.iStatus = iStatus;
        this.sDescriptiveAnswer = sDescriptiveAnswer;
        this.sSelectedAnswer = sSelectedAnswer;
    }

    public int iBodyId { get; set; }
    public int iTrainerFeedbackId { get; set; }
    public int iEmpId { get; set; }
    public int iQuestionBankId { get; set; }
    public double fTimeSpendforQuestoion { get; set; }
    public string sQuestionFeedback { get; set; }
    public double fQuestionMarks { get; set; }
    public long iStatus { get; set; }
    public string sDescriptiveAnswer { get; set; }
    public string sSelectedAnswer { get; set; }

    public int iVersion { get; set; }
}
