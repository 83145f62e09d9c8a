/*
 * Holds one children hostel allowance row tied to iEtdsDetailsId. Its shape matches
 * ChildrenEducationAllowanceDS, and its float exemption value is also named
 * fEducationExemptionValue.
 */
using System;
using ObdeLix.Infrastructure;

/// <summary>
/// Summary description for ChildrenHostelAllowanceDS
/// </summary>
[Serializable]
    public class ChildrenHostelAllowanceDS : EntityBase
    {
        #region Constructor

        public ChildrenHostelAllowanceDS()
        {
        }

        /// <summary>
        /// Copies the four arguments; iVersion stays 0.
        /// </summary>
        public ChildrenHostelAllowanceDS(int iChildHostelAllId, int iEtdsDetailsId, float fEducationExemptionValue, int iChildrens)
        {
            this.iChildHostelAllId = iChildHostelAllId;
            this.iEtdsDetailsId = iEtdsDetailsId;
            this.fEducationExemptionValue = fEducationExemptionValue;
            this.iChildrens = iChildrens;
        }
        

        #endregion

        #region Public Members
        public int iChildHostelAllId { get; set; }
        public int iEtdsDetailsId { get; set; }
        public float fEducationExemptionValue { get; set; }
        public int iChildrens { get; set; }
        public int iVersion { get; set; }
        #endregion
    }
