/*
 * Records one leave adjustment for an employee. It holds a document number and date, a reason,
 * from and to dates as longs, a leave type, the number of leaves to add and remarks, plus
 * reference and approval fields.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class LeaveAdjustmentDS : IEntityBase
    {
        public LeaveAdjustmentDS()
        {
        }

        /// <summary>
        /// iNoOfLeavesToAdd comes in as an int and is widened into the float property, so whole
        /// numbers pass through exactly; fractional values can only be set through the property.
        /// </summary>
        public LeaveAdjustmentDS(int iTransId, string sDocNo, long dDate, int iEmpId, int iReason, long dFromDate, long dToDate, int iLeaveType, int iNoOfLeavesToAdd, string sRemarks)
        {
            this.iTransId= iTransId;
            this.sDocNo= sDocNo;
            this.dDate= dDate;
            this.iEmpId= iEmpId;
            this.iReason= iReason;
            this.dFromDate= dFromDate;
            this.dToDate= dToDate;
            this.iLeaveType= iLeaveType;
            this.iNoOfLeavesToAdd= iNoOfLeavesToAdd;
            this.sRemarks= sRemarks;
        }

        public int iTransId { get; set; }
        public string sDocNo { get; set; }
        public long dDate { get; set; }
        public int iEmpId { get; set; }
        public int iReason { get; set; }
        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        public int iLeaveType { get; set; }
        public float iNoOfLeavesToAdd { get; set; }
        public string sRemarks { get; set; }
        public int iHolidayAdjustmentId { get; set; }
        public int iReferenceId { get; set; }
        public int iApprovalStatus { get; set; }
        public int iNextToApprove { get; set; }
        public int iVersion { get; set; }
    }
}
