/*
 * Serializable record that ties a pay group detail row to a master type at a given level. It
 * carries data only.
 */
using System;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS
{
    [Serializable]
    public class PayGroupStructureDS : EntityBase
    {
        #region Variables
        /// <summary>
        /// This is a public field rather than a property, and neither constructor sets it, so it
        /// stays 0 unless assigned directly.
        /// </summary>
        public int iPayGroupId;
        #endregion

        #region Constructors
        public PayGroupStructureDS()
        { }
        /// <summary>
        /// iVersion also keeps its default of 0 here.
        /// </summary>
        public PayGroupStructureDS(int iPayGroupStructureDetailsId, int iMasterType, int iPayGroupDetailsID, int iLevel)
        {
            this.iPayGroupStructureDetailsId = iPayGroupStructureDetailsId;
            this.iMasterType = iMasterType;
            this.iPayGroupDetailsID = iPayGroupDetailsID;
            this.iLevel = iLevel;
        }
        #endregion

        #region Properties
        public int iPayGroupStructureDetailsId { get; set; }
        public int iMasterType { get; set; }
        public int iPayGroupDetailsID { get; set; }
        public int iLevel { get; set; }
        public int iVersion { get; set; }
        #endregion
    }
}
