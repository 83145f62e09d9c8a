/*
 * Holds training-exam data for candidates. CandidateTrainingDS is one candidate's course attempt
 * with score, grade and exam timing, and CandidateTrainingResultDS is one answered question with
 * its marks, weightage and feedback texts. Neither class has a constructor or derives from
 * EntityBase.
 */
#region NameSpaces

using Focus.DashBoard.DataStructs;
using ObdeLix.Infrastructure;

#endregion

namespace ObdeLix.DS
{
    #region CandidateTrainingDS

    public class CandidateTrainingDS
    {
        public int iCandidateId { get; set; }
        public int iReferenceId { get; set; }
        public string EmpName { get; set; }
        public string EmpCode { get; set; }
        public int iCourseId { get; set; }
        public string CourseName { get; set; }
        public float fScore { get; set; }
        public string sGrade { get; set; }
        /// <summary>
        /// Exam timing is stored twice: as the strings ExamBegin and ExamEnd, and as the long dates
        /// and int times below. Nothing keeps the two in step.
        /// </summary>
        public string ExamBegin { get; set; }
        public string ExamEnd { get; set; }
        public long iExamStartDate { get; set; }
        public long iExamEndDate { get; set; }
        public int iExamStartTime { get; set; }
        public int iExamEndTime { get; set; }
        public int iBodyId { get; set; }
        public string sRemarks { get; set; }
        public int iModuleId { get; set; }
    }

    #endregion
    #region CandidateTrainingResultDS

    public class CandidateTrainingResultDS
    {
        public string sQuestion { get; set; }
        public string sCorrectAnswerFeedback { get; set; }
        public string sWrongAnswerFeedBack { get; set; }
        public float fQuestionMarks { get; set; }
        public float fWeightage { get; set; }
        public int iStatus { get; set; }
        public int iQuestionBankId { get; set; }
        public int iCandidateId { get; set; }
        public int iQuestionPaperSetupId { get; set; }
        public int iReferenceId { get; set; }
        /// <summary>
        /// Both answers are strings, so comparing them is a plain text comparison unless the reader
        /// parses them.
        /// </summary>
        public string sActualAnswer { get; set; }
        public string sUserAnswer { get; set; }

    }

    #endregion
}
