using System;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Reporting Preferences
    /// </summary>
    [Serializable]
    public class ReportPreferences
    {
        /// <summary>
        /// Thousand Separator
        /// </summary>
        public bool ThousandSeparator { get; set; }
        /// <summary>
        /// Sheet Totals at Each Report Page Bottom
        /// </summary>
        public bool PageTotalsInAllReports { get; set; }
        /// <summary>
        /// Darker Lines in Print Outs
        /// </summary>
        public bool PrintDarkLinesInGrid { get; set; }
        /// <summary>
        /// Row Separator
        /// </summary>
        public bool PrintLineSeparator { get; set; }
        /// <summary>
        /// Vertical Lines in Report
        /// </summary>
        public bool VerticalLinesInPrint { get; set; }        
        /// <summary>
        /// Print Zero Amounts
        /// </summary>
        public bool PrintZeroValueAsNumeric { get; set; }
        /// <summary>
        /// Dont Print Header Footer Separator
        /// </summary>
        public bool DontShowHeaderFooterLine { get; set; }
        /// <summary>
        /// Row Spacing
        /// </summary>
        public int LineSpacing { get; set; }
        /// <summary>
        /// Default Print Margin
        /// </summary>
        public int DefaultPrintMargin { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public ReportPreferences()
        {
        }
    }
}
