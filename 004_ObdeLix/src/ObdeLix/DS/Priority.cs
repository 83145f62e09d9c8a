/*
 * Priority levels in rising value: Low is 0 and the default, Normal is 1, High is 2.
 */
namespace ObdeLix.DS
{
    public enum Priority
    {
        Low,
        Normal,
        High
    }
}
