/*
 * Frequencies numbered implicitly from WEEKLY (0) to NOOFMONTHS (12), so inserting a member shifts
 * every later value.
 */
namespace ObdeLix.DS
{
    public enum PaymentFrequency
    {
        WEEKLY,
        FORTNIGHTLY,
        MONTHLY,
        SELECTEDMONTHS,
        QUATERLY,
        HALFYEARLY,
        ANNUALLY,
        ONRESIGNATION,
        ONTERMINATION,
        QUARTER,
        HALFYEAR,
        ANNUAL,
        NOOFMONTHS
    }

}
