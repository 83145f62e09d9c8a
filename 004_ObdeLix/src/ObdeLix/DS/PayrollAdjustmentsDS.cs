/*
 * Serializable record that pairs a payroll detail row with the payroll detail row it adjusts,
 * under one transaction id.
 */
using System;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS
{
    [Serializable]
    public class PayrollAdjustmentsDS : EntityBase
    {
        #region Constructors
        public PayrollAdjustmentsDS() { }
        /// <summary>
        /// Stores the three ids as given; iVersion keeps its default of 0.
        /// </summary>
        public PayrollAdjustmentsDS(int iTransId, int iPayrollDetailsID, int iAdjustedPayrollDetailsID)
        {
            this.iTransId = iTransId;
            this.iPayrollDetailsID = iPayrollDetailsID;
            this.iAdjustedPayrollDetailsID = iAdjustedPayrollDetailsID;
        }
        #endregion
        #region Public Properties
        public int iTransId { get; set; }
        public int iPayrollDetailsID { get; set; }
        public int iAdjustedPayrollDetailsID { get; set; }
        public int iVersion { get; set; }
        #endregion
    }
}
