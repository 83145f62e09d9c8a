/*
 * Screen categories spaced 1000 apart; the PayScreens masters are 1000 plus 1 to 8.
 */
namespace ObdeLix.DS
{
    public enum PayScreenCategory
    {
        SCREEN = 0,
        MASTERS = 1000,
        LISTVIEW_LAYOUT = 2000,
        FORMVIEW_LAYOUT = 3000,
    }
}
