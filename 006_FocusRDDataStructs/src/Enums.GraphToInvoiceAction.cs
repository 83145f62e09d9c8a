/*
 * Declares named constant sets for chart kinds, grid lines, grouping modes and options, horizontal
 * alignment, Indian states, sales measures and invoice actions. Nothing here runs or holds state;
 * each enum is only a list of named values. Most of these enums number their members implicitly
 * from 0 in listed order, so inserting a member in the middle shifts the value of every member
 * after it. IndianState and InventorySalesVariables carry Description attributes, whose display
 * text can be read through reflection.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    [Serializable]
    [DataContract]
    public enum GraphType
    {
        /// <summary>
        /// Bar is 0, so a default GraphType value is Bar; counting on from there, Surface, the last
        /// member, is 20.
        /// </summary>
        Bar,
        Area,
        Line,
        Curve,
        Pie,
        Scatter,
        Bubble,
        Radar,
        Polar,
        Doughnut,
        Gantt,
        OpenHighLowClose,
        Candlestick,
        HighLowClose,
        TreeMap,
        CurveArea,
        Step,
        Pyramid,
        Cube,
        Funnel,
        Surface
    }

    [Serializable]
    public enum GridLineType
    {
        /// <summary>
        /// Values run Blank 0, Horizontal 1, Vertical 2, Full 3.
        /// </summary>
        Blank,
        Horizontal,
        Vertical,
        Full
    }

    [Serializable]
    [DataContract]
    public enum GroupByType
    {
        [EnumMember]
        OrderBy,
        [EnumMember]
        GroupBy,
        [EnumMember]
        ClubBy
    }

    [Serializable]
    [DataContract]
    public enum GroupStyle
    {
        NONE,
        STYLE_LEFT,
        STYLE_CENTER,
        STYLE_PARTICULARS,
        STYLE_SUMMARY,
        SUMMARY_OF_GROUPS,
        HIDE_DETAILS
    }

    [Serializable]
    [DataContract]
    public enum GroupingOption
    {
        /// <summary>
        /// Members are numbered 0 to 9 in sequence, not as bit flags, so combining them with OR
        /// gives another member or an unnamed value; for example DISPLAY_TOTAL_AT_END 1 |
        /// DISPLAY_VALUE_AT_START 2 gives 3, which is DISPLAY_VALUE_AT_END.
        /// </summary>
        DONT_START_NEXT_LEVEL_ON_NEW_LINE,
        DISPLAY_TOTAL_AT_END,
        DISPLAY_VALUE_AT_START,
        DISPLAY_VALUE_AT_END,
        LEAVE_BLANK_LINE_AT_START,
        DISPLAY_LINE_AT_END,
        SKIP_PAGE_AT_END,
        HIDE_GROUP_TOTAL,
        HIDE_GROUP_ROW,
        INCLUDE_CODE_WITH_NAME
    }

    [Serializable]
    [DataContract]
    public enum HAlignment : byte
    {
        /// <summary>
        /// With a byte base each value fits in one byte; the order is Left, Right, Center, so
        /// Center is 2, not 1.
        /// </summary>
        [EnumMember]
        Left,
        [EnumMember]
        Right,
        [EnumMember]
        Center
    }
    public enum IndianState
    {
        [EnumMember]
        [Description("Andhra pradesh")]
        AndhraPradesh = 0,
        [EnumMember]
        [Description("Karnataka")]
        Karnataka = 1,
        [EnumMember]
        [Description("Maharashtra")]
        Maharashtra = 2,
        [EnumMember]
        [Description("Orrisa")]
        Orrisa = 3,
        [EnumMember]
        [Description("Delhi")]
        Delhi = 4,
        [EnumMember]
        [Description("Tamilnadu")]
        Tamilnadu = 5,
        [EnumMember]
        [Description("Gujarat")]
        Gujarat = 6,
        [EnumMember]
        [Description("Chattisgarh")]
        Chattisgarh = 7,
        /// <summary>
        /// With no explicit value this member takes the previous member plus one, 7 + 1 = 8, which
        /// keeps the run unbroken up to Pondicherry at 9.
        /// </summary>
        [EnumMember]
        [Description("Daman & diw")]
        DamanAndDiw,
        [EnumMember]
        [Description("Pondicherry")]
        Pondicherry = 9,
        [EnumMember]
        [Description("Rajasthan")]
        Rajasthan = 10,
        [EnumMember]
        [Description("West bengal")]
        WestBengal = 11,
        [EnumMember]
        [Description("Goa")]
        Goa = 12,
        [EnumMember]
        [Description("Haryana")]
        Haryana = 13,
        [EnumMember]
        [Description("Uttar pradesh")]
        UttarPradesh = 14,
        [EnumMember]
        [Description("Bihar")]
        Bihar = 15,
        [EnumMember]
        [Description("Kerala")]
        Kerala = 16,
        [EnumMember]
        [Description("Chandigarh")]
        Chandigarh = 17,
        [EnumMember]
        [Description("Madhya pradesh")]
        MadhyaPradesh = 18,
        [EnumMember]
        [Description("Jammu & kashmir")]
        JammuAndKashmir = 19,
    }

    [Serializable]
    public enum InventorySalesVariables
    {
        /// <summary>
        /// Values are 1, 8 and 9, so default(InventorySalesVariables), which is 0, matches no
        /// member.
        /// </summary>
        [Description("Sales amount")]
        TotalSalesAmount = 1,
        [Description("Sales count")]
        TotalTransaction = 8,
        [Description("Sold quantity")]
        TotalSalesQuantity = 9
    }

    public enum InvoiceActionType
    {
        /// <summary>
        /// Values run New 0 to Resize 9 in listed order.
        /// </summary>
        New,
        Open,
        Save,
        Remove,
        Print,
        Control,
        Options,
        Exit,
        Alignment,
        Resize
    }
}
