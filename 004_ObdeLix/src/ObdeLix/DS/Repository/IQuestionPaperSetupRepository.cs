/*
 * Declares a QuestionPaperSetupDS repository contract spanning exam papers, online exam results
 * and their details, scoring scales and grades, goal sheets and questionnaires. Result headers and
 * details are saved, updated and deleted through separate methods: SaveExamResult and
 * UpdateExamResult return an int, and the details methods take an iOnlineExamResultId argument
 * that defaults to 0. Most queries also expose a ref string that the call may overwrite alongside
 * its return value.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Repository
{
    public interface IQuestionPaperSetupRepository : IRepositoryBase<QuestionPaperSetupDS>, IEntityBase
    {
        QuestionPaperSetupDS FindBy(QuestionPaperSetupDS questionPaperSetupDS, ref string strErrMsg);
        OnlineExamDS GetRules(int IQPSID, ref string strErrMsg);

        List<ExamPaperDS> GetExamPaperRepository(int IQPSID, int iModuleId, int iReferenceId, ref string strErrMsg);

        List<int> GetAnswerIds(int IQBID, int IQTYPEID, ref string strErrMsg);

        int SaveExamResult(CalculationReportDS objCalculationReportDS);

        /// <summary>
        /// Takes a single CalculationReportDetailsDS; iOnlineExamResultId defaults to 0 when
        /// omitted.
        /// </summary>
        void SaveExamResultDetails(CalculationReportDetailsDS objCalculationReportDSlst, int iOnlineExamResultId = 0);

        int GetOnlineExamId(int iQuestionpapersetupid,int iCandidateId, ref string strErrMsg);

        void UpdateFeedback(string Feedback, int iOnlineExamResultId, int iQuestionbankId);

        /// <summary>
        /// Dates arrive as long values, alongside round, position, job request and status filters
        /// passed as ints.
        /// </summary>
        List<UpdateMarksDetailsDS> GetEvaluationDetails(long fdate, long tdate, int round, int position, int jobrequest, int status, ref string strErrMsg);

        void UpdateMarks(int iTransid, decimal score);
        List<ScaleBasedDS> GetScaleVales(int ScaleMasterID, ref string strErrMsg);

        List<GradeBasedDS> GetGradeValue(int GradeMasterID, ref string strErrMsg);

        string GetQuestionnaireName(int iQuestionnaireId, ref string strErrMsg);

        List<ExamPaperDS> GetExamPaperRepositoryFromQuestionnaire(int IQPSID,int iLayoutId, ref string strErrMsg);

        

        /// <summary>
        /// Takes an email and a password as plain strings and returns an EmpNameCodeDS.
        /// </summary>
        EmpNameCodeDS CheckCredentials(string Email, string Password);

        List<ExamPaperDS> GetGoalSheetFromQuestionnaire(int IQNID, int iGOALSHEETID, ref string strErrMsg);

        List<ExamPaperDS> GetGoalSheetQuestionsAccordingFrequency(int iEmpid, int IQNID, long iTracedate, int iGOALSHEETID, int iLevelId, ref string strErrMsg);

        List<int> GetGoalSheetsForAppriasalPeriod(int iEmpId,int iAppraisalId, int ScreenId, ref string strErrMsg);

        List<KPIInformationDS> GetQuestionnairesForGoalSheet(int iGoalSheetID, ref string strErrMsg);

        decimal CalcualateScore(int iGoalSheetId, ref string strErrMsg);

        List<GoalSheetStatusDS> GetGoalSheetForParticualrAppraisal(int iEmpId, int iInitiateGoalSheetId, int iQuestionnaireID, long iGoalSheetfromdate, long iGoalSheetTodate, ref string strErrMsg);

        int IsThisUsed(int iQPSID, ref string strErrMsg);

        int UpdateExamResult(CalculationReportDS objCalculationReportDS);

        /// <summary>
        /// The delete methods take the result id as a double, while the save and update paths use
        /// int.
        /// </summary>
        void DeleteExamResultDetails(double iOnlineExamResultId);

        /// <summary>
        /// Adds an optional CalculationReportDS to the details update; it is null when omitted.
        /// </summary>
        void UpdateExamResultDetails(CalculationReportDetailsDS objCalculationReportDSlst, int iOnlineExamResultId = 0,CalculationReportDS objCalculationReportDS = null);

        void DeleteExamResult(double iOnlineExamResultId);

        List<ExamPaperAnswersDS> GetExamPaperAnswerRepository(int IQPSID,List<int> QLIST, ref string strErrMsg);
        int TrainingExamTimeinMinutes(int iCandidateId, int iReferenceId);

        /// <summary>
        /// Both arguments are optional and default to 0 and null.
        /// </summary>
        int getQuestionPaperCode(int iTransId = 0, string sCode = null);
    }
}
