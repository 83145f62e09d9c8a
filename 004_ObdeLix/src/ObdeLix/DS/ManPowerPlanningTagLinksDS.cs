/*
 * Records a link from a module column to another module column by id, with an int bIsDeleted flag,
 * as a serializable EntityBase.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class ManPowerPlanningTagLinksDS : EntityBase
    {
        #region Constructor

        public ManPowerPlanningTagLinksDS()
        { }

        /// <summary>
        /// iColumnId, iLinkModuleId and iLinkColumnId are strings despite the prefix. bIsDeleted is
        /// not set, so it starts at 0.
        /// </summary>
        public ManPowerPlanningTagLinksDS(int iModuleId, string iColumnId, int iBodyId, string iLinkModuleId, string iLinkColumnId)
        {
            this.iModuleId = iModuleId;
            this.iColumnId = iColumnId;
            this.iBodyId = iBodyId;
            this.iLinkModuleId = iLinkModuleId;
            this.iLinkColumnId = iLinkColumnId;
        }
        #endregion
        #region Public Properties
        public Int32 iBodyId { get; set; }
        public Int32 iModuleId { get; set; }
        public string iColumnId { get; set; }
        public string iLinkModuleId { get; set; }
        public string iLinkColumnId { get; set; }

        public Int32 bIsDeleted { get; set; }
        #endregion
    }
}
