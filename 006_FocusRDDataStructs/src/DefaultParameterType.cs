namespace Focus.RD.DataStructs 
{
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;

    /// <Summary>
    ///   Specifies the DefaultParameterType.
    /// </Summary>
    [Serializable]
    [DataContract ]
    public enum DefaultParameterType
    {
        /// <summary>
        /// Number.
        /// </summary>
        [Description("Number")]
        [EnumMember ]
        Number = -1,
        /// <summary>
        /// Text.
        /// </summary>
        [Description("Text")] 
        [EnumMember ]
        Text = -2,
        /// <summary>
        /// Daterange.
        /// </summary>
        [Description("Date Range")] 
        [EnumMember ]
        DateRange = -3,
        /// <summary>
        /// AsOnDate.
        /// </summary>
        [Description("As on Date")] 
        [EnumMember ]
        AsOnDate = -4,
        /// <summary>
        /// Selection.
        /// </summary>
        [Description("Selection")] 
        [EnumMember ]
        Selection = -5,
        /// <summary>
        /// Time Frame.
        /// </summary>
        [Description("Time Frame")] 
        [EnumMember ]
        TimeFrame = -6,
        /// <summary>
        /// Option.
        /// </summary>
        [Description("Option")] 
        [EnumMember ]
        Option = -7,
        /// <summary>
        /// View.
        /// </summary>
        [Description("View")] 
        [EnumMember ]
        View = -10,
    } 
}
