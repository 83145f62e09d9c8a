/*
 * Holds one children education allowance row tied to iEtdsDetailsId, with a float exemption value
 * and a child count in iChildrens. The type derives from EntityBase.
 */
using System;
using ObdeLix.Infrastructure;

/// <summary>
/// Summary description for ChildrenEducationAllowanceDS
/// </summary>
[Serializable]
    public class ChildrenEducationAllowanceDS : EntityBase
    {
        #region Constructor

        public ChildrenEducationAllowanceDS()
        {
        }

        public ChildrenEducationAllowanceDS(int iChildEduId, int iEtdsDetailsId, float fEducationExemptionValue, int iChildrens)
        {
            this.iChildEduId = iChildEduId;
            this.iEtdsDetailsId = iEtdsDetailsId;
            this.fEducationExemptionValue = fEducationExemptionValue;
            this.iChildrens = iChildrens;
        }
        

        #endregion

        #region Public Members
        public int iChildEduId { get; set; }
        public int iEtdsDetailsId { get; set; }
        public float fEducationExemptionValue { get; set; }
        /// <summary>
        /// A plain int with no range check, so zero or negative counts are stored as given.
        /// </summary>
        public int iChildrens { get; set; }
        public int iVersion { get; set; }
        #endregion
    }
