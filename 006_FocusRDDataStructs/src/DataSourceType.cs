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
        [EnumMember]
        [Description("Default")]
        Default= 0,
        /// <summary>
        /// Query.
        /// </summary>
        [EnumMember]
        [Description ("Query")]
        Query = 1,
        /// <summary>
        /// View.
        /// </summary>
        [EnumMember]
        [Description("View")]
        View = 2, 
        /// <summary>
        /// Excel.
        /// </summary>
        [EnumMember]
        [Description("Excel")]
        Excel = 3,
        /// <summary>
        /// XML.
        /// </summary>
        [EnumMember]
        [Description("XML")]
        XML = 4,
        /// <summary>
        /// Report
        /// </summary>
        [EnumMember]
        [Description("Reports")]
        Reports = 5,
        /// <summary>
        /// Cube
        /// </summary>
        [EnumMember]
        [Description("Cubes")]
        Cubes = 6,
        /// <summary>
        /// Standard Summary
        /// </summary>
        [EnumMember]
        [Description("Standard summary")]
        StandardSummary = 11,
        /// <summary>
        /// Standard
        /// </summary>
        [EnumMember]
        [Description("Standard")]
        Standard = 12,
        [EnumMember]
        ItemTransaction = 13,
    }
}
