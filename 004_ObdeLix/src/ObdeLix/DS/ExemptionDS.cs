/*
 * One exemption or deduction line of an ETDS template; EtdsDS uses this type for both
 * etds_ExemptioinDSList and etds_DeductionDSList. A row holds an allowable amount, an exempted
 * value and an exempted percentage side by side, with the ids iEtdsDetailsId and
 * iExemptionGroupTransId.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class ExemptionDS : EntityBase
    {
        public ExemptionDS()
        {
        }
        /// <summary>
        /// Argument order differs from property order: iExemptedType is the last argument though it
        /// is declared right after iExemptionType. iVersion is not set.
        /// </summary>
        public ExemptionDS(int iExemptionId, int iEtdsDetailsId, int iExemptionType, string sSection, float fAllowableAmount, float fExemptedValue, float fExemptedPercentage, int iTransId, int iTypeId, int iExemptionGroupTransId, int iExemptedType)
        {
            this.iExemptionId = iExemptionId;
            this.iEtdsDetailsId = iEtdsDetailsId;
            this.iExemptionType = iExemptionType;
            this.sSection = sSection;
            this.fAllowableAmount = fAllowableAmount;
            this.fExemptedValue = fExemptedValue;
            this.fExemptedPercentage = fExemptedPercentage;
            this.iTransId = iTransId;
            this.iTypeId = iTypeId;
            this.iExemptionGroupTransId = iExemptionGroupTransId;
            this.iExemptedType = iExemptedType;
        }

        public int iExemptionId { get; set; }
        public int iEtdsDetailsId { get; set; }
        public int iExemptionType { get; set; }
        public int iExemptedType { get; set; }
        public string sSection { get; set; }
        public float fAllowableAmount { get; set; }
        public float fExemptedValue { get; set; }
        public float fExemptedPercentage { get; set; }
        public int iVersion { get; set; }
        public int iTransId { get; set; }
        public int iTypeId { get; set; }
        public int iExemptionGroupTransId { get; set; }
    }
}
