/*
 * Serializable header record for a tax-proof submission: transaction id, employee id, financial
 * year and a creation time as Int64. It implements Infrastructure.IEntityBase directly rather than
 * deriving from Infrastructure.EntityBase.
 */
using System;
namespace ObdeLix.DS 
{
    [Serializable]
    public class SubmitTaxProofsDS : Infrastructure.IEntityBase
    {
        public SubmitTaxProofsDS()
        {
        }

        public SubmitTaxProofsDS(int iTransId, int iEmpId, int iFinancialYear, Int64 dCreatedOn)
        {
			this.iTransId = iTransId;
	        this.iEmpId = iEmpId;
	        this.iFinancialYear = iFinancialYear;
	        this.dCreatedOn = dCreatedOn;
        }
		#region Properties
		public Int32 iTransId { get; set;}
		public Int32 iEmpId { get; set;}
		public Int32 iFinancialYear { get; set;}
		public Int64 dCreatedOn { get; set;}

        public int iVersion { get; set; }
		#endregion
	}
}
