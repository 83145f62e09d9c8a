/*
 * Holds one fixed preference: IsHijri is hard-coded to return false.
 */
namespace Focus.Common.DataStructs
{
    public static class GlobalPref
    {
        public static bool IsHijri { get { return false; } }
    }
}
