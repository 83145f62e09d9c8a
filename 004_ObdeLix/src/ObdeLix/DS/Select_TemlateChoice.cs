/*
 * Template is 0, which is also the default, and FreeText is 1.
 */
namespace ObdeLix.DS
{
    public enum Select_TemlateChoice
    {
        Template = 0,
        FreeText = 1,
    }
}
