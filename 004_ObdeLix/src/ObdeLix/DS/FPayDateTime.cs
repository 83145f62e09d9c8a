/*
 * Converts between DateTime values and a packed long that holds year, month, day, hour, minute and
 * second in fixed bit fields, with the date parts read and written in the calendar
 * Helper.GetCalendarType selects. IntToDateTime unpacks, and both DateTimeToInt overloads pack
 * with the same shifts, so the two directions must change together. FPayTime wraps the library
 * Time type and turns its conversion failures into the current time. GetDifference and TimeDiff
 * subtract unpacked values and return 0 for intervals they don't handle.
 */
using Focus.Common.DataStructs;
using System;
using System.Globalization;

namespace ObdeLix.DS
{
    public class FPayDateTime : FDateTime
    {
        public FPayDateTime(DateTime dt)
            : base(dt, (CalendarType)Helper.GetCalendarType())
        {
        }

        public FPayDateTime(int iYear, int iMOnth, int iDay, int iHour, int iMinute, int iSecond)
            : base(iYear, iMOnth, iDay, iHour, iMinute, iSecond, (CalendarType)Helper.GetCalendarType())
        {
        }

        public FPayDateTime(long iDate)
            : base(iDate, (CalendarType)Helper.GetCalendarType())
        {
        }

        /// <summary>
        /// Masks each field and shifts it down: year from bit 33, month from 25, day from 17, hour
        /// from 12, minute from 6, and second from the low six bits. The date fields are taken as
        /// being in the configured calendar, so Hijri and Shamsi values come back as the matching
        /// DateTime.
        /// </summary>
        public static DateTime IntToDateTime(long dt)
        {
            // Any failure returns DateTime.Now instead of throwing. For example, 0 unpacks to
            // month 0 and day 0, which the DateTime constructor rejects, so a bad value yields the
            // current moment.
            try
            {
                int cType = Helper.GetCalendarType();
                var year = Convert.ToInt32((dt & 281466386776064L) >> 33);
                var month = Convert.ToInt32((dt & 8556380160L) >> 25);
                var day = Convert.ToInt32((dt & 33423360L) >> 17);
                var hour = Convert.ToInt32((dt & 126976L) >> 12);
                var minute = Convert.ToInt32((dt & 4032L) >> 6);
                var second = Convert.ToInt32((dt & 63L));
                switch (cType)
                {
                    case (int)CalendarType.Hijri:
                        return new DateTime(year, month, day, hour, minute, second, new HijriCalendar());
                    case (int)CalendarType.Shamsi:
                        return new DateTime(year, month, day, hour, minute, second, new PersianCalendar());
                    case (int)CalendarType.Gregorean:
                    default:
                        return new DateTime(year, month, day, hour, minute, second);
                }
            }
            catch
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Returns an FDateTime built from the parts in the configured calendar, not a long.
        /// </summary>
        public static FDateTime FPayDateTimeToInt(int iYear, int iMOnth, int iDay, int iHour, int iMinute, int iSecond)
        {
            return new FDateTime(iYear, iMOnth, iDay, iHour, iMinute, iSecond, (CalendarType)Helper.GetCalendarType());
        }

        /// <summary>
        /// Packs a DateTime using the same layout IntToDateTime reads. Worked example: month 3
        /// gives 3 &lt;&lt; 25 = 100663296, and day 15 gives 15 &lt;&lt; 17 = 1966080. The year,
        /// month and day are taken in the configured calendar.
        /// </summary>
        public static long DateTimeToInt(DateTime? dt)
        {
            // The year is widened to long before its shift because C# takes an int shift count
            // modulo 32, so an int shifted by 33 would move only one bit. The other fields are
            // shifted as int, which fits because month 13 << 25 is still below 2^31. A null dt
            // throws at .Value.
            Calendar cal = GetConfiguredCalendar();
            return Convert.ToInt64(Convert.ToInt64(cal.GetYear(dt.Value)) << 33 |
                                   Convert.ToInt64(cal.GetMonth(dt.Value) << 25) |
                                   Convert.ToInt64(cal.GetDayOfMonth(dt.Value) << 17) |
                                   Convert.ToInt64(dt.Value.Hour << 12) |
                                   Convert.ToInt64(dt.Value.Minute << 6) |
                                   Convert.ToInt64(dt.Value.Second));
        }

        /// <summary>
        /// Makes the same calendar choice as IntToDateTime, so packing and unpacking agree; any
        /// setting other than Hijri or Shamsi gives Gregorian.
        /// </summary>
        private static Calendar GetConfiguredCalendar()
        {
            switch (Helper.GetCalendarType())
            {
                case (int)CalendarType.Hijri:
                    return new HijriCalendar();
                case (int)CalendarType.Shamsi:
                    return new PersianCalendar();
                default:
                    return new GregorianCalendar();
            }
        }

        public static long DateTimeToInt(long date, long time)
        {
            // If FPayTime.IntToTime fails, it yields the current time; only the hour, minute and
            // second of timeVal are packed.
            DateTime? dateVal = FPayDate.IntToDate(date);
            DateTime? timeVal = FPayTime.IntToTime(time);
            Calendar cal = GetConfiguredCalendar();
            return Convert.ToInt64(Convert.ToInt64(cal.GetYear(dateVal.Value)) << 33 |
                                   Convert.ToInt64(cal.GetMonth(dateVal.Value) << 25) |
                                   Convert.ToInt64(cal.GetDayOfMonth(dateVal.Value) << 17) |
                                   Convert.ToInt64(timeVal.Value.Hour << 12) |
                                   Convert.ToInt64(timeVal.Value.Minute << 6) |
                                   Convert.ToInt64(timeVal.Value.Second));
        }

        /// <summary>
        /// Subtracts obj2 from obj1 after unpacking both, so the result is positive when obj1 is
        /// later. Day uses the whole-day count, truncated toward zero, so 36 hours gives 1. Month,
        /// Year and any other option return 0.
        /// </summary>
        public static float GetDifference(FDateTime obj1, FDateTime obj2, AddDateTime opt)
        {
            switch (opt)
            {
                case AddDateTime.Day:
                    {
                        return (IntToDateTime(obj1.Value) - IntToDateTime(obj2.Value)).Days;
                    }
                case AddDateTime.Hour:
                    {
                        return Helper.GetRealValue((IntToDateTime(obj1.Value) - IntToDateTime(obj2.Value)).TotalHours);
                    }
                case AddDateTime.Minute:
                    {
                        return Helper.GetRealValue((IntToDateTime(obj1.Value) - IntToDateTime(obj2.Value)).TotalMinutes);
                    }
                case AddDateTime.Second:
                    {
                        // Uses the total span, so a gap of 2 minutes 5 seconds gives 125.
                        return Helper.GetRealValue((IntToDateTime(obj1.Value) - IntToDateTime(obj2.Value)).TotalSeconds);
                    }

                case AddDateTime.Month:
                case AddDateTime.Year:
                default:
                    {
                        return 0;
                    }
            }
        }
    }

    public class FPayTime : Focus.Common.DataStructs.Time
    {
        public FPayTime(DateTime dt) : base(dt) { }

        public FPayTime(int iTime)
            : base(iTime)
        {
        }

        public FPayTime(long iTime)
            : base(Convert.ToInt32(iTime))
        {
        }

        public static long GetCurrentTime()
        {
            return TimeToInt(DateTime.Now);
        }

        /// <summary>
        /// If the library conversion throws, including for a dt outside the int range, the encoded
        /// current time is converted instead.
        /// </summary>
        public static DateTime? IntToTime(long dt)
        {
            try
            {
                return Focus.Common.DataStructs.Time.IntToTime(Convert.ToInt32(dt));
            }
            catch (Exception)
            {
                return Focus.Common.DataStructs.Time.IntToTime((int)GetCurrentTime());
            }
        }

        /// <summary>
        /// A null dt throws at .Value and is caught like any other failure, giving the encoded
        /// current time.
        /// </summary>
        public static int TimeToInt(DateTime? dt)
        {
            try
            {
                return Focus.Common.DataStructs.Time.TimeToInt(dt.Value);
            }
            catch (Exception)
            {
                return (int)GetCurrentTime();
            }
        }

        public static string IntToString(long dt)
        {
            // Zero comes back as the text "0" and is not passed through IntToTime and
            // Helper.GetTimerFormat.
            if (dt == 0) return "0";

            return Helper.GetTimerFormat(IntToTime(dt).Value.ToShortTimeString());
        }

        /// <summary>
        /// Subtracts obj1 from obj2, the reverse of GetDifference, so the result is positive when
        /// obj2 is later.
        /// </summary>
        public static int TimeDiff(long obj1, long obj2, DateInterval opt = DateInterval.Minute)
        {
            var t1 = IntToTime(obj1).Value;
            var t2 = IntToTime(obj2).Value;

            switch (opt)
            {
                case DateInterval.Minute:
                    {
                        return Helper.GetIntValue((t2 - t1).TotalMinutes);
                    }
                case DateInterval.Hour:
                    {
                        // Rounds hours away from zero first, so a 90-minute gap of 1.5 hours gives
                        // 2, and -1.5 gives -2.
                        return Helper.GetIntValue(Math.Round((t2 - t1).TotalHours, MidpointRounding.AwayFromZero));
                    }
                case DateInterval.Second:
                    {
                        return Helper.GetIntValue((t2 - t1).TotalSeconds);
                    }
                case DateInterval.Day:
                default:
                    {
                        return 0;
                    }
            }
        }
    }
}
