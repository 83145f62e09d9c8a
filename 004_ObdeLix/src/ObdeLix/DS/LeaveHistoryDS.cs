/*
 * Holds one leave record for an employee: leave type, approval status, start and end dates as long
 * values, a whole-number leave count and a month.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    public class LeaveHistoryDS
    {
        public LeaveHistoryDS() {
        
        }
    
        public string sName { get; set; }
        public int iEmpId { get; set; }
        public int iApprovalStatus { get; set; }
        public int iLeaveType { get; set; }
        public long dLeaveStartDate { get; set; }
        public long dLeaveEndDate { get; set; }
        public int iLeaveCount { get; set; }
        public int iLeavemonth{ get; set; }

    }
}
