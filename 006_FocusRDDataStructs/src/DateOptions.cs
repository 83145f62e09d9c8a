namespace Focus.RD.DataStructs
{
    using System.ComponentModel;

    /// <Summary>
    ///   Specifies the DateOptions.
    /// </Summary>
    public enum DateOptions
    {
        /// <summary>
        /// For Period.
        /// </summary>
        [Description("Date range")]        
        DateRange = 0,
        /// <summary>
        /// As on date.
        /// </summary>
        [Description("As on date")]        
        AsOnDate = 1,
        /// <summary>
        /// This Day.
        /// </summary>
        [Description("Today")] 
        ForToday = 6,
        /// <summary>
        /// This Week.
        /// </summary>
        [Description("Current week")]
        ForThisWeek = 4,
        /// <summary>
        /// This Month.
        /// </summary>
        [Description("Current month")]
        ForThisMonth = 2,
        /// <summary>
        /// This Year.
        /// </summary>
        [Description("Current year")]
        ForThisYear = 7,
        /// <summary>
        /// Current Financial Year
        /// </summary>
        [Description("Current Financial Year")]
        CurrentFinancialYear  =9,
        /// <summary>
        /// Last Week.
        /// </summary>
        [Description("Previous week")]
        ForLastWeek = 5,
        /// <summary>
        /// Last Month.
        /// </summary>
        [Description("Previous month")]
        ForLastMonth = 3,
        /// <summary>
        /// Last Year.
        /// </summary>
        [Description("Previous year")]
        LastYear = 8,
       
        /// <summary>
        /// Previous Financial Year
        /// </summary>
        [Description("Previous Financial Year")]
        LastFinancialYear = 10,

        /// <summary>
        /// Yesterday
        /// </summary>
        [Description("Yesterday")]
        Yesterday = 11,

        /// <summary>
        /// Current Quarter
        /// </summary>
        [Description("Current Quarter")]
        CurrentQuarter = 12,
        
        /// <summary>
        /// Previous Quarter.
        /// </summary>
        [Description("Previous Quarter")]
        PreviousQuarter = 13,
    }
}
