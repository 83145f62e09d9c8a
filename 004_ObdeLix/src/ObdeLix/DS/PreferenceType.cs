/*
 * Preference kinds numbered 0 to 11; MASTERS is 11 even though it is declared before PAYFREQUENCY
 * (6).
 */
namespace ObdeLix.DS
{
    public enum PreferenceType
    {
        DAILYINPUT = 0,
        MONTHLYINPUT = 1,
        EARNINGS = 2,
        DEDUCTIONS = 3,
        LOANS = 4,
        LEAVES = 5,
        MASTERS = 11,
        PAYFREQUENCY = 6,
        OT=7,
        HOT=8,
        WOT=9,
        AIRTICKET=10
    }
}
