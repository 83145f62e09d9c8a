/*
 * Holds one calendar's date and time in a single packed long. Constructors pack either given parts
 * or a DateTime whose date parts are read through the calendar from Date.GetCalendar. ToDateTime
 * rebuilds a DateTime from the parts through that same calendar, and Add, subtraction, DayOfWeek
 * and ToString all go through it; Add repacks the result into a new object and leaves this one
 * unchanged. CompareTo and the < and > operators compare the raw packed numbers instead.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Date and time packed in a long: seconds in bits 0-5, minutes in 6-11, hours in 12-16, day
    /// in 17-24, month in 25-32 and year in 33-47, the date parts counted in the value's calendar
    /// (see Date). Larger parts sit in higher bits, so packed values order like the times.
    /// </summary>
    [DataContract]
    [Serializable]
    public class FDateTime : IComparable
    {
        /// <summary>
        /// This field is not a data member itself: data contracts carry it through Value, and the
        /// calendar through m_CalType.
        /// </summary>
        private long m_lDateTime;
        [DataMember]
        private CalendarType m_CalType;

        public FDateTime()
        {
        }

        public FDateTime(CalendarType objType)
        {
            m_CalType = objType;
        }

        public FDateTime(long lDateTime, CalendarType objType)
        {
            m_lDateTime = lDateTime;
            m_CalType = objType;
        }

        public FDateTime(FDateTime obj)
        {
            m_lDateTime = obj.m_lDateTime;
            m_CalType = obj.m_CalType;
        }

        public FDateTime(DateTime dt, CalendarType objType)
        {
            Calendar objCal = Date.GetCalendar(objType);
            // Hour, minute and second come straight from dt because they don't depend on the
            // calendar. Milliseconds are dropped.
            m_lDateTime = Pack(objCal.GetYear(dt), objCal.GetMonth(dt), objCal.GetDayOfMonth(dt), dt.Hour, dt.Minute, dt.Second);
            m_CalType = objType;
        }

        public FDateTime(int iYear, int iMonth, int iDay, CalendarType objType)
            : this(iYear, iMonth, iDay, 0, 0, 0, objType)
        {
        }

        public FDateTime(int iYear, int iMonth, int iDay, int iHour, int iMinute, int iSecond, CalendarType objType)
        {
            m_lDateTime = Pack(iYear, iMonth, iDay, iHour, iMinute, iSecond);
            m_CalType = objType;
        }

        private static long Pack(int iYear, int iMonth, int iDay, int iHour, int iMinute, int iSecond)
        {
            // Parts are shifted but not masked, so each must fit its field: hour 0-31, minute and
            // second 0-63. For example, 10:30:45 gives (10<<12)|(30<<6)|45 = 40960+1920+45 = 42925
            // in the low 17 bits.
            return ((long)iYear << 33) | ((long)iMonth << 25) | ((long)iDay << 17) | ((long)iHour << 12) | ((long)iMinute << 6) | (long)iSecond;
        }

        [DataMember]
        public long Value
        {
            get { return m_lDateTime; }
            set { m_lDateTime = value; }
        }

        public int Year { get { return (int)((m_lDateTime >> 33) & 0x7FFF); } }

        public int Month { get { return (int)((m_lDateTime >> 25) & 0xFF); } }

        public int Day { get { return (int)((m_lDateTime >> 17) & 0xFF); } }

        public int Hour { get { return (int)((m_lDateTime >> 12) & 0x1F); } }

        public int Minutes { get { return (int)((m_lDateTime >> 6) & 0x3F); } }

        public int Seconds { get { return (int)(m_lDateTime & 0x3F); } }

        public DayOfWeek DayOfWeek { get { return ToDateTime().DayOfWeek; } }

        private DateTime ToDateTime()
        {
            // The calendar interprets the parts, so a Hijri value becomes the matching instant. A
            // value of 0 has year 0, which the DateTime constructor rejects with
            // ArgumentOutOfRangeException.
            return new DateTime(Year, Month, Day, Hour, Minutes, Seconds, Date.GetCalendar(m_CalType));
        }

        public FDateTime NowFDateTime(CalendarType objType)
        {
            return new FDateTime(DateTime.Now, objType);
        }

        public FDateTime Add(int iValue, AddDateTime opt)
        {
            Calendar objCal = Date.GetCalendar(m_CalType);
            DateTime dt = ToDateTime();
            // The arithmetic goes through the calendar, so months and years follow its month
            // lengths. An option outside these cases returns an unchanged copy.
            switch (opt)
            {
                case AddDateTime.Day:
                    dt = objCal.AddDays(dt, iValue);
                    break;
                case AddDateTime.Month:
                    dt = objCal.AddMonths(dt, iValue);
                    break;
                case AddDateTime.Year:
                    dt = objCal.AddYears(dt, iValue);
                    break;
                case AddDateTime.Hour:
                    dt = objCal.AddHours(dt, iValue);
                    break;
                case AddDateTime.Minute:
                    dt = objCal.AddMinutes(dt, iValue);
                    break;
                case AddDateTime.Second:
                    dt = objCal.AddSeconds(dt, iValue);
                    break;
            }
            return new FDateTime(dt, m_CalType);
        }

        public FDateTime Add(TimeSpan ts)
        {
            // Only whole seconds are kept, so any fraction in ts is lost on repacking.
            return new FDateTime(ToDateTime().Add(ts), m_CalType);
        }

        public int LastDayOfMonth()
        {
            return Date.GetCalendar(m_CalType).GetDaysInMonth(Year, Month);
        }

        public int CompareTo(object obj)
        {
            // Only packed values are compared, so values in different calendars order by their
            // numbers rather than by instant. obj must be an FDateTime.
            return m_lDateTime.CompareTo(((FDateTime)obj).m_lDateTime);
        }

        public override string ToString()
        {
            // With no pattern, the format's general pattern applies: short date plus long time,
            // using the calendar's names.
            return ToDateTime().ToString(Date.GetFormat(m_CalType));
        }

        public static TimeSpan operator -(FDateTime obj1, FDateTime obj2)
        {
            // Both sides become DateTime first, so subtraction works across calendars. For
            // example, 10:00 minus 09:30 on the same day gives 00:30:00.
            return obj1.ToDateTime() - obj2.ToDateTime();
        }

        public static bool operator <(FDateTime obj1, FDateTime obj2)
        {
            // No == is defined, so equality of two objects stays reference equality; compare Value
            // to test for equal times.
            return obj1.m_lDateTime < obj2.m_lDateTime;
        }

        public static bool operator >(FDateTime obj1, FDateTime obj2)
        {
            return obj1.m_lDateTime > obj2.m_lDateTime;
        }
    }
}
