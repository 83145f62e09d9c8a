/*
 * Payroll reference kinds stored as int, with explicit values from REGULAR (0) to
 * ARREAR_LVS_SALARY_EARLY_RETURN (7).
 */
namespace ObdeLix.DS
{
    public enum PayrollRefType : int
    {
        REGULAR=0, FINALSETTLMENT=1, VACATION=2, ARREAR=3, ARREAR_LAST_MONTH_ADJUSTMENT=4
            , ARREAR_MID_MONTH_ADJUSTMENT = 5 , ARREAR_LVS_SALARY_LATE_RETURN=6, ARREAR_LVS_SALARY_EARLY_RETURN=7
    }
}
