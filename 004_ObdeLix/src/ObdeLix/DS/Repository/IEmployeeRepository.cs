/*
 * Employee data contract layered on the generic EmployeeDS repository members. Many members are
 * lookups keyed by an employee, body or auth id; others return day lists or employee lists for a
 * date range given as Int64 values. Several credential and password members take and return plain
 * strings. Optional parameters default to 0, null or false, so callers can leave out shift, pay
 * group or filter arguments.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using Focus.Common.DataStructs;

namespace ObdeLix.DS.Repository
{
    public interface IEmployeeRepository : IRepositoryBase<EmployeeDS>, IEntityBase
    {

        EmployeeDS getLeaveDetails(Int32 iEmpId, Int64 iDate);
        EmployeeEarningDS getEarningDetails(Int32 iEmpId, Int64 iDate, Int64 ArrearRevisedDate);

        EmployeeTreeDS GetEmployeeTreeDetails();
        /// <summary>
        /// Returns a list of integers rather than a bool; sCompCode is optional and defaults to
        /// null.
        /// </summary>
        List<int> IsAuthorized(string Username,string Password, bool IsLink, string sCompCode=null);
        int IsFocusUser(int iEmpId);
        List<PendingDocDS> GetPendingDocuments(string UserName);
        void SaveAppraisalReport(AppriasalRatingDS appraisalratingds);
      
        List<AppriasalRatingDS> LoadAppraisalReport(int iLevelid, int iAppraisalid);
        List<int> GetQuestionnairesToEmployee(int Levelid);
        EssEmployeeDetailDS GetEmployeeDetails(Int32 iUserId);
        int GetModuleIdForEmployee(Int32 iEmpid);
        int GetFlowID(Int32 iBodyid);
        int GetAutherizationLevelId(int FlowId, Int32 SequenceId);
        int GetSequenceId(Int32 iAuthid);
        /// <summary>
        /// The four day-list queries here share one signature: an employee id, an Int64 from and to
        /// date, and optional shift and pay group ids that default to 0.
        /// </summary>
        List<Int64> getPublicHolidays(int EmpId, Int64 dfromDate, Int64 dToDate, int iShiftId = 0, int iPayGroupId = 0);
        List<Int64> getWeeklyOffs(int EmpId, Int64 dfromDate, Int64 dToDate, int iShiftId=0,int iPayGroupId=0);
        List<Int64> getOnlyPublicHolidays(int EmpId, Int64 dfromDate, Int64 dToDate, int iShiftId=0,int iPayGroupId=0);
        List<Int64> getOptionalHolidays(int EmpId, Int64 dfromDate, Int64 dToDate, int iShiftId=0,int iPayGroupId=0);
        List<EssPreveiousAnswersDS> LevelWisePrevAnswrs(Int32 Levelid, Int32 iBodyid);
        List<Int32> GetExtraFieldsId(Int32 iSequenceid, Int32 iAuthid);
        /// <summary>
        /// lstFileUploadDS is optional, so callers may pass only the transaction id and the extra
        /// field list.
        /// </summary>
        void SaveExtraFields(Int32 iTransid, List<HeaderExtraFieldsDS> lstextrafieldsdslst, List<FileUploadDS> lstFileUploadDS = null);
        Int32 GetESSEmployeeOrgChartID(Int32 iEmpid);
        /// <summary>
        /// bShowOnlySubordinates defaults to false, so callers may omit it.
        /// </summary>
        List<OrganizationFlowDS> GetESSEmployeeOrgChart(List<EssOrgFilterFileds> ESSOrgChartFields, Int32 iOrgchartId, Int32 iEmpId, bool bShowOnlySubordinates = false);
        List<MessageBoardDS> GetMessageBoardItems(Int32 iEmpId);
        int GetAuthIdFromBodyId(int iBodyId);
        int GetTrainigId(int iAuthid);
        List<Int64> GetLastApprisalDate(int iEmpId);
        Object GetEmpPhoto(int iMasterId);
        int GetAttendanceId(Int32 iAuthid);
        Int32 GetPromotionId(Int32 iAuthid);
        void UpdateHike(Int32 iGradeid, decimal dHike, Int32 iTransid);
        /// <summary>
        /// bLoadLoanLeaveDetails defaults to false, and each result pairs an id with an EmpAttn
        /// value.
        /// </summary>
        List<IdValuePair<EmpAttn>> GetEmployeeAttendanceEligibleDays(int iPayGroupId, int iPayPeriodId, Int64 iStDate, Int64 iEndDate,List<RulesConditionsDetailsDS> rulesConditionsDetailsDS,bool bLoadLoanLeaveDetails=false);
        /// <summary>
        /// Unlike the first variant, this returns a float per id and also fills dictTagValues
        /// through ref, so the caller's dictionary variable must be assigned before the call;
        /// iEmpId defaults to 0.
        /// </summary>
        List<IdValuePair<float>> GetEmployeeAttendanceEligibleDays2(int iPayGroupId, int iPayPeriodId, Int64 iStDate, Int64 iEndDate, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS, ref Dictionary<int, List<IdValuePair<string>>> dictTagValues, int iEmpId = 0);
        List<EmployeeDS> GetEmployees_DynamicFilter(int iEmpId = 0, string strFilter = null);
        void SaveGoalSheetTargetReport(GoalSheetTargetRatingDS goalsheettargetratingds);
        List<GoalSheetPreveiousAnswersDS> LevelWisePrevGoalSheetTargets(Int32 Levelid, Int32 iBodyid);
        List<Dictionary<int,int>> GetMaxTargetValue(Int32 iGoalSheetId);
        void SaveGoalSheetTrackingReport(GoalSheetTargetRatingDS goalsheettargetratingds);
        List<GoalSheetPreveiousAnswersDS> LevelWisePrevGoalSheetTracking(Int32 Levelid, Int32 iBodyid);
        /// <summary>
        /// Returns an int-to-string dictionary, whereas IsAuthorized returns a list of ints.
        /// </summary>
        Dictionary<int,string> IsEmployeeAuthorized(string Username, string Password);
        int GetFocusUserEmpId(int iUserId);
        /// <summary>
        /// sNameCode is a ref string that the implementation can overwrite alongside the int it
        /// returns.
        /// </summary>
        int GetEmployeeStatus(Int32 iEmpId, Int64 iDate, ref string sNameCode);
        /// <summary>
        /// Has the same inputs as GetEmployeeStatus plus a ref iLeaveTemplate, so one call can hand
        /// back two extra values.
        /// </summary>
        int GetEmployeeStatusAndLeaveTemplate(Int32 iEmpId, Int64 iDate, ref int iLeaveTemplate, ref string sNameCode);
        int GetGoalSheet(Int32 iAuthid);
        List<EmployeeEarningDetailsDS> GetEmployeeEarningDetails();
        List<EmployeeEarningDetailsDS> GetEmployeeDeductionDetails();
        /// <summary>
        /// Takes the column list as an untyped object; the dependent variant below makes the same
        /// argument optional with a null default.
        /// </summary>
        List<IdNamePair> GetExpiryBasedColumns(object ExpiryBasedColumnsList);
        List<ValueNamePair> GetDependentExpiryBasedColumns(object ExpiryBasedColumnsList=null);
        string GetGoalSheetPeriod(int ibodyId);
        string GetAppraisalPeriod(int ibodyId);
        string GetGoalSheetTrackingPeriod(int ibodyId);
        void UpdateGoalSheetResult(int iGoalsheetid, decimal fScore);
        List<PayslipMonthsDS> GetPayslipMonths(int iFinancialYear);
        String GetEmployeeEmail(Int32 iEmpId);

        List<IdNamePair> LoadExpiryBasedColumns();
        List<string> LoadTagDetails(List<int> iFieldIdList, int iEmpId, Int64 dDate);

        void SaveAppraisalScore(AppraislScoresDS AppraisalScoreslst);
        void UpdateApprialScore(decimal fScore, int iBodyId, int iScreenId, int iEmpId, int iQuestionBankId, string sDescription);
        List<EmployeeDS> GetEmployeesForRoles(List<RulesConditionsDetailsDS> rulesConditionsDetailsDS=null);
        void SaveEssEmployeeRoles(ESSEmployeeRolesDS esssemployeerolesds);
        int CheckforRole(int iEmpId = 0);
        void UpdateEssEmployeeRoles(ESSEmployeeRolesDS esssemployeerolesds);
        int GetEmployeeRole(Int32 iEmpId);
        /// <summary>
        /// Both arguments are optional; GetEmployeeMobileNoList takes the same pair with the same
        /// defaults.
        /// </summary>
        List<ValueNamePair> GetEmployeeEmailList(String csvTransId = "", long iDate = 0);
        int GetPayGroup(int iEmpId=0);

        int CheckForDateJoining(Int32 iEmpId, Int64 dDate);
        List<IdNamePair> PayGroupBasedList(int iTransId, Int32 PayGroup, string sTableName);
        List<int> GetEmployeeListCount(int iPayGroupId, int iPayPeriodId, Int64 iStDate, Int64 iEndDate, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS);
        double GetLOPDaysFromEmpMaster(int iEmpId);
        void ChangeEssPassword(String sPassword);
        void AddShortCutKey(int iMenuId);
        void DeleteShortCutKey(int iMenuId);
        List<int> GetShortcutkeys(int iEmpId);
        /// <summary>
        /// isGeneralCalendar is an Int32 with a default of 0, not a bool.
        /// </summary>
        List<IdNamePair> LoadEmployeeInformationColumns(Int32 isGeneralCalendar = 0);
        List<IdNamePair> LoadEmployeeBankDetails();

        List<CandidateTrainingDS> GetCandiateTraings(int iCandiateId);
        List<CandidateTrainingResultDS> GetCandidateTrainingResultDetails(int iCandidateId, int iRefernceId, int iModuleId);
        int IsUserNameExists(String Username);
        int IsPasswordCorrect(String Username, String Password);

        List<ValueNamePair> LoadEmployeeNames(string SelectedEmps, bool bSelectAll);
        List<IdNamePair> LoadEmployeeInformationFilterColumns();
        List<ValueNamePair> GetEmployeeMobileNoList(String csvTransId = "", long iDate = 0);
        /// <summary>
        /// strErrMsg is a ref error text placed before the optional ApprovalStatus and LeaveType,
        /// which default to 0 and null.
        /// </summary>
        List<SyncPatternDS> getLeavesCalendarDetails(Int64 dFromDate, Int64 dEndDate, Int32 iEmpId, ref string strErrMsg, Int32 ApprovalStatus = 0,String LeaveType=null);
        List<CalendarViewColorCodeDS> GetLegendInformation(Int64 dFromDate, Int64 dEndDate, Int32 iEmpId);
        EssEmployeeDetailDS GetEmployeeGeneralDetails(Int32 iEmpId);
        EssEmployeeDetailDS GetEmployeeContactDetails(Int32 iEmpId);
        void SaveTrainingEvaluationResult(AppriasalRatingDS appraisalratingds);
        void SaveProbationEvaluationResult(AppriasalRatingDS appraisalratingds);
        List<ValueNamePair> getLeaveDetails();
        double GetLOPAdjAgaintLates(Int32 iEmpId, Int64 iStDate, Int64 iEndDate);
        /// <summary>
        /// Both the column and the employee id are passed as strings.
        /// </summary>
        String getEmployeePassword(String strColumn, String EmpId);
        int EnvalidEssPwdAttempt(String Username, string Password);

        /// <summary>
        /// These two lock-related calls return String results rather than numeric codes.
        /// </summary>
        String SaveEssLockedUser(String Username, String Password);
        String IsLockUserCredential(String Username, String Password);
        int EssUserFirstLogin(string sname, string spassword);
        /// <summary>
        /// The create, change and validation password methods default every argument, with 0 for
        /// ids and null for passwords.
        /// </summary>
        string OnEssCreatePassword(int sUserID =0, string password=null);

        string OnEssChangePassword(int sUserID=0, string sPassword=null);

        string EssChagePasswordValidation(int sUserID = 0, int PasswordPolicyId = 0, string sPassword = null);
        String GetEssPasswordTemplateName(int EssTemplateId);
        String GetEssMyDoc(int iEssMyDocId);
        String GetEssProfileName(int iEssProfileId);
        String GetEssRoleName(int iEssRoleId);
        /// <summary>
        /// Each tuple carries an int, two strings and an int, read by position as Item1 to Item4.
        /// </summary>
        List<Tuple<int, string, string, int>> LoadEmployeeInformationColumnsForRD();

        /// <summary>
        /// Returns nothing; the user name, password and login name come back through the three ref
        /// strings, which must be assigned before the call.
        /// </summary>
        void GetUserCredentials(int iUserId,ref string sUserName, ref string sPassword, ref string sLoginName);

        List<ValueNamePair> LoadEmployeeInformationColumnsForNewReportFields();

        List<Priority_WeeklyOffsDS> GetPriorityOrder();
        /// <summary>
        /// Takes a calendar id directly, whereas getCalendarId below finds one from an employee, a
        /// date range and optional shift and pay group ids.
        /// </summary>
        List<Int64> getNonWorkingDaysByCalendarId(int iCalenderId, Int64 dfromDate, Int64 dToDate);
        int getCalendarId(int EmpId, Int64 dfromDate, Int64 dToDate, int iShiftId = 0, int iPayGroupId = 0);

    }
}
