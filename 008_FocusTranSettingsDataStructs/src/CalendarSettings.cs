/*
 * Plain data holders describe a work calendar and are marked both Serializable and DataContract,
 * so they can travel through binary or data-contract serialization. The data-contract serializer
 * writes only members tagged DataMember, which here are the public properties, while binary
 * serialization writes the private fields behind them. CalendarMaster is the root: it bundles one
 * CalHeaderDetails with arrays of shift headers, shift details, exception and holiday recurrences
 * and work weeks. Shifts nest their day-level ShiftDetails, work weeks nest ShiftHeader arrays,
 * and recurrences nest ExceptionShiftDetails. None of the classes validate, copy or cross-check
 * what they hold; every setter stores the value exactly as given.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    #region Calender functionalities
    /// <summary>
    /// Root object passed around as one unit. Its arrays are independent of each other, so an entry
    /// in ShiftDetails here is not tied to any ShiftHeader.ShiftDetail entry unless callers keep
    /// the two matched.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CalendarMaster
    {
        private CalHeaderDetails CalendarHeader;
        /// <summary>
        /// The field shares its name with the ShiftHeader class. Inside this class the simple name
        /// ShiftHeader resolves to the field, and the accessors below reach it through this.
        /// </summary>
        private ShiftHeader[] ShiftHeader;
        private ShiftDetails[] ShiftDetail;
        private ExceptionRecurrence[] ExceptionRecurrences;
        /// <summary>
        /// Holds the same ExceptionRecurrence type as ExceptionRecurrences. Nothing here checks
        /// that entries in this array have IsHoliday set, or that the two arrays hold different
        /// objects.
        /// </summary>
        private ExceptionRecurrence[] HolidayRecurrences;
        private WorkWeek[] WorkWeeks;

        [DataMember]
        public CalHeaderDetails CalendarHeaderDetail
        {
            set { CalendarHeader = value; }
            get { return CalendarHeader; }
        }
        /// <summary>
        /// Getters hand back the stored array itself, not a copy, so a caller that changes an
        /// element changes this calendar's data. The same holds for every array property in these
        /// classes.
        /// </summary>
        [DataMember]
        public ShiftHeader[] ShiftHeaders
        {
            set { this.ShiftHeader = value; }
            get { return this.ShiftHeader; }
        }
        [DataMember]
        public ShiftDetails[] ShiftDetails
        {
            set { ShiftDetail = value; }
            get { return ShiftDetail; }
        }
        [DataMember]
        public ExceptionRecurrence[] ExceptionsRecurrence
        {
            set { ExceptionRecurrences = value; }
            get { return ExceptionRecurrences; }
        }
        [DataMember]
        public ExceptionRecurrence[] HolidayRecurrence
        {
            set { HolidayRecurrences = value; }
            get { return HolidayRecurrences; }
        }
        [DataMember]
        public WorkWeek[] WorkWeekDetails
        {
            set { WorkWeeks = value; }
            get { return WorkWeeks; }
        }
    }

    /// <summary>
    /// Header row for one calendar. Its dates are plain ints rather than DateTime, and this class
    /// does no conversion, so their encoding is whatever the caller writes.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CalHeaderDetails
    {
        private int iCalId;
        private string strCalName;
        private int iCreatedByUserId;
        /// <summary>
        /// Stored as a byte, so it cannot hold the -1 that CurrentData.WeekStartFrom starts with.
        /// Casting a short holding -1 to byte yields 255 in an unchecked context and throws
        /// OverflowException in a checked one.
        /// </summary>
        private byte iWeekStartsFrom;
        private int iCreatedDate;
        private int iModifiedDate;
        private bool bDefault;

        /// <summary>
        /// No Order is set on any DataMember in this file. The data-contract serializer therefore
        /// writes members alphabetically, and the order of declarations in the source has no effect
        /// on the serialized form.
        /// </summary>
        [DataMember]
        public int ModifiedDate
        {
            set { iModifiedDate = value; }
            get { return iModifiedDate; }
        }
        [DataMember]
        public int CalendarId
        {
            set { iCalId = value; }
            get { return iCalId; }
        }
        [DataMember]
        public string CalendarName
        {
            set { strCalName = value; }
            get { return strCalName; }
        }
        [DataMember]
        public int CreatedByUserId
        {
            set { iCreatedByUserId = value; }
            get { return iCreatedByUserId; }
        }
        [DataMember]
        public int CreatedDate
        {
            set { iCreatedDate = value; }
            get { return iCreatedDate; }
        }
        [DataMember]
        public byte WeekStartFrom
        {
            set { iWeekStartsFrom = value; }
            get { return iWeekStartsFrom; }
        }
        [DataMember]
        public bool IsDefaultCalendar
        {
            set { bDefault = value; }
            get { return bDefault; }
        }
    }

    /// <summary>
    /// One named shift with separate RowId and ShiftId integers. ExceptionShiftDetails carries
    /// matching ShiftId and ShiftRowId members.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ShiftHeader
    {
        private int iRowId;
        private int iShiftId;
        private string strShiftName;
        /// <summary>
        /// Held as a single byte. Nothing here ties its value to the number of entries in
        /// ShiftDetail.
        /// </summary>
        private byte iWorkingDays;
        /// <summary>
        /// The field name equals the ShiftDetails class name, so the accessors use this to reach
        /// the field.
        /// </summary>
        private ShiftDetails[] ShiftDetails;

        [DataMember]
        public int RowId
        {
            set { iRowId = value; }
            get { return iRowId; }
        }
        [DataMember]
        public int ShiftId
        {
            set { iShiftId = value; }
            get { return iShiftId; }
        }
        [DataMember]
        public string ShiftName
        {
            set { strShiftName = value; }
            get { return strShiftName; }
        }
        [DataMember]
        public byte WorkingDays
        {
            set { iWorkingDays = value; }
            get { return iWorkingDays; }
        }
        [DataMember]
        public ShiftDetails[] ShiftDetail
        {
            set { this.ShiftDetails = value; }
            get { return this.ShiftDetails; }
        }
    }

    /// <summary>
    /// One time span within a shift, kept both as text (FromTime, ToTime) and as integers
    /// (intFromTime, intToTime). The two forms have separate setters and are never synchronised
    /// here, so a caller that changes one must update the other itself.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ShiftDetails
    {
        /// <summary>
        /// Raw byte with no range enforced.
        /// </summary>
        private byte iDayId;
        private string strFromTime;
        private string strToTime;
        private int iFromTime;
        private int iToTime;

        [DataMember]
        public byte DayId
        {
            set { iDayId = value; }
            get { return iDayId; }
        }
        [DataMember]
        public string FromTime
        {
            set { strFromTime = value; }
            get { return strFromTime; }
        }
        [DataMember]
        public string ToTime
        {
            set { strToTime = value; }
            get { return strToTime; }
        }
        [DataMember]
        public int intFromTime
        {
            set { iFromTime = value; }
            get { return iFromTime; }
        }
        [DataMember]
        public int intToTime
        {
            set { iToTime = value; }
            get { return iToTime; }
        }
    }

    /// <summary>
    /// One calendar exception or holiday with optional recurrence. The recurrence settings are flat
    /// fields grouped by the prefixes W, MD, MT, YO and YT, plus the MonthSelectionType and
    /// YearSelectionType flags. All of them are stored whatever RecurrenceType says, so fields for
    /// a pattern that is not selected keep the last value they were given.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ExceptionRecurrence
    {
        private int iRowId;
        private int iExceptionId;
        private int iCalID;
        private string sExceptionName;
        private bool bHoliday;
        private bool bRecurrence;
        /// <summary>
        /// Dates again come in a string and an int form (FromDate with intFromDate, ToDate with
        /// intToDate), each with its own setter.
        /// </summary>
        private string sFromDate;
        private int iFromDate;
        private string sToDate;
        private int iToDate;
        private byte iRecurrenceType;
        /// <summary>
        /// A short, unlike the byte counters of the other patterns, so it can hold values up to
        /// 32767 and also negative values.
        /// </summary>
        private short iDayAfterEveryDays;
        private byte iWEveryWeeks;
        private byte iWDaysofweek;
        private bool bMonthSelType;
        private byte iMDDayofMonth;
        private byte iMDAfterEveryMonth;
        private byte iMTSelection;
        private byte iMTDayofWeek;
        private byte iMTAfterEveryMonth;
        private bool bYearSelType;
        private byte iYODay;
        private byte iYOMonth;
        private byte iYTSelection;
        private byte iYTMonthofYear;
        private byte iYTDayofWeek;
        /// <summary>
        /// RecurrenceFromDate and RecurrenceEndValue are serialized here, as are the matching
        /// members in CalendarTaskSchedule.
        /// </summary>
        private int iRecurrenceFromDate;
        private byte iRecurrenceEndType;
        private int iRecurrenceEndValue;
        private bool bStatus;
        /// <summary>
        /// Holds this exception's shift links. Nothing initialises it, so it stays null until a
        /// caller assigns an array.
        /// </summary>
        private ExceptionShiftDetails[] arrExceptionShiftDetail;
        private byte iHolidayType;

        [DataMember]
        public int RowId
        {
            set { iRowId = value; }
            get { return iRowId; }
        }
        [DataMember]
        public int ExceptionId
        {
            set { iExceptionId = value; }
            get { return iExceptionId; }
        }
        [DataMember]
        public int CalendarId
        {
            set { iCalID = value; }
            get { return iCalID; }
        }
        [DataMember]
        public string ExceptionName
        {
            set { sExceptionName = value; }
            get { return sExceptionName; }
        }
        [DataMember]
        public bool IsHoliday
        {
            set { bHoliday = value; }
            get { return bHoliday; }
        }
        [DataMember]
        public bool IsRecurring
        {
            set { bRecurrence = value; }
            get { return bRecurrence; }
        }
        [DataMember]
        public string FromDate
        {
            set { sFromDate = value; }
            get { return sFromDate; }
        }
        [DataMember]
        public int intFromDate
        {
            set { iFromDate = value; }
            get { return iFromDate; }
        }
        [DataMember]
        public string ToDate
        {
            set { sToDate = value; }
            get { return sToDate; }
        }
        [DataMember]
        public int intToDate
        {
            set { iToDate = value; }
            get { return iToDate; }
        }
        [DataMember]
        public byte RecurrenceType
        {
            set { iRecurrenceType = value; }
            get { return iRecurrenceType; }
        }
        [DataMember]
        public short DayAfterEveryDays
        {
            set { iDayAfterEveryDays = value; }
            get { return iDayAfterEveryDays; }
        }
        [DataMember]
        public byte WRecurEveryWeek
        {
            set { iWEveryWeeks = value; }
            get { return iWEveryWeeks; }
        }
        [DataMember]
        public byte WDayofWeek
        {
            set { iWDaysofweek = value; }
            get { return iWDaysofweek; }
        }
        [DataMember]
        public bool MonthSelectionType
        {
            set { bMonthSelType = value; }
            get { return bMonthSelType; }
        }
        [DataMember]
        public byte MDDayofMonth
        {
            set { iMDDayofMonth = value; }
            get { return iMDDayofMonth; }
        }
        [DataMember]
        public byte MDRecurAfterEveryMonth
        {
            set { iMDAfterEveryMonth = value; }
            get { return iMDAfterEveryMonth; }
        }
        [DataMember]
        public byte MTSelection
        {
            set { iMTSelection = value; }
            get { return iMTSelection; }
        }
        [DataMember]
        public byte MTDayofWeek
        {
            set { iMTDayofWeek = value; }
            get { return iMTDayofWeek; }
        }
        [DataMember]
        public byte MTRecurAfterEveryMonth
        {
            set { iMTAfterEveryMonth = value; }
            get { return iMTAfterEveryMonth; }
        }
        [DataMember]
        public bool YearSelectionType
        {
            set { bYearSelType = value; }
            get { return bYearSelType; }
        }
        [DataMember]
        public byte YODay
        {
            set { iYODay = value; }
            get { return iYODay; }
        }
        [DataMember]
        public byte YOMonth
        {
            set { iYOMonth = value; }
            get { return iYOMonth; }
        }
        [DataMember]
        public byte YTSelection
        {
            set { iYTSelection = value; }
            get { return iYTSelection; }
        }
        [DataMember]
        public byte YTMonthofYear
        {
            set { iYTMonthofYear = value; }
            get { return iYTMonthofYear; }
        }
        [DataMember]
        public byte YTDayofWeek
        {
            set { iYTDayofWeek = value; }
            get { return iYTDayofWeek; }
        }
        [DataMember]
        public int RecurrenceFromDate
        {
            set { iRecurrenceFromDate = value; }
            get { return iRecurrenceFromDate; }
        }
        [DataMember]
        public byte RecurrenceEndType
        {
            set { iRecurrenceEndType = value; }
            get { return iRecurrenceEndType; }
        }
        [DataMember]
        public int RecurrenceEndValue
        {
            set { iRecurrenceEndValue = value; }
            get { return iRecurrenceEndValue; }
        }
        [DataMember]
        public bool Status
        {
            set { bStatus = value; }
            get { return bStatus; }
        }
        [DataMember]
        public ExceptionShiftDetails[] ExceptionShiftDetail
        {
            set { arrExceptionShiftDetail = value; }
            get { return arrExceptionShiftDetail; }
        }
        [DataMember]
        public byte HolidayType
        {
            set { iHolidayType = value; }
            get { return iHolidayType; }
        }
    }

    /// <summary>
    /// Link row between an exception and a shift. The public name ExceptionRowId maps onto the
    /// field iRowId, and the data-contract serializer writes the public name.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ExceptionShiftDetails
    {
        private int iExceptionId;
        private int iRowId;
        private int iShiftId;
        private int iShiftRowId;

        [DataMember]
        public int ExceptionId
        {
            set { iExceptionId = value; }
            get { return iExceptionId; }
        }
        [DataMember]
        public int ExceptionRowId
        {
            set { iRowId = value; }
            get { return iRowId; }
        }
        [DataMember]
        public int ShiftId
        {
            set { iShiftId = value; }
            get { return iShiftId; }
        }
        [DataMember]
        public int ShiftRowId
        {
            set { iShiftRowId = value; }
            get { return iShiftRowId; }
        }
    }

    /// <summary>
    /// A dated span of a calendar. Its ShiftHeader array is separate from
    /// CalendarMaster.ShiftHeaders, even when both describe the same shifts.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WorkWeek
    {
        private int iWorkWeekId;
        private int iWorkWeekRowId;
        private string strWorkWeekName;
        private int iCalId;
        private string strFromDate;
        /// <summary>
        /// As in the other classes, the string and int forms of each date are stored independently.
        /// </summary>
        private int iFromDate;
        private string strToDate;
        private int iToDate;
        private ShiftHeader[] WorkWeekShift;

        [DataMember]
        public int WorkWeekId
        {
            set { iWorkWeekId = value; }
            get { return iWorkWeekId; }
        }
        [DataMember]
        public int WorkWeekRowId
        {
            set { iWorkWeekRowId = value; }
            get { return iWorkWeekRowId; }
        }
        [DataMember]
        public string WorkWeekName
        {
            set { strWorkWeekName = value; }
            get { return strWorkWeekName; }
        }
        [DataMember]
        public int CalendarId
        {
            set { iCalId = value; }
            get { return iCalId; }
        }
        [DataMember]
        public string FromDate
        {
            set { strFromDate = value; }
            get { return strFromDate; }
        }
        [DataMember]
        public string ToDate
        {
            set { strToDate = value; }
            get { return strToDate; }
        }
        [DataMember]
        public int intFromDate
        {
            set { iFromDate = value; }
            get { return iFromDate; }
        }
        [DataMember]
        public int intToDate
        {
            set { iToDate = value; }
            get { return iToDate; }
        }
        [DataMember]
        public ShiftHeader[] WorkWeekShiftHeader
        {
            set { WorkWeekShift = value; }
            get { return WorkWeekShift; }
        }
    }

    /// <summary>
    /// Purpose     :This class is used to serialize schedule info.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CalendarTaskSchedule
    {
        /// <summary>
        /// These auto-properties cover part of what ExceptionRecurrence holds, but under different
        /// names. The data-contract serializer uses each property name as the member name, so
        /// renaming one, including the spellings RecurenceEndType and IsRcurrenceEnable, changes
        /// the serialized form and breaks exchange with peers that still use the old name.
        /// </summary>
        [DataMember]
        public byte RecurrenceType { set; get; }
        [DataMember]
        public byte WeekEvery { set; get; }
        [DataMember]
        public byte WeekDay { set; get; }
        [DataMember]
        public bool FrequencyMode { set; get; }
        [DataMember]
        public byte SelectionType { set; get; }
        [DataMember]
        public byte MonthEvery { set; get; }
        [DataMember]
        public byte DayofTheMonth { set; get; }
        [DataMember]
        public byte MonthoftheYear { set; get; }
        [DataMember]
        public byte RecurenceEndType { set; get; }
        /// <summary>
        /// This property and RecurenceEndValue are marked [DataMember], so DataContract
        /// serialization writes them and they survive a round trip across a service boundary.
        /// </summary>
        [DataMember]
        public int RecurenceStartDate { set; get; }
        [DataMember]
        public int RecurenceEndValue { set; get; }
        [DataMember]
        public byte HolidayType { set; get; }
        [DataMember]
        public bool IsRcurrenceEnable { set; get; }
        /// <summary>
        /// No constructor sets these, so every member starts at 0 or false. StartDate and NoOfDays
        /// are ints like the other dates here, and nothing relates them to RecurenceStartDate.
        /// </summary>
        [DataMember]
        public int StartDate { get; set; }
        [DataMember]
        public int NoOfDays { get; set; }
    }
    /// <summary>
    /// Purpose     :This class is used to get all Holidays marked for the request period.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ListofHolidays
    {
        /// <summary>
        /// HolidayDate names its type fully as Focus.Common.DataStructs.Date because this file
        /// imports no namespace that contains it.
        /// </summary>
        [DataMember]
        public Focus.Common.DataStructs.Date HolidayDate { get; set; }
        [DataMember]
        public bool IsHoliday { get; set; }
        [DataMember]
        public byte HolidayType { set; get; }
    }
    #endregion
}
