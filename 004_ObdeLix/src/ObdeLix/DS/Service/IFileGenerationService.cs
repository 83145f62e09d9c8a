/*
 * Declares leave-condition and text-file template services. They save roster and leave-condition
 * tags, and load, save and delete leave condition templates and their lists. Text file template
 * views and child templates are loaded by transaction id, guid and condition, and two leave
 * planner checks return bool.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IFileGenerationService : IServiceBase
    {
        IResponseMessage SaveAsRosterTag(IRequestMessage requestMessage);

        IResponseMessage LoadLeaveConditionalTag(IRequestMessage requestMessage);

        IResponseMessage SaveAsLeaveConditionTag(IRequestMessage requestMessage);

        IResponseMessage LoadLeaveConditionTemplate(IRequestMessage requestMessage);

        IResponseMessage SaveLeaveConditionEV(IRequestMessage requestMessage);

        /// <summary>
        /// The id defaults to 0 when omitted, as do TemplateId, iRecordId, iTransId and iLevel in
        /// the methods below.
        /// </summary>
        IResponseMessage LoadLeaveCondTemplateList(int iTransId = 0);

        List<LeaveCondition_TemplateDS> LoadLeaveCondTemplateViewList(int iTransId);

        /// <summary>
        /// Despite its name, requestMessage here is a List&lt;LeaveCondition_TemplateDS&gt;, not an
        /// IRequestMessage.
        /// </summary>
        IResponseMessage SaveLeaveCondTeplateList(List<LeaveCondition_TemplateDS> requestMessage);

        IResponseMessage LoadLeaveCondTemplateView(int TemplateId = 0);

        IResponseMessage DeleteLeaveTemplate(int iRecordId = 0);

        int CheckDefaultValue();

        void DeleteTextFileTemplate(int iTransId);

        IResponseMessage LoadTextFileTemplateView(int iTransId = 0, int iLevel = 0);

        List<TextFileTemplate_DetailsDS> LoadChildTemplate(int iTransId, string sGuid, int TemplateCond);

        bool CheckLeavePlannedforLeave(int iLeaveApplicationId);

        bool CkeckLeavePlannerDefaultStatus(List<LeaveBodyData> LeaveHeaderList, int iTransId);

    }
}
