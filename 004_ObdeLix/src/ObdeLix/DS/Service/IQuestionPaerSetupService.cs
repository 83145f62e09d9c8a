/*
 * Declares the question paper setup contract on top of IServiceBase. It has one
 * request-to-response FindBy and many typed methods that read or write exam papers, answers,
 * results, feedback, goal sheets and codes. Many parameters are optional with zero or null
 * defaults, so callers can pass only the ids they have.
 */
using ObdeLix.DS;
using ObdeLix.DS.Common;
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Service
{
    public interface IQuestionPaerSetupService : IServiceBase
    {
        IResponseMessage FindBy(IRequestMessage requestMessage);

        OnlineExamDS GetExamRules(int iQpsId = 0);

        List<ExamPaperDS> GetExamPaperService(int iQpsId = 0, int iModuleId = 0, int iReferenceId = 0);

        List<int> GetCorrectAnswers(int iQbankId = 0, int iQtypeId = 0);

        int SaveOnlineExamResult(CalculationReportDS objCalculationReportDS);

        void StoreFeedback(string feedback = null, int iQuestionbankid = 0, int iCandiateId = 0, int iQueestionPaperSetupId = 0);

        List<UpdateMarksDetailsDS> GetEvaluationDetails(long fdate = 0, long tdate = 0, int round = 0, int position = 0, int jobrequest = 0, int status = 0);

        void UpdateMarks(int iTransid = 0, decimal score = 0);

        List<ScaleBasedDS> GetScaleValues(int iScaleMasterID = 0);

        List<GradeBasedDS> GetGradeValues(int iGradeMasterID = 0);

        void DeleteQPSDetails(int iQPSID = 0, int iSETID = 0);

        List<string> GetQuestionnaireName(List<int> QuestionnairIds);

        List<ExamPaperDS> GetExamPaperRepositoryFromQuestionnaire(int iQpsId = 0, int iLayoutId = 0);

        List<ExamPaperAnswersDS> GetExamPaperanswerServiceForQuestionnaire(int iQpsId = 0, int iQbId = 0);

        /// <summary>
        /// Takes an email and a password as plain strings and returns an EmpNameCodeDS.
        /// </summary>
        EmpNameCodeDS CheckCredentials(string email, string password);

        List<ExamPaperDS> GetGoalSheetFromQuestionnaire(int IQNID,int iGOALSHEETID);

        /// <summary>
        /// Takes a long trace date alongside the employee, questionnaire, goal sheet and level ids,
        /// and none of these has a default.
        /// </summary>
        List<ExamPaperDS> GetGoalSheetQuestionsAccordingFrequency(int iEmpid, int IQNID, long iTracedate, int iGOALSHEETID,int iLevelId);

        List<KPIInformationDS> GetQuestionnairesForGoalSheet(int iGoalSheetID);

        decimal CalcualateScore(int iGoalSheetId);

        List<GoalSheetStatusDS> GetGoalSheetForParticualrAppraisal(int iEmpId, int iInitiateGoalSheetId, int iQuestioonaireId,long iGoalSheetfromdate,long iGoalSheetTodate);

        int IsThisUsed(int iQPSID);

        /// <summary>
        /// Takes the online exam id as a double, unlike the integer ids used by the other members
        /// of this interface.
        /// </summary>
        void DeleteOnlineExam(double iOnlineExamId);

        List<ExamPaperAnswersDS> GetExamPaperanswerService(int iQpsId = 0, List<int> QList = null);

        int TrainingExamTimeinMinutes(int iCandidateId, int iReferenceId);

        /// <summary>
        /// Both parameters have defaults, zero and null, so a caller may supply either one or both.
        /// </summary>
        int getQuestionPaperCode(int iTransId = 0, string sCode = null);
    }
}
