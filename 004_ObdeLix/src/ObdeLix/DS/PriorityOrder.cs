/*
 * Explicit values PAYGROUP 0, EMPLOYEEMASTER 1 and SHIFTMASTER 2, distinct from the screen id
 * PayScreens.PriorityOrder.
 */
namespace ObdeLix.DS
{
    public enum PriorityOrder
    {
        PAYGROUP=0,
        EMPLOYEEMASTER=1,
        SHIFTMASTER=2
    }
}
