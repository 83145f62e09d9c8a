/*
 * Pairs a leave type code with an eligibility type code, both plain ints.
 */
namespace ObdeLix.DS
{
    public class LeaveEligibilityType
    {
        public int iLeaveType;
        public int iLeaveEligibilityType;
    }
}
