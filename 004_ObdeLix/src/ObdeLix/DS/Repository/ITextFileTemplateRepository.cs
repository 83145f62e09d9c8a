/*
 * Repository contract for text file templates. It also carries loads, saves and deletes for roster
 * tags, leave condition tags and leave condition templates, plus leave planner checks and calendar
 * tag percentage lookups. Several saves take an IEntityBase rather than a typed object, and most
 * loads report errors through a ref string.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for TextFileTemplate
    /// </summary>
    public interface ITextFileTemplateRepository : IRepositoryBase<TextFileTemplateDS>
    {
        /// <summary>
        /// Takes a whole template object, while the leave condition loads take a transaction id.
        /// </summary>
        IEnumerable<RosterTagsDS> LoadRosterTag(TextFileTemplateDS textFileTemplateDS, ref string strErrMsg);
        void SaveAsRosterTag(IEntityBase entity);
        IEnumerable<LeaveConditionTagsDS> LoadLeaveConditionalTag(int itransId, ref string strErrMsg);

        /// <summary>
        /// Unlike SaveAsRosterTag, this save also passes error text back through the ref string.
        /// </summary>
        void SaveAsLeaveConditionTag(IEntityBase entity, ref string strErrMsg);
        IEnumerable<LeaveConditionTagsDS> LoadLeaveConditionTemplate(int itransId, ref string strErrMsg);

        void SaveLeaveConditionEV(IEntityBase entity, ref string strErrMsg);

        IEnumerable<LeaveConditionDS> LoadLeaveCondTemplateList(int iTransId, ref string strErrMsg);
        List<LeaveCondition_TemplateDS> LoadLeaveCondTemplateViewList(int iTransId, ref string strErrMsg);
        /// <summary>
        /// Both leave template deletes default their id to 0.
        /// </summary>
        void DeleteLeaveExcaptionTemplate(int iTransId = 0);
        void SaveLeaveCondTeplateList(LeaveCondition_TemplateDS LeaveCondExp, ref string strErrMsg);

        LeaveConditionDS LoadLeaveCondTemplateView(int TemplateId, ref string strErrMsg);

        IEnumerable<LeaveConditionDetailsDS> LoadLeaveCondTemplateDetailsView(int TemplateId, ref string strErrMsg);

        /// <summary>
        /// Takes a template id and returns an int.
        /// </summary>
        int GetTemplateID(int TemplateId, ref string strErrMsg);
        void DeleteLeaveTemplate(int iRecordId = 0);

        int CheckDefaultValue();

        void DeleteTextFileTemplate(int iTransId);

        TextFileTemplateDS LoadTextFileTemplate(int iTransId, ref string strErrMsg);

        bool CheckLeavePlannedforLeave(int iLeaveApplicationId);

        /// <summary>
        ///  To check if Leave is Planned for the Given date range
        /// </summary>
        /// <param name="leaveHeaderList"></param>
        /// <param name="iTransId"></param>
        /// <returns></returns>
        bool CkeckLeavePlannerDefaultStatus(List<LeaveBodyData> leaveHeaderList, int iTransId);

        /// <summary>
        /// The string returned here has the type of the empTagValues parameter below, and
        /// allowedPercentage returns a float of the type GetLeavePercentage takes last.
        /// </summary>
        string CalenderEmpTagValues(int EmpId);
        float allowedPercentage(string empTagValues);
        /// <summary>
        /// Dates are long values; returns a bool.
        /// </summary>
        bool GetLeavePercentage(long dLeaveStratDate, long dLeaveEndDate, string empTagValues, int iEmpId, int iLeaveType, float allowedPercentage);
    }
}
