/*
 * Declares the authorization flow service: user name lookups by user type and level, removing
 * data, SMS/email fields, pending documents, questionnaires from previous levels, and integer id
 * lookups for authorization, filters, goal sheets and appraisals.
 */
namespace ObdeLix.DS.Service
{
    using Focus.Common.DataStructs;
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IAuthorizationFlowService : IServiceBase
    {
        IResponseMessage GetUserNames(int UserTypeId, int AuthUserType);
        IResponseMessage GetSelectUserNames(int Auth_Level_Id, int AuthUserType, int iMasterId);
        IResponseMessage RemoveData(int id);
        IResponseMessage GetSmsEmailFields(int Id, int iModuleId = 0);

        IResponseMessage LoadPendingDocuments(IRequestMessage requestMessage);
        /// <summary>
        /// Both questionnaire lookups return value/name pairs and default AuthLevelId to 0.
        /// </summary>
        List<ValueNamePair> GetPreviousLevelQuestionnaire(int AuthLevelId = 0);
        List<ValueNamePair> GetPreviousLevelGoalSheetQuestionnaire(int AuthLevelId = 0);
        int FindAuthorizationId(int iParentId);
        int GetFilterId(int iAuthorizationId);
        /// <summary>
        /// These lookups default their id to 0.
        /// </summary>
        int GetGoalSheetFlowId(int iTransId = 0);
        int GetAppraisalFlowId(int iTransId = 0);
        int cExistingScreensData(int iRecordId = 0);
    }
}
