using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Calendar date packed as year in bits 16-27, month in bits 8-15 and day in bits 0-7, so
    /// 2024-03-15 is (2024&lt;&lt;16)|(3&lt;&lt;8)|15. The parts are counted in the date's own
    /// calendar: Hijri and Shamsi through .NET's calendars, the others (Nepali too) as Gregorian.
    /// </summary>
    [DataContract]
    [Serializable]
    public class Date
    {
        private int m_iDate;
        [DataMember]
        private CalendarType m_CalType;

        public Date()
        {
        }

        public Date(CalendarType objType)
        {
            m_CalType = objType;
        }

        public Date(int iDate, CalendarType objType)
        {
            m_iDate = iDate;
            m_CalType = objType;
        }

        public Date(int iYear, int iMonth, int iDay, CalendarType objType)
            : this((iYear << 16) | (iMonth << 8) | iDay, objType)
        {
        }

        [DataMember]
        public int Value
        {
            get { return m_iDate; }
            set { m_iDate = value; }
        }

        public int Year { get { return (m_iDate & 0xFFF0000) >> 16; } }

        public int Month { get { return (m_iDate & 0xFF00) >> 8; } }

        public int Day { get { return m_iDate & 0xFF; } }

        internal static Calendar GetCalendar(CalendarType objType)
        {
            switch (objType)
            {
                case CalendarType.Hijri:
                    return new HijriCalendar();
                case CalendarType.Shamsi:
                    return new PersianCalendar();
                default:
                    return new GregorianCalendar();
            }
        }

        /// <summary>
        /// Month names and patterns of the calendar, from the current culture or else (Hijri, Shamsi)
        /// ar-SA or fa-IR, whichever offers it; where neither does (Mono), the current culture's
        /// Gregorian ones.
        /// </summary>
        internal static DateTimeFormatInfo GetFormat(CalendarType objType)
        {
            Calendar objCal = GetCalendar(objType);
            foreach (CultureInfo objCulture in new[] { CultureInfo.CurrentCulture, new CultureInfo(objType == CalendarType.Shamsi ? "fa-IR" : "ar-SA") })
            {
                if (Array.Exists(objCulture.OptionalCalendars, c => c.GetType() == objCal.GetType()))
                {
                    DateTimeFormatInfo objFormat = (DateTimeFormatInfo)objCulture.DateTimeFormat.Clone();
                    objFormat.Calendar = objCal;
                    return objFormat;
                }
            }
            return CultureInfo.CurrentCulture.DateTimeFormat;
        }

        /// <summary>
        /// Packs the Gregorian parts of dt.
        /// </summary>
        public static int DateToInt(DateTime dt)
        {
            return (dt.Year << 16) | (dt.Month << 8) | dt.Day;
        }

        public DateTime IntToDate(int iDate)
        {
            if (iDate == 0) return DateTime.MinValue;   // no date
            Date dt = new Date(iDate, m_CalType);
            return new DateTime(dt.Year, dt.Month, dt.Day, GetCalendar(m_CalType));
        }

        public Date GetToday(CalendarType objType)
        {
            return FromDateTime(DateTime.Today, objType);
        }

        internal static Date FromDateTime(DateTime dt, CalendarType objType)
        {
            Calendar objCal = GetCalendar(objType);
            return new Date(objCal.GetYear(dt), objCal.GetMonth(dt), objCal.GetDayOfMonth(dt), objType);
        }

        public Date Add(int iValue, DateAdd opt)
        {
            Calendar objCal = GetCalendar(m_CalType);
            DateTime dt = this;
            switch (opt)
            {
                case DateAdd.Days:
                    dt = objCal.AddDays(dt, iValue);
                    break;
                case DateAdd.Months:
                    dt = objCal.AddMonths(dt, iValue);
                    break;
                case DateAdd.Years:
                    dt = objCal.AddYears(dt, iValue);
                    break;
            }
            return FromDateTime(dt, m_CalType);
        }

        public int LastDayOfMonth()
        {
            return GetCalendar(m_CalType).GetDaysInMonth(Year, Month);
        }

        public string GetMonthName()
        {
            return GetFormat(m_CalType).GetMonthName(Month);
        }

        /// <summary>
        /// Formats the given parts with a custom pattern such as "dd-MMM-yyyy" in this calendar; the
        /// parts of no date (DateTime.MinValue, 1/1/1) give an empty text.
        /// </summary>
        public string FormatMethod(int iDay, int iMonth, int iYear, string strFormat)
        {
            return iYear == 1 && iMonth == 1 && iDay == 1 ? string.Empty : ((DateTime)new Date(iYear, iMonth, iDay, m_CalType)).ToString(strFormat, GetFormat(m_CalType));
        }

        /// <summary>
        /// The short date of the calendar; no date (0) gives an empty text.
        /// </summary>
        public override string ToString()
        {
            return m_iDate == 0 ? string.Empty : ((DateTime)this).ToString("d", GetFormat(m_CalType));
        }

        /// <summary>
        /// Whole days from obj2 to obj1.
        /// </summary>
        public static int operator -(Date obj1, Date obj2)
        {
            return ((DateTime)obj1 - (DateTime)obj2).Days;
        }

        public static implicit operator DateTime(Date obj)
        {
            return obj.IntToDate(obj.m_iDate);
        }

        public static implicit operator int(Date obj)
        {
            return obj.m_iDate;
        }
    }

    /// <summary>
    /// Month numbers 1 to 12.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum EnumMonths
    {
        [EnumMember]
        January = 1,
        [EnumMember]
        Feburary,
        [EnumMember]
        March,
        [EnumMember]
        April,
        [EnumMember]
        May,
        [EnumMember]
        June,
        [EnumMember]
        July,
        [EnumMember]
        August,
        [EnumMember]
        September,
        [EnumMember]
        October,
        [EnumMember]
        November,
        [EnumMember]
        December
    }
}
