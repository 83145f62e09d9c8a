/*
 * FALSE is 1 and TRUE is 2, so 0 matches neither, unlike a bool converted to int.
 */
namespace ObdeLix.DS
{
    public enum RadioTrueorFalse
    {
        FALSE = 1,
        TRUE
    }
}
