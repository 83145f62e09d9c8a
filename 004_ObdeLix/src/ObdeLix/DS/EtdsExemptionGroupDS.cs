/*
 * Record for one exemption group of an ETDS template, kept by EtdsDS in etds_ExemptionGroupDSList;
 * the full constructor sets every field but iVersion, which stays 0 until assigned.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class EtdsExemptionGroupDS : EntityBase
    {
        public EtdsExemptionGroupDS()
        {
        }
        public EtdsExemptionGroupDS(int iExempGroupId, int iEtdsDetailsId, int iGroupTransId, int iMasterId, float fMaxValue, string sDescription, bool bIsDeleted)
        {
            this.iExempGroupId = iExempGroupId;
            this.iEtdsDetailsId = iEtdsDetailsId;
            this.iGroupTransId = iGroupTransId;
            this.iMasterId = iMasterId;
            this.fMaxValue = fMaxValue;
            this.sDescription = sDescription;
            this.bIsDeleted = bIsDeleted;
        }
        public int iExempGroupId { get; set; }
        public int iEtdsDetailsId { get; set; }
        public int iGroupTransId { get; set; }
        public int iMasterId { get; set; }
        /// <summary>
        /// fMaxValue is a float, which keeps about seven significant digits: a cap of 16777217 is
        /// stored as 16777216.
        /// </summary>
        public float fMaxValue { get; set; }
        public bool bIsDeleted { get; set; }
        public int iVersion { get; set; }
        public string sDescription { get; set; }
    }
}
