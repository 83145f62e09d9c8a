/*
 * Serializable record of one perquisite value with a description, tied by id to a transaction, a
 * master entry and an Etds details row.
 */
using System;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS
{
    [Serializable]
    public class PerquisitesDS : EntityBase
    {
        #region constructors
        public PerquisitesDS() { }
        /// <summary>
        /// Stores the six arguments as given; fPerqValue is a float, and iVersion stays 0.
        /// </summary>
        public PerquisitesDS(int iPerquisitId, int iEtdsDetailsId, int iTransId,
                             int iMasterId, float fPerqValue, string sDescription)
        {
            this.iPerquisitId = iPerquisitId;
            this.iEtdsDetailsId = iEtdsDetailsId;
            this.iTransId = iTransId;
            this.iMasterId = iMasterId;
            this.fPerqValue = fPerqValue;
            this.sDescription = sDescription;
        }
        #endregion
        #region public Properties
        public int iPerquisitId { get; set; }
        public int iEtdsDetailsId { get; set; }
        public int iTransId { get; set; }
        public int iMasterId { get; set; }
        public float fPerqValue { get; set; }
        public int iVersion { get; set; }
        public string sDescription { get; set; }
        #endregion
    }
}
