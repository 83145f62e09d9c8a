namespace Focus.RD.DataStructs
{
    using System.ComponentModel;

    /// <Summary>
    ///   Date Time Part
    /// </Summary>
    public enum DateTimePart
    {
        /// <summary>
        /// Year.
        /// </summary>
        [Description("year")]
        Year = 1,
        /// <summary>
        /// Quarter.
        /// </summary>
        [Description("quarter")]
        Quarter = 2,
        /// <summary>
        /// Month.
        /// </summary>
        [Description("month")]
        Month = 3,
        /// <summary>
        /// Day of Year.
        /// </summary>
        [Description("day of year")]
        DayOfYear = 4,
        /// <summary>
        /// Day.
        /// </summary>
        [Description("day")]
        Day = 5,
        /// <summary>
        /// Week.
        /// </summary>
        [Description("week")]
        Week = 6,
        /// <summary>
        /// Week Day.
        /// </summary>
        [Description("week day")]
        WeekDay = 7,
        /// <summary>
        /// Hour.
        /// </summary>
        [Description("hour")]
        Hour = 8,
        /// <summary>
        /// Minute.
        /// </summary>
        [Description("minute")]
        Minute = 9,
        /// <summary>
        /// Second.
        /// </summary>
        [Description("second")]
        Second = 10,
        /// <summary>
        /// MilliSecond.
        /// </summary>
        [Description("milli second")]
        MilliSecond = 11,
        /// <summary>
        /// MicroSecond.
        /// </summary>
        [Description("micro second")]
        MicroSecond = 12,
    };
}
