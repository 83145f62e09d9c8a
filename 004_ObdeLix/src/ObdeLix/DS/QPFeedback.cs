/*
 * Feedback options numbered implicitly 0 to 2, with DONTSHOW as the default.
 */
namespace ObdeLix.DS
{
    public enum QPFeedback
    {
        DONTSHOW,
        SHOWDURINGTEST,
        SHOWCORRECTANSWERSURINGTEST
    }
}
