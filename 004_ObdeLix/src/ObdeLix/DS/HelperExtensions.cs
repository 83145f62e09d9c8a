/*
 * Membership tests over a params list plus a current-date helper. IsOneOf and In run the same
 * loop, and NotIn returns its negation.
 */
using System;

namespace ObdeLix.DS
{
    public static class HelperExtensions
    {
        public static bool IsOneOf<T>(this T value, params T[] items)
        {
            // Equals is called on each item, so items must not hold null. With no items, IsOneOf
            // and In return false and NotIn returns true, e.g. 4.In() is false.
            for (int i = 0; i < items.Length; ++i)
                if (items[i].Equals(value)) return true;
            return false;
        }

        public static bool In<T>(this T value, params T[] items)
        {
            for (int i = 0; i < items.Length; ++i)
                if (items[i].Equals(value)) return true;
            return false;
        }

        public static bool NotIn<T>(this T value, params T[] items)
        {
            for (int i = 0; i < items.Length; ++i)
                if (items[i].Equals(value)) return false;
            return true;
        }

        public static long GetCurrentDate()
        {
            return FPayDate.DateToInt(DateTime.Now);
        }
    }
}
