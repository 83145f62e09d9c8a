/*
 * Holds the result for one question inside an online exam result: the question, the time spent on
 * it, feedback, marks, a status, and the answer in both short and descriptive form. Each value is
 * a plain settable property on an EntityBase subclass.
 */
using ObdeLix.Infrastructure;

public class CalculationReportDetailsDS : EntityBase
{
    public CalculationReportDetailsDS()
    {



    }

    /// <summary>
    /// Copies each argument to the property of the same name. iVersion is not a parameter, so it
    /// stays 0 unless it is set afterwards.
    /// </summary>
    public CalculationReportDetailsDS(int iBodyId,int iOnlineExamResultId, int iQuestionBankId, double fTimeSpendforQuestoion, string sQuestionFeedback, double fQuestionMarks, int iStatus, string sDescriptiveanswer, string sAnswer)
    {
        this.iBodyId = iBodyId;
        this.iOnlineExamResultId = iOnlineExamResultId;
        this.iQuestionBankId = iQuestionBankId;
        this.fTimeSpendforQuestoion = fTimeSpendforQuestoion;
        this.sQuestionFeedback = sQuestionFeedback;
        this.fQuestionMarks = fQuestionMarks;
        this.iStatus = iStatus;
        this.sDescriptiveanswer = sDescriptiveanswer;
        this.sAnswer = sAnswer;

    }
    public string sAnswer { get; set; }
    public string sDescriptiveanswer { get; set; }
    public int iBodyId { get; set; }
    public int iOnlineExamResultId { get; set; }              
    public int iQuestionBankId {get; set;}
    public double fTimeSpendforQuestoion {get; set;} 
    public string sQuestionFeedback {get; set;}
    public double fQuestionMarks { get; set; }
    public int iStatus { get; set; }
    public int iVersion { get; set; }  
}
