/*
 * Converts between dates and integer date keys, and does date arithmetic, for whichever calendar
 * Helper.GetCalendarType selects. Every public method reads that setting on each call and
 * branches: the Hijri branch packs year, month and day into bit fields and works through Date with
 * CalendarType.Hijri or through HijriCalendar, while the other branch goes through Date.DateToInt,
 * Date.IntToDate and DateTime. Many methods decode a key, change it, and re-encode it with
 * DateToInt, so a key is only meaningful under the calendar setting it was made with. Month and
 * year differences use the Itenso.TimePeriod DateAdd and DateDiff types.
 */
using Focus.Common.DataStructs;
using Itenso.TimePeriod;
using System;
using System.Globalization;
using System.Runtime.Serialization.Formatters.Binary;
using DateAdd = Focus.Common.DataStructs.DateAdd;

namespace ObdeLix.DS
{
    /// <summary>
    /// A Date built from an integer key, with the calendar taken from the current
    /// Helper.GetCalendarType setting instead of from the caller.
    /// </summary>
    public class FPayDate : Date
    {
        /// <summary>
        /// Convert.ToInt32 throws OverflowException for keys outside the int range, before the base
        /// constructor runs.
        /// </summary>
        public FPayDate(long iDate) : base(Convert.ToInt32(iDate), (Focus.Common.DataStructs.CalendarType)Helper.GetCalendarType()) { }

        #region Convert
        /// <summary>
        /// A null input returns 0 under either calendar.
        /// </summary>
        public static int DateToInt(DateTime? dt)
        {
            if (!dt.HasValue) return 0;
            // HijriCalendar reads the Hijri year, month and day from the Gregorian DateTime, and
            // the key packs them as year<<16 | month<<8 | day. For example, 1445-09-12 gives
            // 1445*65536 + 9*256 + 12 = 94701836.
            if (Helper.GetCalendarType() == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
            {
                var hijrical = new System.Globalization.HijriCalendar();
                int year = hijrical.GetYear(dt.Value);
                int month = hijrical.GetMonth(dt.Value);
                int day = hijrical.GetDayOfMonth(dt.Value);
                var dates = new Date(year, month, day, Focus.Common.DataStructs.CalendarType.Hijri);
                return (year << 16 | month << 8 | day);
            }
            else
                return Date.DateToInt(dt.Value);
        }

        /// <summary>
        /// Under Hijri the parts are packed with no range check. Otherwise any part that is zero or
        /// negative gives 0, and an invalid day such as 31 in April throws from the DateTime
        /// constructor.
        /// </summary>
        public static int DateToInt(int Year, int Month, int Day)
        {
            if (Helper.GetCalendarType() == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
                return (Year << 16 | Month << 8 | Day);
            else if (Year > 0 && Month > 0 && Day > 0)
                return Date.DateToInt(new DateTime(Year, Month, Day));
            else
                return 0;
        }

        /// <summary>
        /// Any exception during conversion, including overflow from Convert.ToInt32, is caught and
        /// turned into null. Callers that use .Value then get InvalidOperationException instead.
        /// </summary>
        public static DateTime? IntToDate(long dt)
        {
            try
            {
                byte m_calendar = Helper.GetCalendarType(); ;
                if (m_calendar == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
                {
                    // Under Hijri a key of 0 means today, so 0 never reaches the Date constructor
                    // on this path.
                    if (dt == 0) dt = GetCurrentDate();
                    return new Date((int)dt, (Focus.Common.DataStructs.CalendarType)m_calendar);
                }
                else
                {
                    return new Date().IntToDate(Convert.ToInt32(dt));
                }
            }
            catch (Exception ex) { return null; }
        }

        /// <summary>
        /// Follows the same steps as IntToDate but without the try/catch, so conversion errors
        /// reach the caller and the result is a non-nullable DateTime.
        /// </summary>
        public static DateTime IntToDate1(long dt)
        {
                byte m_calendar = Helper.GetCalendarType(); ;
                if (m_calendar == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
                {
                    if (dt == 0) dt = GetCurrentDate();
                    return new Date((int)dt, (Focus.Common.DataStructs.CalendarType)m_calendar);
                }
                else
                {
                    return new Date().IntToDate(Convert.ToInt32(dt));
                }
        }
        /// <summary>
        /// Produces the display string by passing the calendar's own text form through
        /// Helper.GetDateFormat. Under Hijri that is Date.ToString; otherwise it is the short date
        /// string.
        /// </summary>
        public static string IntToDateString(long dt)
        {
            byte m_calendar = Helper.GetCalendarType(); ;
            if (m_calendar == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
            {
                if (dt == 0) dt = GetCurrentDate();
                return Helper.GetDateFormat(new Date((int)dt, (Focus.Common.DataStructs.CalendarType)m_calendar).ToString());
            }
            else
            {
                return Helper.GetDateFormat(new Date().IntToDate(Convert.ToInt32(dt)).ToShortDateString());
            }

        }
        // Get Current Date based on the Calendar Selection
        public static long GetCurrentDate()
        {
            byte m_calendar = Helper.GetCalendarType(); ;
            if (m_calendar == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
            {
                // Today's Hijri key comes from Date.GetToday, cast to int and then widened to
                // long.
                return (int)(new Date((Focus.Common.DataStructs.CalendarType)m_calendar).GetToday((Focus.Common.DataStructs.CalendarType)m_calendar));
            }
            else return DateToInt(DateTime.Now);
        }

        /// <summary>
        /// Hijri keys are rendered by Date.ToString directly and do not go through
        /// Helper.GetDateFormat, unlike the Gregorian path below.
        /// </summary>
        public static string IntToString(long dt)
        {
            byte m_calendar = Helper.GetCalendarType(); ;
            if (m_calendar == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
                return new Date((int)dt, (Focus.Common.DataStructs.CalendarType)m_calendar).ToString();

            DateTime dtNew;
            // A value whose string form has 14 or more characters is decoded as a date-time
            // through FPayDateTime; shorter values are decoded as plain date keys.
            if (Helper.GetStringValue(dt).Length >= 14) // Date Time
                dtNew = FPayDateTime.IntToDateTime(dt);
            else
                dtNew = IntToDate(dt).Value;

            int iDay = Convert.ToInt32(dtNew.Day);
            int iMonth = Convert.ToInt32(dtNew.Month);
            int iYear = Convert.ToInt32(dtNew.Year);
            // Only day, month and year reach the formatter, so any time part decoded above is
            // dropped.
            return Helper.GetDateFormat(iDay, iMonth, iYear);
        }

        public string setFormat()
        {
            return "";
        }

        #endregion

        #region Date Functions
        /// <summary>
        /// Returns 0 if either key is zero or negative. The day count is inclusive of both ends.
        /// </summary>
        public static float DateDiff(long obj1, long obj2, DateInterval opt = DateInterval.Day)
        {
            if (obj1 <= 0 || obj2 <= 0) return 0;
            Date date1 = new FPayDate(obj1);
            Date date2 = new FPayDate(obj2);

            switch (opt)
            {
                case DateInterval.Day:
                    if (Helper.GetCalendarType() == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
                    {
                        // Hijri keys are decoded to DateTime and subtracted, so equal keys give 0
                        // days + 1 = 1.
                        return (IntToDate1(obj2) - IntToDate1(obj1)).Days + 1;
                    }
                    else
                        return (date2 - date1) + 1;
                case DateInterval.Month:
                    var dt1 = (DateTime)date1;
                    var dt2 = (DateTime)date2;
                    var cn = new Itenso.TimePeriod.DateAdd();
                    // Moving the end date one day forward makes the count inclusive. For example,
                    // 1 Jan to 31 Jan becomes 1 Jan to 1 Feb, which is 1 whole month. Add returns
                    // a nullable value, so .Value throws if no time is available.
                    var availableTime = cn.Add(dt2, new TimeSpan(1, 0, 0, 0), SeekBoundaryMode.Next);
                    var ts = availableTime.Value;
                    var dd = new DateDiff(dt1, ts);
                    return (dd.Months);
                case DateInterval.Year:
                    // Both Dates are cast to int keys and decoded again, and the end is extended
                    // by one day. For example, 2020-01-01 to 2020-12-31 becomes a span ending
                    // 2021-01-01, which is 1 whole year.
                    var dt = new DateDiff(IntToDate((int)date1).Value, IntToDate((int)date2).Value.AddDays(1));
                    return dt.Years;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns a (days, months, years) tuple, and the opt value decides which parts are filled.
        /// An unknown opt returns null. Unlike DateDiff, keys are not checked for being positive.
        /// </summary>
        public static Tuple<float, float,float> DateDiffInDMY(long obj1, long obj2, DateInterval opt = DateInterval.Day)
        {
            Date date1 = new FPayDate(obj1);
            Date date2 = new FPayDate(obj2);

            switch (opt)
            {
                case DateInterval.Day:
                    return new Tuple<float,float,float>((date2 - date1) + 1, 0.0f,0.0f);
                case DateInterval.Month:
                    var dt1 = (DateTime)date1;
                    var dt2 = (DateTime)date2;
                    var cn = new Itenso.TimePeriod.DateAdd();
                    var availableTime = cn.Add(dt2, new TimeSpan(1, 0, 0, 0), SeekBoundaryMode.Next);
                    var ts = availableTime.Value;
                    var dd = new DateDiff(dt1, ts);
                    // Item2 is the total number of whole months. Item1 is ElapsedDays, the days
                    // left over after those months.
                    return new Tuple<float,float,float> (dd.ElapsedDays,dd.Months,0.0f);
                case DateInterval.Year:
                    var dt3 = (DateTime)date1;
                    var dt4 = (DateTime)date2;
                    var cn1 = new Itenso.TimePeriod.DateAdd();
                    var availableTime1 = cn1.Add(dt4, new TimeSpan(1, 0, 0, 0), SeekBoundaryMode.Next);
                    var ts1 = availableTime1.Value;
                    var dd1 = new DateDiff(dt3, ts1);
                    // Years are whole years; ElapsedMonths and ElapsedDays are the leftovers after
                    // the whole years and whole months are removed.
                    return new Tuple<float, float, float>(dd1.ElapsedDays, dd1.ElapsedMonths, dd1.Years);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Moves the joining date into the current year and moves it one year further if that date
        /// has already passed. For example, DOJ 2015-03-10 with CurrentDate 2024-05-01 gives
        /// 2025-03-10. The comparison includes time of day, and a 29 February DOJ lands on 28
        /// February in non-leap years because of AddYears.
        /// </summary>
        public static DateTime GetNextAnniversary(DateTime DOJ, DateTime CurrentDate)
        {
            var today = CurrentDate;
            var thisyear = DOJ.AddYears(today.Year - DOJ.Year);
            var nextyear = today > thisyear ? thisyear.AddYears(1) : thisyear;
            return nextyear;
        }

        public static int DaysInMonth(int c_month, int c_year)
        {

            // Hijri month lengths come from Date.LastDayOfMonth on the first day of that month.
            if (Helper.GetCalendarType() == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
                return new Date(c_year, c_month, 1, (Focus.Common.DataStructs.CalendarType)Helper.GetCalendarType()).LastDayOfMonth();

            int[] daysInMonth = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
            // Gregorian leap rule: divisible by 4, and either not divisible by 100 or divisible by
            // 400. So 1900 gives 28 days for February and 2000 gives 29. A c_month outside 1..12
            // throws IndexOutOfRangeException.
            if (c_year % 4 == 0)
            {
                if ((c_year % 100 != 0) || (c_year % 400 == 0))
                    daysInMonth[1] = 29;
            }
            else daysInMonth[1] = 28;
            return daysInMonth[c_month - 1];
        }

        /// <summary>
        /// Returns the length of the month before c_month. January wraps to December of the
        /// previous year, in both calendars.
        /// </summary>
        public static int DaysInPreMonth(int c_month, int c_year)
        {
            if (Helper.GetCalendarType() == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
                return c_month == 1 ? new HijriCalendar().GetDaysInMonth(c_year - 1, 12) : new HijriCalendar().GetDaysInMonth(c_year, c_month - 1);

            int[] daysInMonth = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
            int preMonth; int PreMonthYear;
            if (c_month == 1)
            {
                preMonth = 12;
                PreMonthYear = c_year - 1;
            }
            else if (c_month == 11)
            {
                preMonth = (c_month - 1);
                PreMonthYear = c_year;
            }
            else
            {
                preMonth = (c_month - 1);
                PreMonthYear = c_year;
            }

            // The leap test uses the previous month's year. For example, c_month 3 in 2024 looks
            // up February 2024 and returns 29.
            if (PreMonthYear % 4 == 0)
            {
                if ((PreMonthYear % 100 != 0) || (PreMonthYear % 400 == 0))
                    daysInMonth[1] = 29;
            }

            return daysInMonth[preMonth - 1];
        }

        /// <summary>
        /// Adds one day through Date.Add and returns the resulting integer key, not a DateTime.
        /// </summary>
        public static long GetNextDay(long iDate)
        {
            if (Helper.GetCalendarType() == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
                return (int)(new Date((int)iDate, (Focus.Common.DataStructs.CalendarType)Helper.GetCalendarType()).Add(1, DateAdd.Day));
            else
            { var dt = new FPayDate(iDate); return (int)dt.Add(1, DateAdd.Day); }
        }


        public static long GetPreviousDay(long iDate)
        {
            if (Helper.GetCalendarType() == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
                return (int)(new Date((int)iDate, (Focus.Common.DataStructs.CalendarType)Helper.GetCalendarType()).Add(-1, DateAdd.Day));
            else
            {
                var dt = new FPayDate(iDate);
                return (int)dt.Add(-1, DateAdd.Day);
            }
        }

        public static long GetMonthStartDate(long iDate)
        {
            byte m_calendar = Helper.GetCalendarType();
            if (m_calendar == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
            {
                var dt = new Date((int)iDate, (Focus.Common.DataStructs.CalendarType)m_calendar);
                // The DateTime built with HijriCalendar holds the matching Gregorian instant, and
                // DateToInt converts it back to a packed Hijri key for day 1.
                return DateToInt(new DateTime(dt.Year, dt.Month, 1, 0, 0, 0, new HijriCalendar()));
            }
            else
            {
                var dt = new FPayDate(iDate);
                return DateToInt(new DateTime(dt.Year, dt.Month, 1));
            }
        }

        public static long GetMonthEndDate(long iDate)
        {
            byte m_calendar = Helper.GetCalendarType();
            if (m_calendar == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
            {
                var dt = new Date((int)iDate, (Focus.Common.DataStructs.CalendarType)m_calendar);
                return DateToInt(new DateTime(dt.Year, dt.Month, dt.LastDayOfMonth(), 0, 0, 0, new HijriCalendar()));
            }
            else
            {
                var dt = new FPayDate(iDate);
                // The Gregorian month end comes from DateTime.DaysInMonth, so February follows the
                // leap-year rule.
                return DateToInt(new DateTime(dt.Year, dt.Month, DateTime.DaysInMonth(dt.Year, dt.Month)));
            }
        }

        /// <summary>
        /// date.Value throws if date is null. Under Hijri the date is first converted to a Hijri
        /// key and then passed to the integer overload.
        /// </summary>
        public static long GetMonthEndDate(DateTime? date)
        {
            byte m_calendar = Helper.GetCalendarType();
            if (m_calendar == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
            {
                return GetMonthEndDate(DateToInt(date.Value));
            }
            else
            {
                return DateToInt(new DateTime(date.Value.Year, date.Value.Month, DateTime.DaysInMonth(date.Value.Year, date.Value.Month)));
            }
        }

        /// <summary>
        /// On the Gregorian path the key is decoded with IntToDate, so an undecodable key throws
        /// InvalidOperationException at .Value instead of returning a default.
        /// </summary>
        public static int GetDay(long iDate)
        {
            byte m_calendar = Helper.GetCalendarType();
            if (m_calendar == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
                return new Date((int)iDate, (Focus.Common.DataStructs.CalendarType)m_calendar).Day;
            else
                return (IntToDate(iDate)).Value.Day;
        }

        public static int GetMonth(long iDate)
        {
            byte m_calendar = Helper.GetCalendarType();
            if (m_calendar == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
                return new Date((int)iDate, (Focus.Common.DataStructs.CalendarType)m_calendar).Month;
            else
                return IntToDate(iDate).Value.Month;
        }

        public static int GetYear(long iDate)
        {
            byte m_calendar = Helper.GetCalendarType();
            if (m_calendar == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
                return new Date((int)iDate, (Focus.Common.DataStructs.CalendarType)m_calendar).Year;
            else
                return IntToDate(iDate).Value.Year;
        }

        /// <summary>
        /// iMonth and iDay do not affect the result. A one-argument call binds to the
        /// single-parameter overload above, because C# prefers the candidate with no omitted
        /// optional arguments.
        /// </summary>
        public static int GetYear(long iDate, int iMonth = 1, int iDay = 1)
        {
            byte m_calendar = Helper.GetCalendarType();
            if (m_calendar == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
                return new Date((int)iDate, (Focus.Common.DataStructs.CalendarType)m_calendar).Year;
            else
                return (IntToDate(iDate)).Value.Year;
        }

        public static long GetYearStartDate(long iDate)
        {
            var dt = new FPayDate(iDate);
            // Jan 1 of the decoded year is built in the active calendar and re-encoded as a key.
            return DateToInt(Helper.GetCalendarType() == (byte)Focus.Common.DataStructs.CalendarType.Hijri ? new DateTime(dt.Year, 1, 1, 0, 0, 0, new HijriCalendar()) : new DateTime(dt.Year, 1, 1));
        }

        public static DayOfWeek GetDayOfWeek(long iDate)
        {
            byte m_calendar = Helper.GetCalendarType();
            if (m_calendar == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
            {
                var dt = new Date((int)iDate, (Focus.Common.DataStructs.CalendarType)Helper.GetCalendarType());
                // The Hijri parts are turned back into a real DateTime so that HijriCalendar can
                // report the weekday.
                var my_date = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0, new HijriCalendar());
                return new HijriCalendar().GetDayOfWeek(my_date);
            }
            else
            {
                return (IntToDate(iDate)).Value.DayOfWeek;
            }
        }
        /// <summary>
        /// The result starts as today's date. On the Gregorian path, an opt other than Month, Day
        /// or Year leaves it unchanged, so today's date is returned.
        /// </summary>
        public static DateTime Add(long iDate, int iValue, DateAdd opt)
        {
            byte m_calendar = Helper.GetCalendarType();
            DateTime dt = IntToDate(GetCurrentDate()).Value;

            if (m_calendar == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
            {
                dt = (DateTime)(new Date((int)iDate, (Focus.Common.DataStructs.CalendarType)Helper.GetCalendarType()).Add(iValue, opt));
            }
            else
            {
                if (opt == DateAdd.Month) dt = IntToDate(iDate).Value.AddMonths(iValue);
                else if (opt == DateAdd.Day) dt = IntToDate(iDate).Value.AddDays(iValue);
                else if (opt == DateAdd.Year) dt = IntToDate(iDate).Value.AddYears(iValue);
            }

            return dt;
        }

        /// <summary>
        /// Takes calendar-native year and month numbers. Invalid values throw
        /// ArgumentOutOfRangeException from HijriCalendar or DateTime.DaysInMonth.
        /// </summary>
        public static int GetDayInMonth(int year, int month)
        {
            if (Helper.GetCalendarType() == (byte)Focus.Common.DataStructs.CalendarType.Hijri)
            {
                return new HijriCalendar().GetDaysInMonth(year, month);
            }
            else
            {
                return DateTime.DaysInMonth(year, month);
            }
        }

        #endregion
    }
}
