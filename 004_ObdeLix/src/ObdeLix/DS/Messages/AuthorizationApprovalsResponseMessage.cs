/*
 * Response message reporting the result of an approval step as public fields: level, status, user
 * and mail ids, an ErrorMsg text and an optional EMailMessage.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class AuthorizationApprovalsResponseMessage : ResponseMessage
    {
        #region Data Members
        public int iAuthorizationApprovalId;
        public int iApprovalId;
        public int iLevelId;
        public int iStatusId;
        public int iUserId;
        public int iMaxLevel;
        public int iNextLevelId;
        public int iNextMailId;
        public int iCurrentMailId;
        public string ErrorMsg;
        public int iCurrLevelId;
        public int iFlowDoc;
        /// <summary>
        /// False unless the sender sets it, like every bool field here.
        /// </summary>
        public bool IsAuthApprovalExist;
        public Common.EMailMessage emailMessage;
        #endregion
    }
}
