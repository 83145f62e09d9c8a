/*
 * Declares the approval-flow repository over Auth_ApprovalsDS: level lookups, status updates, mail
 * and authorization id queries, and flow checks, mostly keyed by a module id and transaction id
 * pair. Several methods return values through ref parameters as well as return values, so callers
 * must pass initialized variables for those arguments.
 */
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IAuth_ApprovalsRepository : IRepositoryBase<Auth_ApprovalsDS>, IEntityBase
    {

        /// <summary>
        /// Besides the int result, the method can write back seven ref values: LoginId, iMaxLevel,
        /// the next and current level and mail ids, and iLevel. One call therefore returns eight
        /// values.
        /// </summary>
        int GetAuthIdAndMaxLevel(int iLevelSequence, int ModuleId, ref int LoginId, ref int iMaxLevel, ref int iNextLevelId, ref int iNextMailId
            , ref int iCurrLevelId, ref int iCurrentMailId, int iEmpId, int iFlowDocId, ref int iLevel, bool IsNewDocument = false, int iTransId = 0);
        /// <summary>
        /// Only the module id, transaction id and status are required; the other arguments default
        /// to zero, false or null.
        /// </summary>
        void UpdateAuthStatus(int iModuleId, int iTransId, int iStatus, int iLoginId = 0, long iCurrentDate = 0, int iNextLevelId = 0, bool bIsNewDoc = false, int iEmpId = 0,Dictionary<string, object> Params = null);
        ApprovalActionDS GetMailIds(int iLevelId, int iType, int iModuleId, int iTransId, bool AllUserAuth = true); 
        ApprovalActionDS GetAuthorizationIds(int iLevelId, int iModuleId, int iTransId);
        bool IsAuthFlowDefined(int iModuleId, int iTransId);
        int GetFlowIdFromTransId(int iModuleId = 0, int iTransId = 0, bool IsNewDoc = false, int iEmpId = 0);
        int GetEmpIdFromModuleandTransId(int iModuleid, int iTransid);
        int UpdateDocumentCreatedDetails(int iModuleId, int iTransId, Dictionary<string, object> Params);
        int GetOrgChartID(int iModuleId,int iLevelId);
        string GetUserType45(int iModuleId, int iTransId);
        /// <summary>
        /// Returns an int and can also write iLevelId back to the caller through ref.
        /// </summary>
        int GetLevelId(int iModuleId, int iTransId, ref int iLevelId);
    }
}
