/*
 * Stores one named approval-flow setting made of four integer ids (iAuthorization, iSyncPatternId,
 * iFilterId, iModuleId) and a name, with no logic of its own.
 */
using System;
using System.Web;
using ObdeLix.Infrastructure;
using Focus.Common;
namespace ObdeLix.DataStructs
{
    #region GoalSheet_Approval_FlowDS

    [Serializable]
    public class GoalSheet_Approval_FlowDS : IEntityBase
    {
        #region override Functions

        public GoalSheet_Approval_FlowDS() { }

        /// <summary>
        /// Copies the five arguments; iVersion is not a parameter and stays 0.
        /// </summary>
        public GoalSheet_Approval_FlowDS(Int32 iAuthorization, String sName, Int32 iSyncPatternId, Int32 iFilterId, Int32 iModuleId)
        {
            this.iAuthorization = iAuthorization;
            this.sName = sName;
            this.iSyncPatternId = iSyncPatternId;
            this.iFilterId = iFilterId;
            this.iModuleId = iModuleId;
        }

        #endregion override Functions

        #region Properties

        /// <summary>
        /// Kept as a plain Int32; the class accepts any integer and assigns no meaning to its
        /// values.
        /// </summary>
        public Int32 iAuthorization
        {
            get;
            set;
        }

        public String sName
        {
            get;
            set;
        }

        public Int32 iSyncPatternId
        {
            get;
            set;
        }

        public Int32 iFilterId
        {
            get;
            set;
        }

        public Int32 iModuleId
        {
            get;
            set;
        }

        /// <summary>
        /// Set only by direct assignment, never by either constructor.
        /// </summary>
        public Int32 iVersion
        {
            get;
            set;
        }

        #endregion Properties
    }

    #endregion GoalSheet_Approval_FlowDS
}
