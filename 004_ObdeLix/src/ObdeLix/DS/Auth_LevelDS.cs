/*
 * Serializable EntityBase record of one authorization level. It holds criteria, percent, user
 * type, sequence, org chart id, a previous level id and several optional flags and tag fields. It
 * also groups the level's users, actions, escalation steps and questionnaire entries as lists;
 * AuthorizationDS holds lists of the same child types at the top level.
 */
using System;
using System.Collections.Generic;


using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class Auth_LevelDS : EntityBase
    {
        public Auth_LevelDS()
        {

        }

        /// <summary>
        /// The last three parameters are optional, defaulting to bOnRequestMoreInfo false,
        /// iPreviousLevelId 0 and bProbationPeriodDetails 0. Every member not passed here,
        /// including all four lists, keeps its default, so the lists start null.
        /// </summary>
        public Auth_LevelDS(int iAuthLevelId, int iAuthorizationId, int iCriteria, double iPercent, int iUsersType, int iSequence,int iOrgChartId, Boolean bOnRequestMoreInfo = false, int iPreviousLevelId = 0, int bProbationPeriodDetails = 0)
        {
            this.iAuthLevelId = iAuthLevelId;
            this.iAuthorizationId = iAuthorizationId;
            this.iCriteria = iCriteria;
            this.iPercent = iPercent;
            this.iUsersType = iUsersType;
            this.iSequence = iSequence;
            this.bOnRequestMoreInfo = bOnRequestMoreInfo;
            this.iOrgChartId = iOrgChartId;
            this.iPreviousLevelId = iPreviousLevelId;
            this.bProbationPeriodDetails = bProbationPeriodDetails;
        }
        public int iPreviousLevelId { get; set; }
        public int iAuthLevelId { get; set; }
        public int iOrgChartId { get; set; }
        public int iAuthorizationId { get; set; }
        public int iCriteria { get; set; }
        /// <summary>
        /// A double despite the i prefix, so fractional values such as 12.5 are kept exactly as
        /// given.
        /// </summary>
        public double iPercent { get; set; }
        public int iUsersType { get; set; }
        public int iSequence { get; set; }
        /// <summary>
        /// Held as a string, unlike the integer id members around it.
        /// </summary>
        public string iLayoutId { get; set; }
        public Int32 iPromotion { get; set; }
        public Int32 iAttendance { get; set; }
        public Int32 iTraining { get; set; }
        public Int32 iGoalSheetDetails { get; set; }
        public int bProbationPeriodDetails { get; set; }
        public string sFormula { get; set; }
        public Int32 iWeightage { get; set; }
        public Int32 iVersion { get; set; }
        public bool bOnRequestMoreInfo { get; set; }
        public int iScreenFieldId { get; set; }
        public int iTagFieldId { get; set; }
        public string sTagName { get; set; }
        public int bIsTag { get; set; }
        /// <summary>
        /// Null after either constructor, like the three lists below; callers assign them before
        /// use.
        /// </summary>
        public List<Auth_UsersDS> auth_UsersDS { get; set; }

        public List<Auth_ActionsDS> auth_ActionsDS { get; set; }

        public List<Auth_EscalationDS> auth_EscalationDS { get; set; }

        public List<AppraisalQuestionnaireDS> appraisalQuestionnaireDS { get; set; }

    }
}
