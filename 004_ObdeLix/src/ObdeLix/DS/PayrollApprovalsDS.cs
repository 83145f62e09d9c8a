/*
 * Header of a payroll approval document for one pay batch and pay period, owning a list of
 * per-employee approval detail rows. Its declared base is IEntityBase, where most types here use
 * EntityBase.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class PayrollApprovalsDS : IEntityBase
    {
        #region Constructors
        public PayrollApprovalsDS() { }
        /// <summary>
        /// Only this constructor creates the detail list. The parameterless one leaves it null, so
        /// callers using that one must allocate the list before adding rows.
        /// </summary>
        public PayrollApprovalsDS(int iTransId, string sDocNo, int iPayBatchId, int iPayPeriodId)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.iPayBatchId = iPayBatchId;
            this.iPayPeriodId = iPayPeriodId;
            this.payrollapprovaldetailsList = new List<DS.PayrollApprovals_DetailsDS>();
        }
        #endregion

        #region Public Properties
        public int iTransId { get; set; }
        public string sDocNo { get; set; }
        public int iPayBatchId { get; set; }
        public int iPayPeriodId { get; set; }
        public int iPostingType { get; set; }
        public List<PayrollApprovals_DetailsDS> payrollapprovaldetailsList { get; set; }
        public int iApprovalStatus { get; set; }
        public int iVersion { get; set; }
        #endregion
    }
}
