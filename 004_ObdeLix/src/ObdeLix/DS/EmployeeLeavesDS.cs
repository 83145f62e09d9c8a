/*
 * Carries one leave entry for an employee: linked ids, its LeaveDS object, brought-forward
 * balances and counts, two dates held as long values, and carry-over settings. It has no logic,
 * and every member starts at the language default of zero, false or null.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    public class EmployeeLeavesDS
    {
        public int iMasterId { get; set; }
        public int iLeaveId { get; set; }
        public float LeaveEntitled { get; set; }
        public float fLeaveBF { get; set; }
        public int iSequenceId { get; set; }
        public int iTemplateId { get; set; }
        public string sLeaveName { get; set; }
        public LeaveDS leaveDS { get; set; }
        public long dLastLeaveDate { get; set; }
        public float fWorkedDaysBf { get; set; }
        /// <summary>
        /// This is declared int despite its f prefix, so a fractional count assigned through a cast
        /// is truncated; for example, 2.5 becomes 2.
        /// </summary>
        public int fLeaveAvailedCntBF { get; set; }
        public string sAbbreviation { get; set; }
        public long dLastLeaveEncashmentDate { get; set; }
        public bool bMaxAccumulatableToNextYear { get; set; }
        public bool bAccumulatable { get; set; }
        public float fMaxAccumulatableToNextYear { get; set; }
        public int iLeaveDetailsId { get; set; }
    }
}
