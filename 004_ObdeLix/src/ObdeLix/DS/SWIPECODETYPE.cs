/*
 * Swipe break codes 170 to 172, distinct from the screen id PayScreens.SWIPECODETYPE (9078).
 */
namespace ObdeLix.DS
{
    public enum SWIPECODETYPE
    {
        NORMALBREAK = 170,
        LUNCHBREAK = 171,
        TEABREAK = 172
    }
}
