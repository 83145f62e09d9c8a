/*
 * Column options numbered implicitly 0 to 7, which are not bit flags: HIDE combined with MANDATORY
 * gives 3, the value of PRINT_UNDER.
 */
namespace ObdeLix.DS
{
    public enum RDColumnMisc
    {
        NONE,
        HIDE,
        MANDATORY,
        PRINT_UNDER,
        INSERT_CURRENCY,
        SCROLL_TEXT_NEXT_LINE,
        INSERT_COMMAS,
        DONT_SHOW_TOTAL,
    }
}
