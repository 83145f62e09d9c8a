/// <summary>
/// Flat carrier that joins employee, training schedule, course, question paper and exam identifiers
/// with a float score, an attachment type, a URL and display names. It is the only class here
/// without [Serializable], and it has no constructor, so its properties start at 0 or null until
/// set.
/// </summary>
public class EmployeeTraining_QuestionPaper
{
    public int iEmpId { get; set; }
    public string sEmpName { get; set; }
    public int iTrainingScheduleId { get; set; }
    public string sTrainingScheduleDocNo { get; set; }
    public int iCourseId { get; set; }
    public string sCourseName { get; set; }
    public int iQuestionPaperId { get; set; }
    public float fScore { get; set; }
    public string sDocNo { get; set; }
    public int iInitiateTrainingExamId { get; set; }
    public int iInitiateOnlineTrainingId { get; set; }
    public int iInitiateTrainingId { get; set; } 
    public int bAttachmentType { get; set; }
    public string sUrl { get; set; }
    public int iModuleId { get; set; }
    public int bIsShowResult { get; set; }
    public int iBodyId { get; set; }
}
