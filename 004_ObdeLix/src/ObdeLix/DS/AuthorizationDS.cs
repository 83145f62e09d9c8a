/*
 * Serializable EntityBase root of an authorization setup: module, name, scope ids, audit dates and
 * users. It also holds flat lists of levels, users, actions, action users, escalation steps and
 * escalation users, an AppraisalFlowDS, questionnaire entries and two SyncPatternDS objects. The
 * parameterized constructor builds the two sync patterns, while the parameterless one leaves them
 * null.
 */
using System;
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class AuthorizationDS : EntityBase
    {
        /// <summary>
        /// Leaves every reference member null, including syncPatternDS and GoalSheetsyncPatternDS,
        /// so code that reads them after this constructor must check for null.
        /// </summary>
        public AuthorizationDS()
        { }

        /// <summary>
        /// Dates come in as long values. iParentId, iVersion and GoalSheetSyncPatternId are not set
        /// and stay 0, and every list and appraisalFlowDS stays null.
        /// </summary>
        public AuthorizationDS(int iAuthorizationId, int iModuleId, string sName, int iAppliesTo, int iLocation, int iFilterId, long iCreatedDate, long iModifiedDate, bool bActive, int iCreatedBy, int iModifiedBy, int iAppraisalType,int iAppraisalId)
        {
            this.iAuthorizationId = iAuthorizationId;
            this.sName = sName;
            this.iAppliesTo = iAppliesTo;
            this.iLocation = iLocation;
            this.iFilterId = iFilterId;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedDate = iModifiedDate;
            this.bActive = bActive;
            this.iCreatedBy = iCreatedBy;
            this.iModifiedBy = iModifiedBy;
            this.iModuleId = iModuleId;
            this.iAppraisalType = iAppraisalType;
            this.iAppraisalId = iAppraisalId;
            // Gives each sync pattern its own instance, so changing one does not change the other.
            syncPatternDS = new SyncPatternDS();
            GoalSheetsyncPatternDS = new SyncPatternDS();
            IsScreen = false;
        }

        public int iParentId { get; set; }
        public int iAuthorizationId { get; set; }
        public int iAppraisalType { get; set; }
        public string sName { get; set; }
        public int iModuleId { get; set; }
        public int iAppliesTo { get; set; }
        public int iLocation { get; set; }
        public int iFilterId { get; set; }
        public int iAppraisalId { get; set; }
        public long iCreatedDate { get; set; }
        public long iModifiedDate { get; set; }
        public Boolean bActive { get; set; }
        public Int32 iCreatedBy { get; set; }
        public Int32 iModifiedBy { get; set; }
        public Int32 iVersion { get; set; }
        public int GoalSheetSyncPatternId { get; set; }
        public List<Auth_LevelDS> auth_LevelDS { get; set; }

        public List<Auth_UsersDS> auth_UsersDS { get; set; }

        public List<Auth_ActionsDS> auth_ActionsDS { get; set; }

        public List<Auth_Action_UsersDS> auth_Action_UsersDS { get; set; }
        public List<Auth_EscalationDS> auth_EscalationDS { get; set; }
        /// <summary>
        /// A second Auth_EscalationDS list kept separate from auth_EscalationDS; nothing in this
        /// type moves items between the two.
        /// </summary>
        public List<Auth_EscalationDS> Delet_auth_EscalationDS { get; set; }

        public List<Auth_Escalation_UsersDS> auth_Escalation_UsersDS { get; set; }

        public AppraisalFlowDS appraisalFlowDS { get; set; }

        public List<AppraisalQuestionnaireDS> appraisalQuestionnaireDS { get; set; }

        public SyncPatternDS syncPatternDS { get; set; }
        public SyncPatternDS GoalSheetsyncPatternDS { get; set; }

        public Boolean IsScreen { get; set; }
    }
}
