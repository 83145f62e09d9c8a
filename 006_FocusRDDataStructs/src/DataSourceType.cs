namespace Focus.RD.DataStructs
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;

    /// <Summary>
    ///   Specifies the DataSourceType.
    /// </Summary>
    [Serializable]
    [DataContract]
    public enum DataSourceType
    {
        /// <summary>
        /// Default
        /// </summary>
        [Description("Default")]
        Default= 0,
        /// <summary>
        /// Query.
        /// </summary>
        [Description ("Query")]
        Query = 1,
        /// <summary>
        /// View.
        /// </summary>
        [Description("View")]
        View = 2, 
        /// <summary>
        /// Excel.
        /// </summary>
        [Description("Excel")]
        Excel = 3,
        /// <summary>
        /// XML.
        /// </summary>
        [Description("XML")]
        XML = 4,
        /// <summary>
        /// Report
        /// </summary>
        [Description("Reports")]
        Reports = 5,
        /// <summary>
        /// Cube
        /// </summary>
        [Description("Cubes")]
        Cubes = 6,
        /// <summary>
        /// Standard Summary
        /// </summary>
        [Description("Standard summary")]
        StandardSummary = 11,
        /// <summary>
        /// Standard
        /// </summary>
        [Description("Standard")]
        Standard = 12,
        ItemTransaction = 13,
    }
}
