using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IAuthorizationRepository : IRepositoryBase<AuthorizationDS>, IEntityBase
    {
        /// <summary>
        /// Gets a collection of key value pairs with user/ role ids as key and users / role names as value.
        /// </summary>
        /// <param name="UserTypeId">integer value to indicate whether Users or Roles or Hierarchy.</param>
        /// <param name="AuthUserType"></param>
        /// <returns>List of key value pairs.</returns>
        List<Dictionary<string, string>> GetUserNames(int UserTypeId, int AuthUserType);

        List<Dictionary<string, string>> GetSelectUserNames(int Auth_Level_Id, int AuthUserType, int MasterId);
        List<Dictionary<string, string>> GetSmsEmailNames(int UserTypeId, int iModuleId = 0);
        void RemoveData(int id);
        void AppraisalCreation(string sName, int iAppraisalType, int iFilterId, int iModuleId);
        void AppraisalUpdation(int Id, string sName, int iAppraisalType, int iFilterId, int iModuleId);
        int SyncPatternId(int Id);

        /// <summary>
        /// Errors are returned through sErrorMsg; iFlag defaults to 0.
        /// </summary>
        List<PendingDocDS> LoadPendingDocuments(int iLoginUserId, int iModuleId, bool bIsFocusUser, int iTransId, ref string sErrorMsg, int iFlag = 0);

        int GetFilterId(int iAuthorizationId);
        List<ValueNamePair> GetPreviousLevelQuestionnaire(int AuthLevelId = 0);


        int SyncGoalSheetPatternId(int Id);

        int GoalSheetPatternId(int Id);

        List<ValueNamePair> GetPreviousLevelGoalSheetQuestionnaire(int AuthLevelId = 0);

        /// <summary>
        /// Looks up by parent id.
        /// </summary>
        int FindAuthorizationId(int iParentId);

        int GetGoalSheetFlowId(int iTransId = 0);
        int GetAppraisalFlowId(int iTransId = 0);
        int GetAuthorizationFlowsId(int iTransId = 0,int iScreenId = 0);
        /// <summary>
        /// Screen id defaults to 0, so existing callers that pass only Id still compile.
        /// </summary>
        int AppraisalSyncPatternId(int Id,int iScreenId = 0);
    }
}
