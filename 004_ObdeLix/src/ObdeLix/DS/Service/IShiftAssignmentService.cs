/*
 * Declares the shift assignment contract on top of IServiceBase. One member is request-to-response
 * and the rest are typed. The loaders take a long date range, a record id and an optional list of
 * rule conditions. The save and delete methods for automatic assignment take no id. The roster
 * methods are keyed by employee, roster, request and assignment ids or by lists of ValueNamePair
 * tags.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DS.Common;


namespace ObdeLix.DS.Service
{
    public interface IShiftAssignmentService : IServiceBase
    {
        IResponseMessage GetShiftAssignmentCalendarInformation(IRequestMessage requestMessage);

        int GetShiftDetails(int id, long dDate);

        /// <summary>
        /// The rule condition list is optional and defaults to null. The weekly and daily loaders
        /// and CheckShiftAlreadyExists share this same signature.
        /// </summary>
        List<ShiftAssignment_DetailsDS> LoadAllEmployees(long dFromDate, long dToDate, int iRecordId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);

        void AutomaticShiftAssignmentSave(AutomaticShiftAssignmentDS AutomaticShiftassignmentDS);

        AutomaticShiftAssignmentDS LoadAutomaticShiftAssignmentDetails();

        List<AutomaticShiftChange_DetailsDS> LoadAutomaticShiftChangeDetails();

        /// <summary>
        /// Takes no arguments, so nothing in the signature chooses which automatic assignment is
        /// deleted.
        /// </summary>
        void DeleteAutomaticShiftAssignment();

        void AutoShiftAssignment();

        int IsThisUsed(int iShiftId);

        List<long> GetShiftDateDetails(int ishiftId, int iEmpId, long dDate);

        List<ShiftWeeklyAssignment_DetailsDS> LoadAllEmployeesWeekly(long dFromDate, long dToDate, int iRecordId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);

        List<ShiftDailyAssignment_DetailsDS> LoadAllEmployeesDaily(long dFromDate, long dToDate, int iRecordId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);

        int IsShiftAssihnmentidUsed(int iShiftId);

        List<string> FindSwipeEntryDetails(long FromDate, long ToDate, string EmpIds);

        int RosterShiftAssignmentSave(RosterScheduleDS rosterScheduleDS);

        /// <summary>
        /// Takes the date range as int values rather than the long dates used by the other members
        /// here.
        /// </summary>
        List<RosterEmpAddDS> GetRosterData(int iFromDate, int iToDate, List<RosterEmpTags> lstRosterEmpTags, int iEmpId = 0, int iRosterId = 0);

        RosterScheduleDS GetRosterTimeSlat(int iBodyId);

        List<RosterEmpTags> GetRosterPayTags(int iEmpId = 0);

        /// <summary>
        /// When omitted, iFlag defaults to -1 and the employee id defaults to zero.
        /// </summary>
        int GetRemoveRosterRecord(int iTransId, int iEmpId = 0, int iFlag = -1);

        int CopyWeekRoster(int iShiftAssignId, int iStartDate);

        int RosterEmpReAssign(int iEmpId, int iAssignId, int iPrevEmpId);

        int RosterTemplateSave(string sName, int iRequestId);

        int SetRosterRequest(int iEmpId, int iRosterId, List<ValueNamePair> lstRosterTagValues);

        RosterTemplateDS GetRosterTemplate();

        List<ValueNamePair> GetRosterTagsData(int iRosterId);

        List<ValueNamePair> GetRequestTagValues(int iRequestId);

        bool CheckRosterExist(int iRequestId, List<ValueNamePair> lstTagValues);

        List<ValueNamePair> GetRosterTagsValueNames(List<ValueNamePair> lstRosterTagValues);

        bool CheckShiftAlreadyExists(long dFromDate, long dToDate, int iRecordId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
    }
}
