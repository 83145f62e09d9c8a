/*
 * Rounding modes where CEILING is 0 and the default, then TRUNCATE, FLOOR and ROUND.
 */
namespace ObdeLix.DS
{
    public enum RoundingPreferences
    {
        CEILING = 0,
        TRUNCATE = 1,
        FLOOR = 2,
        ROUND = 3
    }
}
