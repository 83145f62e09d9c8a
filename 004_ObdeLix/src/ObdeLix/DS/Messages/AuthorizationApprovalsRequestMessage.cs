/*
 * Request message holding the inputs for one authorization approval step as public fields: module,
 * transaction, layout and employee ids, a description, an AuthorizationStatus, two dates held as
 * long, level and cycle ids and a GUID string.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class AuthorizationApprovalsRequestMessage : RequestMessage
    {
        #region Data Members
        public int iModuleId;
        public int iTransId;
        public int iLayoutId;
        public int iEmpId;
        public string sDescription;
        public AuthorizationStatus authorizationStatus;
        /// <summary>
        /// Typed as object, so its shape is settled by whoever reads it, not by this class.
        /// </summary>
        public object Params;
        public long iApprovalDate;
        public long iEscalationDate;
        public int iCurrentLevelId;
        public int iLevelSeqId;
        public int iSelectionCycleId;
        public Boolean IsNewDocument;
        public int iFlowDocId;
        public string sGuid;
        #endregion
    }
}
