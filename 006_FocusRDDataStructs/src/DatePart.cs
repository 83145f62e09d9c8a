namespace Focus.RD.DataStructs
{
    using System.ComponentModel;

    /// <Summary>
    ///   Specifies the Date Part.
    /// </Summary>
    public enum DatePart
    {
        /// <summary>
        /// Year.
        /// </summary>
        [Description("year")]
        Year = 1,
        /// <summary>
        /// Month.
        /// </summary>
        [Description("month")]
        Month = 2,
        /// <summary>
        /// Day of Year.
        /// </summary>
        [Description("day of year")]
        DayOfYear = 3,
        /// <summary>
        /// Day.
        /// </summary>
        [Description("day")]
        Day = 4,
        /// <summary>
        /// Week.
        /// </summary>
        [Description("week")]
        Week = 5,
        /// <summary>
        /// Week Day.
        /// </summary>
        [Description("week day")]
        WeekDay = 6,
        /// <summary>
        /// MonthYearwise.
        /// </summary>
        [Description("month year-wise")]
        MonthYearwise = 7,
    }
}
