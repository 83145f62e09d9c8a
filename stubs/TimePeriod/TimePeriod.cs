// Stand-in for the Time Period Library (Itenso.TimePeriod), which NuGet does not serve here:
// only the members that 004's FPayDate calls, written from those callers.
using System;

namespace Itenso.TimePeriod
{
    public enum SeekBoundaryMode { Next }

    /// <summary>Adds a time span to a moment; no periods are excluded, so it is plain addition.</summary>
    public class DateAdd
    {
        public DateTime? Add(DateTime start, TimeSpan offset, SeekBoundaryMode seekBoundaryMode)
        {
            return start + offset;
        }
    }

    /// <summary>
    /// Calendar difference of two moments: whole years and months between them, and the
    /// elapsed parts (years, then months, then days) that make up the span.
    /// </summary>
    public class DateDiff
    {
        public DateDiff(DateTime date1, DateTime date2)
        {
            int sign = date2 < date1 ? -1 : 1;
            DateTime from = sign > 0 ? date1 : date2, to = sign > 0 ? date2 : date1;
            int months = (to.Year - from.Year) * 12 + to.Month - from.Month;
            if (from.AddMonths(months) > to) months--;
            Months = sign * months;
            Years = sign * (months / 12);
            ElapsedMonths = sign * (months % 12);
            ElapsedDays = sign * (to - from.AddMonths(months)).Days;
        }

        public int Years { get; private set; }
        public int Months { get; private set; }
        public int ElapsedMonths { get; private set; }
        public int ElapsedDays { get; private set; }
    }
}
