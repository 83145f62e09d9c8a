/*
 * Rounding kinds numbered 1 and 2, so the default value 0 is undefined.
 */
namespace ObdeLix.DS
{
    public enum RoundingPreferencesType
    {
        NUMBEROFDIGITS = 1,
        MULTIPLESOF = 2
    }
}
