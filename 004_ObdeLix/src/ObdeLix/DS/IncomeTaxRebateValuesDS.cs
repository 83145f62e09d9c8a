/*
 * Serializable rebate row linked through iEtdsDetailsId that holds a rebate type, the total income
 * and rebate value as floats, and a deleted flag.
 */
using System;
using ObdeLix.Infrastructure;


namespace ObdeLix.DS
{
    [Serializable]
    public class IncomeTaxRebateValuesDS : IEntityBase
    {
        public IncomeTaxRebateValuesDS()
        { }

        /// <summary>
        /// Copies every argument except iVersion, which stays 0.
        /// </summary>
        public IncomeTaxRebateValuesDS(int iRebateId, int iEtdsDetailsId, int iRebateType, float fTotalIncome, float fRebateValue, bool bIsDeleted)
        {
            this.iRebateId = iRebateId;
            this.iEtdsDetailsId = iEtdsDetailsId;
            this.iRebateType = iRebateType;
            this.fTotalIncome = fTotalIncome;
            this.fRebateValue = fRebateValue;
        this.bIsDeleted = bIsDeleted;
        }

        public int iRebateId { get; set; }
        public int iEtdsDetailsId { get; set; }
        public int iRebateType { get; set; }
        /// <summary>
        /// Amounts are floats, which keep about seven significant digits, so an income of
        /// 12345678.9 is stored as 12345679.
        /// </summary>
        public float fTotalIncome { get; set; }
        public float fRebateValue { get; set; }
        public int iVersion { get; set; }
        public bool bIsDeleted { get; set; }
    }

}
