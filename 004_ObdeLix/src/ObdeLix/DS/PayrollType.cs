/*
 * Payroll kinds numbered 0 to 8: regular, pending and settlement salary, each followed later by
 * its leave salary and leave encashment variants.
 */
namespace ObdeLix.DS
{
    public enum PayrollType
    {
        REGULARSALARY = 0,
        PENDINGSALARY = 1,
        SETTLMENTSALARY = 2,
        REGULAR_LEAVESALARY=3,
        REGULAR_LEAVEENCASHSALARY=4,
        PENDING_LEAVESALARY=5,
        PENDING_LEAVEENCASHSALARY=6,
        SETTLMENT_LEAVESALARY=7,
        SETTLMENT_LEAVEENCASHSALARY=8
    }
}
