/*
 * Serializable EntityBase record of one escalation step: a sequence, a time limit with its type,
 * an approval type, and a bMoveToNextEsc flag with its own time limit and type. Auth_LevelDS and
 * AuthorizationDS hold lists of it, and each step carries its own Auth_Escalation_UsersDS list.
 */
using System;
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class Auth_EscalationDS : EntityBase
    {
        public Auth_EscalationDS()
        {

        }

        /// <summary>
        /// bIsDelete is an optional Int32 that defaults to 0. iMailId, iVersion and
        /// auth_Escalation_UsersDS are left unset, so the user list starts null.
        /// </summary>
        public Auth_EscalationDS(int iEscLevelId, int iAuthLevelId, int iSequence, int iTimeLimit, int iTimeType, int iApprovalType, Boolean bMoveToNextEsc, int iMoveTimeLimit, int iMoveTimeType ,Int32 bIsDelete=0)
        {
            this.iEscLevelId = iEscLevelId;
            this.iAuthLevelId = iAuthLevelId;
            this.iSequence = iSequence;
            this.iTimeLimit = iTimeLimit;
            this.iTimeType = iTimeType;
            this.iApprovalType = iApprovalType;
            this.bMoveToNextEsc = bMoveToNextEsc;
            this.iMoveTimeLimit = iMoveTimeLimit;
            this.iMoveTimeType = iMoveTimeType;
            this.bIsDelete = bIsDelete;
        }
        public int iMailId { get; set; }
        public int bIsDelete { get; set; }
        public int iEscLevelId { get; set; }
        public int iAuthLevelId { get; set; }
        public int iSequence { get; set; }
        public int iTimeLimit { get; set; }
        public int iTimeType { get; set; }
        public int iApprovalType { get; set; }
        public Boolean bMoveToNextEsc { get; set; }
        public int iMoveTimeLimit { get; set; }
        public int iMoveTimeType { get; set; }
        public int iVersion { get; set; }

        public List<Auth_Escalation_UsersDS> auth_Escalation_UsersDS { get; set; }
    }
}
