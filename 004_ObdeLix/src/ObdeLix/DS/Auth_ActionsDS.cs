/*
 * Serializable EntityBase record of one action under an authorization level. It holds ids for a
 * mail, a taskset and an SMS, an alert text, and four bool switches paired by name with those ids.
 * Auth_LevelDS and AuthorizationDS carry lists of it, and it carries its own list of
 * Auth_Action_UsersDS rows.
 */
using System;
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class Auth_ActionsDS : EntityBase
    {
        public Auth_ActionsDS()
        { }
        /// <summary>
        /// The four bool flags are optional and positional, so new Auth_ActionsDS(1, 2, 3, 4, 5,
        /// "x", 6, 7, true) sets only bIsAlert and the other three stay false unless named.
        /// iVersion and auth_Action_UsersDS are not set, so the list starts null.
        /// </summary>
        public Auth_ActionsDS(int iAuthActionId, int iType, int iMailId, int iTasksetId, int iSMSId, string sAlertMessage, int iAuthLevelId,int iActions_OrgChartId, bool bIsAlert=false,bool bIsTasksetId=false,bool bIsSMSId=false, bool bIsEMailId = false)
        {
            this.iAuthActionId = iAuthActionId;
            this.iType = iType;
            this.iMailId = iMailId;
            this.iTasksetId = iTasksetId;
            this.iSMSId = iSMSId;
            this.sAlertMessage = sAlertMessage;
            this.iAuthLevelId = iAuthLevelId;
            this.bIsAlert = bIsAlert;
            this.bIsEMailId = bIsEMailId;
            this.bIsSMSId = bIsSMSId;
            this.bIsTasksetId = bIsTasksetId;
            this.iActions_OrgChartId = iActions_OrgChartId;
        }

        public int iAuthActionId { get; set; }
        public int iActions_OrgChartId { get; set; }
        public int iType { get; set; }
        public int iMailId { get; set; }
        public int iTasksetId { get; set; }
        public int iSMSId { get; set; }
        public string sAlertMessage { get; set; }
        public int iAuthLevelId { get; set; }
        public int iVersion { get; set; }
        public Boolean bIsAlert { get; set; }
        public Boolean bIsTasksetId { get; set; }
        public Boolean bIsSMSId { get; set; }
        public Boolean bIsEMailId { get; set; }
        /// <summary>
        /// Null after either constructor; callers must assign a list before adding users to it.
        /// </summary>
        public List<Auth_Action_UsersDS> auth_Action_UsersDS { get; set; }
    }
}
