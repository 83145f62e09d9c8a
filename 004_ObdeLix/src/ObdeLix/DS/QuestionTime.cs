/*
 * Timing modes numbered implicitly 0 to 2, with NONE as the default.
 */
namespace ObdeLix.DS
{
    public enum QuestionTime
    {
        NONE,
        FIXED,
        WEIGHTAGEBASED
    }
}
