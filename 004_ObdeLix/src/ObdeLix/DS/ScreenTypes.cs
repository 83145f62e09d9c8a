/*
 * Screen kinds numbered 0 to 10 without gaps, then OPTIONLAYOUT_SCREEN at 16 and
 * EXTRAMODULE_SCREEN at 17, leaving 11 to 15 unused.
 */
namespace ObdeLix.DS
{
    public enum ScreenTypes
    {
        PREFERENCES_SCREEN = 0,
        APPLICATION_SCREEN = 1,
        LISTVIEWLAYOUT_SCREEN = 2,
        PRINTLAYOUT_SCREEN = 3,
        FORMLAYOUT_SCREEN = 4,
        HOMELAYOUT_SCREEN = 5,
        FOCUSMASTER = 6,
        ESS_SCREEN = 7,
        PRINTFORMATELAYOUT_SCREEN = 8,
        FIELDSLAYOUT_SCREEN = 9,
        LISTVIEWSEARCHLAYOUT_SCREEN = 10,
        OPTIONLAYOUT_SCREEN=16,
        EXTRAMODULE_SCREEN = 17,
    }
}
