/*
 * Roster day kinds numbered 1 to 4, so the default value 0 matches none of them.
 */
namespace ObdeLix.DS
{
    public enum RosterDayStatus
    {
        NORMAL=1,
        PUBLICHOLIDAY=2,
        WEEKLYOFFS=3,
        LEAVE=4
    }
}
