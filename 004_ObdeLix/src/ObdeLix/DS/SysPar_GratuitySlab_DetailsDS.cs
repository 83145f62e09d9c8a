/*
 * Serializable record for one gratuity slab row. It stores a period of service and a value, both
 * as strings, ties them to gratuity, detail, filter and filter-condition ids, and adds a deletion
 * flag and an operator string.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class SysPar_GratuitySlab_DetailsDS : EntityBase
    {
        public SysPar_GratuitySlab_DetailsDS() { }

        /// <summary>
        /// Sets every field except sOperator and iVersion, which stay null and 0. Code that needs
        /// the operator must assign it after construction.
        /// </summary>
        public SysPar_GratuitySlab_DetailsDS(int iGratuitySlabId, int iGratuityId, string sPeriodOfService, string sValue, bool bIsDeleted, int iGratuityDetailId, int iFilterId,int iFilterConditionsId)
        {
            this.iGratuitySlabId = iGratuitySlabId;
            this.iGratuityDetailId = iGratuityDetailId;
            this.iGratuityId = iGratuityId;
            this.sPeriodOfService = sPeriodOfService;
            this.sValue = sValue;
            this.bIsDeleted = bIsDeleted;
            this.iFilterId = iFilterId;
            this.iFilterConditionsId = iFilterConditionsId;
        }
        public int iGratuitySlabId { get; set; }
        public int iFilterId { get; set; }
        public int iFilterConditionsId { get; set; }
        public int iGratuityDetailId { get; set; }
        public int iGratuityId { get; set; }
        public string sPeriodOfService { get; set; }
        public string sValue { get; set; }
        public bool bIsDeleted { get; set; }
        public string sOperator { get; set; }

        public int iVersion { get; set; }
    }
    
}
