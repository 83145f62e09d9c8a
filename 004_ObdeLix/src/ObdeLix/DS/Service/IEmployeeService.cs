/*
 * Declares a broad employee contract with several groups of members. It covers leave and earnings
 * lookups by employee and date, and login, password and lock checks by user name. It also has
 * flow, sequence and authorization id lookups, and saves for appraisal, goal sheet, training and
 * probation results. Other members handle attendance eligibility per pay group and period, and
 * email, mobile, role and shortcut helpers. Dates travel as long values throughout, and several
 * lookups return extra results through ref parameters.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;
    using System.Net.Http;

    /// <summary>
    /// Unlike most contracts in this namespace, it does not derive from IServiceBase, so
    /// implementers owe only the members listed here.
    /// </summary>
    public interface IEmployeeService
    {
        /// <summary>
        /// PayScreenType defaults to 0 when omitted; a parameterless getLeaveDetails overload
        /// further down returns ValueNamePair entries instead.
        /// </summary>
        EmployeeDS getLeaveDetails(int iEmpId, long iRevesionDate, long dToDate, int PayScreenType = 0);
        /// <summary>
        /// ArrearRevisedDate defaults to 0 when a caller omits it.
        /// </summary>
        EmployeeEarningDS getEarningDetails(int iEmpId, long iAsOnDate,long ArrearRevisedDate=0);

        /// <summary>
        /// strErrMsg is passed by ref, so any string the implementation assigns replaces the
        /// caller's.
        /// </summary>
        IEnumerable<EmployeeDS> FindAll(ref string strErrMsg);

        /// <summary>
        /// sCompCode is optional and arrives as null when omitted.
        /// </summary>
        List<int> IsAuthorized(string Username, string Password, bool IsLink, string sCompCode = null);

        int IsFocusUser(int iEmpId);

        List<PendingDocDS> GetPendingDocuments(string Username);

        void SaveAppraisalReport(List<AppriasalRatingDS> appriasalratingDSlst);

        List<AppriasalRatingDS> LoadAppraisalReport(int iLevelid,int iAppraisalid);

        List<int> GetQuestionnairesToEmployee(int Levelid);

        EssEmployeeDetailDS GetEmployeeDetails(int iUserId);

        int GetModuleIdForEmployee(int iEmpid);

       int GetAutherizationLevelId(int Seqid,int Flowid);

        int GetFlowID(int iBodyid);

        List<EssPreveiousAnswersDS> LevelWisePrevAnswrs(int iLevelid, int iBodyid);

        int GetSequenceId(int iAuthid);

        List<int> GetExtraFieldsId(int iSequenceid, int iAuthid);

        void saveextrafields(int iTransid, List<HeaderExtraFieldsDS> headerextrafieldsdSlst, List<FileUploadDS> FileUploadDS);

        int GetESSEmployeeOrgChartID(int iEmpid);

        List<MessageBoardDS> GetMessageBoardItems(int iEmpId);

        int GetAuthIdFromBodyId(int iBodyid);

        int GetTrainigId(int iAuthid);

        List<long> GetLastApprisalDate(int iEmpId);

        /// <summary>
        /// Returns object, so callers must cast to whatever type the implementation supplies.
        /// </summary>
        object GetEmpPhoto(int iMasterId);

        int GetAttendanceId(int iAuthid);

        int GetPromotionId(int iAuthid);

        void IsFinalApproved(int iTransId, object Params = null);

        /// <summary>
        /// Each result pairs an id with an EmpAttn value; loan and leave details are requested only
        /// when the flag, false by default, is set.
        /// </summary>
        List<IdValuePair<EmpAttn>> GetEmployeeAttendanceEligibleDays(int iPayGroupId, int iPayPeriodId, List<RulesConditionsDetailsDS>
            rulesConditionsDetailsDS, bool bLoadLoanLeaveDetails=false);

        /// <summary>
        /// The float variant takes its tag dictionary by ref, so the implementation may replace the
        /// caller's dictionary as well as fill it; iEmpId defaults to 0.
        /// </summary>
        List<IdValuePair<float>> GetEmployeeAttendanceEligibleDays2(int iPayGroupId, int iPayPeriodId, List<RulesConditionsDetailsDS>
          rulesConditionsDetailsDS,ref Dictionary<int,List<IdValuePair<string>>> dictTagValues,int iEmpId=0);

        void SaveGoalSheetTagetReport(List<GoalSheetTargetRatingDS> goalsheetratingDSlst);
        List<GoalSheetPreveiousAnswersDS> LevelWisePrevGoalSheetTargets(int iLevelid, int iBodyid);
        void SaveGoalSheetTracingReport(List<GoalSheetTargetRatingDS> goalsheetracingDSlst);
        List<GoalSheetPreveiousAnswersDS> LevelWisePrevGoalSheetTracking(int iLevelid, int iBodyid);
        /// <summary>
        /// Returns a Dictionary keyed by int rather than the List&lt;int&gt; that IsAuthorized
        /// returns for the same user name and password inputs.
        /// </summary>
        Dictionary<int, string> IsEmployeeAuthorized(string Username, string Password);
        /// <summary>
        /// sNameCode is passed by ref, giving a second result besides the int return.
        /// </summary>
        int GetEmployeeStatus(int iEmpId, long iDate, ref string sNameCode);
        /// <summary>
        /// Both iLeaveTemplate and sNameCode are passed by ref, giving two results besides the int
        /// return.
        /// </summary>
        int GetEmployeeStatusAndLeaveTemplate(int iEmpId, long iDate, ref int iLeaveTemplate, ref string sNameCode);

        int GetGoalSheet(int iAuthid); 
        string GetAppraisalPeriod(int ibodyId);
        string GetGoalSheetPeriod(int ibodyId);
        string GetGoalSheetTrackingPeriod(int ibodyId);
        void UpdateGoalSheetResult(int iGoalsheetid, decimal fScore);

        List<PayslipMonthsDS> GetPayslipMonths(int iFinancialYear);

        int GetLayoutId(string strQuery);
        string GetEmployeeEmail(int iEmpId);

        void SaveAppraisalScore(List<AppraislScoresDS> AppraisalScoreslst);

        void UpdateApprialScore(decimal dscore,int ibodyid,int iScreenId,int iEmpId, int iQuestionBankId, string sDescription);

        List<string> LoadTagDetails(int iEmpId,long dDate,int iPayGroup);

        /// <summary>
        /// The rule condition list is optional and arrives as null when omitted.
        /// </summary>
        List<EmployeeDS> GetEmployeesForRoles(List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);

        void SaveEssEmployeeRoles(List<ESSEmployeeRolesDS> ESSEmployeeRolesDSlst = null);

        int GetEmployeeRole(int iEmpId);

       /// <summary>
       /// csvTransId defaults to an empty string and iDate to 0; GetEmployeeMobileNoList below uses
       /// the same defaults.
       /// </summary>
       List<ValueNamePair> GetEmployeeEmailList(string csvTransId = "", long iDate = 0);

        bool CheckForDateofJoining(int iEmpId, long dDate);

        void ChangeEssPassword(string sPassword);

        double GetLOPDaysFromEmpMaster(int iEmpId);

        void AddShortCutKey(int iMenuId);
        void DeleteShortCutKey(int iMenuId);

        List<int> GetShortcutkeys(int iEmpId);

        List<CandidateTrainingDS> GetCandidateTrainings(int iCandidateId);

        List<CandidateTrainingResultDS> GetCandidateTrainingResultDetails(int iCandidateId, int iRefernceId, int iModuleId);

        int IsPasswordCorrect(string Username, string Password);
        string IsUserNameExists(string Username);

        List<ValueNamePair> LoadEmployeeNames(string SelectedEmps, bool bSelectAll);
        List<ValueNamePair> GetEmployeeMobileNoList(string csvTransId = "", long iDate = 0);

        EssEmployeeDetailDS GetEmployeeGeneralDetails(int iEmpId);

        EssEmployeeDetailDS GetEmployeeContactDetails(int iEmpId);

        void SaveTrainingEvaluationResult(List<AppriasalRatingDS> appriasalratingDSlst);

        void SaveProbationEvaluationResult(List<AppriasalRatingDS> appriasalratingDSlst);

        /// <summary>
        /// Parameterless overload of getLeaveDetails; callers choose it by passing no arguments.
        /// </summary>
        List<ValueNamePair> getLeaveDetails();

        string SaveEssLockedUser(string Username, string Password);
        string IsLockUserCredential(string Username, string Password);

        /// <summary>
        /// All three parameters are optional and default to 0, 0 and null.
        /// </summary>
        string EssChagePasswordValidation(int sUserName = 0, int PasswordPolicyId = 0, string sPassword = null);

        int EssUserFirstLogin(string sname, string spassword);

        int EnvalidEssPwdAttempt(string Username, string Password);

        string GetEssPasswordTemplateName(int EssTemplateId);
        string GetEssMyDoc(int iEssMyDocId);
        string GetEssProfileName(int iEssProfileId);
        string GetEssRoleName(int iEssRoleId);
    }
}
