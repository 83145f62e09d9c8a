/*
 * Posting kinds numbered implicitly from PAYROLL (0) to EARLY_LEAVERETURN (6).
 */
namespace ObdeLix.DS
{
    public enum PostingType
    {
        PAYROLL,
        LOANAPPROVAL,
        LOANSETTLMENT,
        FINALSETTLEMENT,
        LEAVESETTLEMENT,
        LATE_LEAVERETURN,
        EARLY_LEAVERETURN
    }
}
