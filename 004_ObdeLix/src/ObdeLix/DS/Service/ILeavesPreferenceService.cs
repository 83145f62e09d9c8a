/*
 * Declares the leave preference contract, built around revisions. It loads one or all revisions,
 * saves as a new revision with revision and applicable dates, checks and then deletes a revision,
 * and loads templates. The revision members use the generic request/response envelope, while the
 * lookups take typed ids and long dates.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface ILeavesPreferenceService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadRevision(IRequestMessage msg);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadAllRevisions(IRequestMessage msg);

        /// <summary>
        /// The two dates default to 0 and IsDefault to false. The same SaveAs signature appears on
        /// the loan, monthly input and pay frequency services.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage SaveAs(IRequestMessage msg, long dDateOfRevision = 0,long dDateOfApplicable = 0, bool IsDefault = false);

        /// <summary>
        /// Kept separate from DeleteRevision, so a caller can check before deleting.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage CanDeleteRevision(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage DeleteRevision(IRequestMessage msg);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage GetDefaultTemplateId(IRequestMessage msg);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadTemplate(IRequestMessage msg);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<LeaveGroup_DetailsDs> FindBy_LeaveGrouping(LeaveGroup_DetailsDs LeaveGroup_DetailsDs, int iEmpId = 0, int LeaveGroupId = 0, long dDate = 0);

        [ObdeLix.Services.Contract.FocusAction("")]
        int isDeletePreference(int iLeaveId =0);

        [ObdeLix.Services.Contract.FocusAction("")]
        int GetPayGroup(int iTemplateId);

        [ObdeLix.Services.Contract.FocusAction("")]
        int CheckLeavePreferenceIsDefault(int iPaygroupId =0,int iTemplateId = 0,long dDate=0,int iComponentId=0);
        /// <summary>
        /// This is the only member here without FocusAction.
        /// </summary>
        IResponseMessage GetDetailsIdFromRevisionDate(IRequestMessage msg);

    }
}
