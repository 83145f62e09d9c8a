/*
 * Defines enumerations for the report and invoice designer data types, with no methods or shared
 * state. Most carry DataContract and EnumMember attributes, so DataContractSerializer writes each
 * member as the string given in its EnumMember rather than as its number. Others carry Description
 * attributes that hold display text or, in TranTable and SQLKey, name strings and SQL keyword
 * fragments read by reflection. Several enums give two names the same value. SQLKey takes its
 * first value from SqlClauses, so the two enums are tied together.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    #region ENUM's
    /// <summary>
    /// Byte-backed with implicit numbering from Accounting = 0, so Inventory is 1 and PendingLink
    /// is 7; inserting a member in the middle changes the number of every member after it.
    /// </summary>
    public enum TranSetType : byte
    {
        Accounting = 0,
        Inventory,
        Voucher,
        Account,
        Product,
        VoucherClass,
        FixedAssets,
        PendingLink
    }


    /// <summary>
    /// Values are explicit, and no member has the value 5, so a byte of 5 cast to LayoutType has no
    /// name and Enum.IsDefined returns false for it. The data contract name LayoutTypeEnum, not the
    /// type name, identifies the type on the wire, and each EnumMember string is what gets written
    /// for its member.
    /// </summary>
    [Serializable]
    [DataContract(Name = "LayoutTypeEnum")]
    public enum LayoutType : byte
    {
        [EnumMember(Value = "InvoiceDesigner")]
        InvoiceDesigner = 0,

        [EnumMember(Value = "ReportDesigner")]
        ReportDesigner = 1,

        [EnumMember(Value = "ReportCustomization")]
        ReportCustomization = 2,

        [EnumMember(Value = "LoadVouchers")]
        LoadVouchers = 3,

        [EnumMember(Value = "PosBillPrintFormat")]
        PosBillPrintFormat = 4,



        [EnumMember(Value = "BankCashType")]
        BankCashType = 6,

        [EnumMember(Value = "LoadFAVouchers")]
        LoadFAVouchers = 7,

        [EnumMember(Value = "CodeBookNo")]
        CodeBookNo = 8,

        [EnumMember(Value = "VoucherFields")]
        VoucherFields = 9,

        [EnumMember(Value = "StartOfWeek")]
        StartOfWeek = 10,

        [EnumMember(Value = "WorkFlowCount")]
        WorkFlowCount = 11,

        [EnumMember(Value = "WorkFlowPath")]
        WorkFlowPath = 12,

        [EnumMember(Value = "LinkWorkFlow")]
        LinkWorkFlow = 13,

        [EnumMember(Value = "CashFlowTemplate")]
        CashFlowTemplate = 14,

        [EnumMember(Value = "QuotationAnalysis")]
        QuotationAnalysis = 15,

        [EnumMember(Value = "LoadInventoryVouchers")]
        LoadInventoryVouchers = 16,

        [EnumMember(Value = "ProfileRights")]
        ProfileRights = 17
    }


    /// <summary>
    /// The first three members repeat LayoutType's names and numbers 0 to 2, but from 3 on the two
    /// enums differ: 3 is Masters here and LoadVouchers in LayoutType. A cast by number between the
    /// two types therefore keeps the meaning only for 0 to 2.
    /// </summary>
    [Serializable]
    [DataContract(Name = "MasterTypeEnum")]
    public enum MasterType : byte
    {
        [EnumMember(Value = "InvoiceDesigner")]
        InvoiceDesigner = 0,

        [EnumMember(Value = "ReportDesigner")]
        ReportDesigner = 1,

        [EnumMember(Value = "ReportCustomization")]
        ReportCustomization = 2,

        [EnumMember(Value = "Masters")]
        Masters = 3,

        [EnumMember(Value = "Reports")]
        Reports = 4,

        [EnumMember(Value = "RDReports")]
        RDReports = 5,

        /// <summary>
        /// This member carries an EnumMember attribute, like the others in this enum.
        /// </summary>
        [EnumMember(Value = "SQLViews")]
        SQLViews = 6

    }


    /// <summary>
    /// None = 0 is the default of an uninitialized field of this type, so a fresh value reads as
    /// None until it is set.
    /// </summary>
    [Serializable]
    [DataContract(Name = "MenuOptions")]
    public enum MenuOptions
    {
        None = 0,
        Add = 1,
        Delete = 2,
        Update = 3
    }


    /// <summary>
    /// The Description text is the label shown for each option; by its text, PrintItemWithPrice
    /// restricts printing to modifiers whose price is above zero.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ModifierPrintOptionEnum")]
    public enum ModifierPrintOption
    {
        [EnumMember(Value = "Print")]
        [Description("Print modifiers")]
        Print = 0,

        [EnumMember(Value = "PrintItemWithPrice")]
        [Description("Print modifiers for price > 0")]
        PrintItemWithPrice = 1
    }


    /// <summary>
    /// Implicit numbering gives OrderByColumn 0, ParticularsColumn 1 and GroupByColumn 2.
    /// </summary>
    [Serializable]
    [DataContract(Name = "OrderByColumnTypeEnum")]
    public enum OrderByColumnType
    {
        OrderByColumn = 0,
        ParticularsColumn,
        GroupByColumn
    }


    /// <summary>
    /// Numbered 0 to 3 in declaration order, Level through BodyField; the EnumMember strings match
    /// the member names.
    /// </summary>
    [Serializable]
    [DataContract(Name = "OrderByTypeEnum")]
    public enum OrderByType
    {
        [EnumMember(Value = "Level")]
        Level = 0,

        [EnumMember(Value = "Tag")]
        Tag,

        [EnumMember(Value = "ByTagField")]
        ByTagField,

        [EnumMember(Value = "BodyField")]
        BodyField
    }


    /// <summary>
    /// Implicit numbering runs from EqualTo = 0 to EndWith = 12, and each negated form directly
    /// follows its positive one, for example BeginWith 8 and DoesNotBeginWith 9. The Description
    /// strings are the display text exactly as written, including their capitalization.
    /// </summary>
    [Serializable]
    [DataContract(Name = "OperatorEnum")]
    public enum Operator
    {
        [EnumMember(Value = "EqualTo")]
        [Description("Equal To")]
        EqualTo = 0,

        [EnumMember(Value = "NotEqualTo")]
        [Description("Not Equal To")]
        NotEqualTo,

        [EnumMember(Value = "LessThan")]
        [Description("Less Than")]
        LessThan,

        [EnumMember(Value = "GreaterThan")]
        [Description("Greater Than")]
        GreaterThan,

        [EnumMember(Value = "LessThanOrEqualTo")]
        [Description("Less Than Or Equal To")]
        LessThanOrEqualTo,

        [EnumMember(Value = "GreaterThanOrEqualTo")]
        [Description("greater than or equal to")]
        GreaterThanOrEqualTo,

        [EnumMember(Value = "IsBlank")]
        [Description("is blank")]
        IsBlank,

        [EnumMember(Value = "IsNotBlank")]
        [Description("is not blank")]
        IsNotBlank,

        [EnumMember(Value = "BeginWith")]
        [Description("begin with")]
        BeginWith,

        [EnumMember(Value = "DoesNotBeginWith")]
        [Description("does not begin with")]
        DoesNotBeginWith,

        [EnumMember(Value = "Containing")]
        [Description("containing")]
        Containing,

        [EnumMember(Value = "NotContaining")]
        [Description("not containing")]
        NotContaining,

        [EnumMember(Value = "EndWith")]
        [Description("end with")]
        EndWith
    }


    /// <summary>
    /// Special field ids are zero or negative, with VIRTUAL set far apart at -100, while ACCOUNT
    /// and DOCUMENTNO are positive. No member uses -1.
    /// </summary>
    public enum RDFIELDID
    {
        ROWHEADER = 0,
        PROOGRAMMABLE = -2,
        PARTICULAR = -3,
        BALANCE = -4,
        GROUPING = -5,
        ALIAS = -6,
        REPORTTOTAL = -7,
        GROUPTOTAL = -8,
        PREVIOUSROW = -9,
        LONGID = -10,
        RESOURCEID = -11,
        VIRTUAL = -100,
        ACCOUNT = 1,
        /// <summary>
        /// DOCUMENTNO has the same value as ACCOUNT (1), so the two compare equal, a stored 1
        /// cannot tell them apart, and ToString on either may print either name.
        /// </summary>
        DOCUMENTNO = 1,
        CONNECTEDS = -12,
        ACCPROPERTY = -13,
    }


    /// <summary>
    /// Numbered 0 to 4, EveryPage through EveryPagePageTotal, and EveryPage is the default value.
    /// </summary>
    [Serializable]
    [DataContract(Name = "PageListEnum")]
    public enum PageList
    {
        [EnumMember(Value = "EveryPage")]
        EveryPage = 0,

        [EnumMember(Value = "FirstPage")]
        FirstPage,

        [EnumMember(Value = "LastPage")]
        LastPage,

        [EnumMember(Value = "ContinuedPage")]
        ContinuedPage,

        [EnumMember(Value = "EveryPagePageTotal")]
        EveryPagePageTotal
    }


    [Serializable]
    [DataContract(Name = "PrintCallingTypeEnum")]
    public enum PrintCallingType
    {
        /// <summary>
        /// FromSocketServer is 0 and so is the default; FromScreen is 1 and FromMobile is 2.
        /// </summary>
        FromSocketServer = 0,
        FromScreen,
        FromMobile
    }
    /// <summary>
    /// Has no serialization attributes; the members run Header 0, Body 1, Footer 2, FooterBody 3,
    /// FooterExtra 4.
    /// </summary>
    public enum PrintFormatType
    {
        Header = 0,
        Body,
        Footer,
        FooterBody,
        FooterExtra
    }


    [Serializable]
    [DataContract(Name = "ProvisionalTypeEnum")]
    public enum ProvisionalType
    {
        [EnumMember(Value = "Normal")]
        Normal = 0,

        [EnumMember(Value = "Recent")]
        Recent,

        [EnumMember(Value = "Date")]
        Date
    }


    /// <summary>
    /// Byte-backed, numbered 0 to 6 in declaration order, QuotationMain through ShowDetails.
    /// </summary>
    [Serializable]
    [DataContract(Name = "QuotationReportTypeEnum")]
    public enum QuotationReportType : byte
    {
        [EnumMember(Value = "QuotationMain")]
        QuotationMain = 0,

        [EnumMember(Value = "SupplierQuotation")]
        SupplierQuotation,

        [EnumMember(Value = "SupplierPurchase")]
        SupplierPurchase,

        [EnumMember(Value = "ProductQuotation")]
        ProductQuotation,

        [EnumMember(Value = "ProductPurchase")]
        ProductPurchase,

        [EnumMember(Value = "ViewPORaised")]
        ViewPORaised,

        [EnumMember(Value = "ShowDetails")]
        ShowDetails
    }


    [Serializable]
    [DataContract(Name = "QuotationColumnTypeEnum")]
    public enum QuotationColumnType
    {
        /// <summary>
        /// Numbered 0 to 2: HeaderFooter, Body and History.
        /// </summary>
        HeaderFooter = 0,
        Body,
        History
    }


    /// <summary>
    /// Inherit is 0, so a byte field of this type left unset reads as Inherit; Explicit is 1.
    /// </summary>
    [Serializable]
    [DataContract(Name = "RDSecurityTypeEnum")]
    public enum RDSecurityType : byte
    {
        [EnumMember(Value = "Inherit")]
        Inherit = 0,

        [EnumMember(Value = "Explicit")]
        Explicit
    }


    /// <summary>
    /// Values are set by hand with wide gaps. Only the first three follow each other:
    /// ReportDesigner 0, InvoiceDesigner 1, and POSBillPrintFormat 2 by implicit numbering. Each
    /// later member is fixed explicitly, so reordering the declarations does not change any value.
    /// </summary>
    public enum RDExternalModule
    {
        [EnumMember(Value = "ReportDesigner")]
        ReportDesigner = 0,

        [EnumMember(Value = "InvoiceDesigner")]
        InvoiceDesigner,

        [EnumMember(Value = "POSBillPrintFormat")]
        POSBillPrintFormat,

        [EnumMember(Value = "DataStatistics")]
        DataStatistics = 106,

        [EnumMember(Value = "CurrentlyOpenReports")]
        CurrentlyOpenReports = 153,

        [EnumMember(Value = "Quotation")]
        Quotation = 201,

        [EnumMember(Value = "ProductQuery")]
        ProductQuery = 202,

        [EnumMember(Value = "RaiseReorder")]
        RaiseReorder = 203,

        [EnumMember(Value = "AccountQuery")]
        AccountQuery = 204,

        [EnumMember(Value = "SalesPerformance")]
        SalesPerformance = 205,

        [EnumMember(Value = "VATSummaryForm")]
        VATSummaryForm = 211,

        [EnumMember(Value = "VATAuditFile")]
        VATAuditFile = 212,

        [EnumMember(Value = "VATMonthlyForm")]
        VATMonthlyForm = 213,

        [EnumMember(Value = "CSTMonthlyForm")]
        CSTMonthlyForm = 214,

        [EnumMember(Value = "RaiseRFQ")]
        RaiseRFQ = 215,

        [EnumMember(Value = "CashFlowCalendar")]
        CashFlowCalendar = 252,

        /// <summary>
        /// The sum is a compile-time constant and evaluates to 8563.
        /// </summary>
        [EnumMember(Value = "XReading")]
        XReading = 993 + 7570,      //to avoid collision with RDexternalmodule

        /// <summary>
        /// AppMenus, MultipleReportPrinting, GSTAuditFile and PreferenceAuditFile are declared
        /// after XReading but hold smaller numbers (142, 143, 168, 171); because each is explicit,
        /// its position in the list has no effect on its value.
        /// </summary>
        [EnumMember(Value = "AppMenus")]
        AppMenus = 142,

        [EnumMember(Value = "MultipleReportPrinting")]
        MultipleReportPrinting = 143,

        [EnumMember(Value = "GSTAuditFile")]
        GSTAuditFile = 168,

        [EnumMember(Value = "PreferenceAuditFile")]
        PreferenceAuditFile = 171,
    }


    /// <summary>
    /// Implicit numbering gives Standard 0 through Voucher 4, and Store is then set to 5
    /// explicitly, the same number it would otherwise get.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ReportTypeEnum")]
    public enum ReportType : byte
    {
        [EnumMember(Value = "Standard")]
        Standard = 0,

        [EnumMember(Value = "Detail")]
        Detail,

        [EnumMember(Value = "Cubes")]
        Cubes,

        [EnumMember(Value = "Analyze")]
        Analyze,

        [EnumMember(Value = "Voucher")]
        Voucher,
        Store = 5,
    }


    /// <summary>
    /// The data contract name ReportListType differs from the type name ReportList, and the
    /// contract name is what identifies the type in serialized data. Values run from Normal 0 to
    /// Invoice 5.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ReportListType")]
    public enum ReportList
    {
        [EnumMember(Value = "Normal")]
        Normal = 0,

        [EnumMember(Value = "LabelAcross")]
        LabelAcross,

        [EnumMember(Value = "LabelDown")]
        LabelDown,

        [EnumMember(Value = "MultiColumnAcross")]
        MultiColumnAcross,

        [EnumMember(Value = "MultiColumnDown")]
        MultiColumnDown,

        [EnumMember(Value = "Invoice")]
        Invoice
    }


    /// <summary>
    /// Numbering starts at 1, so default(ReportInputType) is 0 and has no name. From Number = 1 the
    /// members run Text 2, DateRange 3, AsOnDate 4, Combobox 5, Time 6, CheckBox 7, Fraction 8,
    /// Master 9, Table 10, PopupButton 11 and ComparePeriod 12. Bool and DatePeriod are aliases of
    /// CheckBox (7) and DateRange (3).
    /// </summary>
    [Serializable]
    [DataContract(Name = "ReportInputTypeEnum")]
    public enum ReportInputType : byte
    {
        Number = 1,
        Text,
        DateRange,
        AsOnDate,
        Combobox,
        Time,
        CheckBox,
        Fraction,
        Master,
        Table,
        PopupButton,
        ComparePeriod,
        Bool = CheckBox,
        DatePeriod = DateRange,
        /// <summary>
        /// DateTime must stay explicit: without it, it would follow DatePeriod (3) and take 4,
        /// colliding with AsOnDate. Map then continues at 14.
        /// </summary>
        DateTime = 13,
        Map = 14,
    }


    [Serializable]
    [DataContract(Name = "RestaurantPrintTypeEnum")]
    public enum RestaurantPrintType
    {
        [EnumMember(Value = "Bill")]
        Bill = 0,

        [EnumMember(Value = "Order")]
        Order,

        [EnumMember(Value = "Void")]
        Void,

        [EnumMember(Value = "BillSettlement")]
        BillSettlement,

        [EnumMember(Value = "New")]
        New
    }


    /// <summary>
    /// Byte-backed, numbered 0 to 4 in declaration order: InvoiceHeader, PageHeader, InvoiceBody,
    /// PageFooter, InvoiceFooter.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ShowOnPageEnum")]
    public enum ShowOnPage : byte
    {
        [EnumMember(Value = "InvoiceHeader")]
        InvoiceHeader = 0,

        [EnumMember(Value = "PageHeader")]
        PageHeader,

        [EnumMember(Value = "InvoiceBody")]
        InvoiceBody,

        [EnumMember(Value = "PageFooter")]
        PageFooter,

        [EnumMember(Value = "InvoiceFooter")]
        InvoiceFooter
    }


    /// <summary>
    /// None is 0 and so is the default; DrCr is 1, Arithmetic 2 and ReverseSign 3.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SignEnum")]
    public enum Sign
    {
        [EnumMember(Value = "None")]
        None = 0,

        [EnumMember(Value = "DrCr")]
        DrCr,

        [EnumMember(Value = "Arithmetic")]
        Arithmetic,

        [EnumMember(Value = "ReverseSign")]
        ReverseSign
    }


    /// <summary>
    /// Numbered 0 to 5 from SELECT_LIST to ORDER_BY. SQLKey.SELECT takes its value from
    /// SELECT_LIST, so changing that member also changes SQLKey.SELECT.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SqlClausesEnum")]
    public enum SqlClauses
    {
        SELECT_LIST = 0,
        TABLE_SOURCE,
        FILTER_CONDITION,
        GROUP_BY,
        HAVING,
        ORDER_BY
    }


    /// <summary>
    /// Default is 0 and each format member follows in declaration order, from DDMMYYYY 1 to
    /// DDDDMMMMDDYYYY 12; the EnumMember strings match the member names.
    /// </summary>
    [Serializable]
    [DataContract(Name = "StandardDataFormat")]
    public enum StandardDataFormat
    {
        [EnumMember(Value = "Default")]
        Default = 0,

        [EnumMember(Value = "DDMMYYYY")]
        DDMMYYYY,

        [EnumMember(Value = "MDYYYY")]
        MDYYYY,

        [EnumMember(Value = "MDYY")]
        MDYY,

        [EnumMember(Value = "MMDDYY")]
        MMDDYY,

        [EnumMember(Value = "MMDDYYYY")]
        MMDDYYYY,

        [EnumMember(Value = "YYMMDD")]
        YYMMDD,

        [EnumMember(Value = "YYYYMMDD")]
        YYYYMMDD,

        [EnumMember(Value = "DDMMMYY")]
        DDMMMYY,

        [EnumMember(Value = "MMMMDDYYYY")]
        MMMMDDYYYY,

        [EnumMember(Value = "DDMMMMYYYY")]
        DDMMMMYYYY,

        [EnumMember(Value = "DDDDDDMMMMYYY")]
        DDDDDDMMMMYYY,

        [EnumMember(Value = "DDDDMMMMDDYYYY")]
        DDDDMMMMDDYYYY
    }


    /// <summary>
    /// Left is 0 and the default; Center, Right and Justify follow as 1 to 3.
    /// </summary>
    [Serializable]
    [DataContract(Name = "TextAlignmentEnum")]
    public enum TextAlignment
    {
        [EnumMember(Value = "Left")]
        Left = 0,

        [EnumMember(Value = "Center")]
        Center,

        [EnumMember(Value = "Right")]
        Right,

        [EnumMember(Value = "Justify")]
        Justify
    }


    /// <summary>
    /// Byte-backed, with Normal 0, Underline 1 and StrikeThrough 2; the enum has no Flags
    /// attribute, so a combined effect has no named value.
    /// </summary>
    [Serializable]
    [DataContract(Name = "TextEffectsEnum")]
    public enum TextEffects : byte
    {
        [EnumMember(Value = "Normal")]
        Normal = 0,

        [EnumMember(Value = "Underline")]
        Underline,

        [EnumMember(Value = "StrikeThrough")]
        StrikeThrough
    }


    /// <summary>
    /// Bold is 1 and Italic is 2. Because these are plain numbers rather than flags, Bold | Italic
    /// gives 3, which has no name in this enum.
    /// </summary>
    [Serializable]
    [DataContract(Name = "TextStyleEnum")]
    public enum TextStyle : byte
    {
        [EnumMember(Value = "Regular")]
        Regular = 0,

        [EnumMember(Value = "Bold")]
        Bold,

        [EnumMember(Value = "Italic")]
        Italic
    }


    /// <summary>
    /// The Description text is the label of each property. Implicit numbering runs from Text 0 to
    /// IsSkipPageAfterInvoice 23, then jumps to 26, so 24 and 25 name no member.
    /// </summary>
    [Serializable]
    public enum InvoiceField
    {
        [Description("Text")]
        Text = 0,

        [Description("Image source")]
        ImageSource,

        [Description("Left")]
        Left,

        [Description("Top")]
        Top,

        [Description("Width")]
        Width,

        [Description("Height")]
        Height,

        [Description("Font size")]
        FontSize,

        [Description("Decimal in column")]
        DecimalInColumn,

        [Description("Total row")]
        TotalRow,

        [Description("Total column")]
        TotalColumn,

        [Description("Scale width(%)")]
        ScaleWidthPercentage,

        [Description("Scale height(%)")]
        ScaleHeightPercentage,

        [Description("Border thickness")]
        BorderThickness,

        [Description("Round upto value")]
        RoundUptoValue,

        [Description("Insert commas")]
        InsertCommas,

        [Description("Word wrap")]
        Wordwrap,

        [Description("Image as background")]
        ImageAsBackground,

        [Description("Editable")]
        IsEditable,

        [Description("Show border")]
        ShowBorder,

        [Description("Auto expand")]
        AutoExpand,

        [Description("Show gridline")]
        ShowGridLine,

        [Description("Show column header")]
        ShowHeader,

        [Description("Alternate row color")]
        AlternateRowColor,

        [Description("Alternate column color")]
        IsSkipPageAfterInvoice,

        /// <summary>
        /// The explicit 26 fixes the numbering of every later member: IsHideItemUnderItemSet is 27,
        /// PrintUnderPreviousColumn 30 and IsPrintTotalInsideGrid 61.
        /// </summary>
        [Description("Show previous page balance")]
        IsDisplayPrevPageBalance = 26,

        [Description("Hide item under set")]
        IsHideItemUnderItemSet,

        [Description("Footer split")]
        IsFooterSplit,

        [Description("Partial footer")]
        IsPartialFooter,

        [Description("Print under previous column")]
        PrintUnderPreviousColumn,

        /// <summary>
        /// PrintUnderPreviousColumn + 1 evaluates to 31, the same value implicit numbering would
        /// give, and if PrintUnderPreviousColumn's value changes, this member follows it;
        /// BorderColor continues at 32.
        /// </summary>
        [Description("Display balance")]
        BodyPositionIfHeaderSkip = PrintUnderPreviousColumn + 1,

        [Description("Border color")]
        BorderColor,

        [Description("Back color")]
        BackgroundColor,

        [Description("Fore color")]
        ForegroundColor,

        [Description("Font name")]
        FontName,

        [Description("Font weight")]
        FontWeight,

        [Description("Font style")]
        FontStyle,

        /// <summary>
        /// TextAlignment, ReportType and Sign here are members of InvoiceField, not the enum types
        /// of the same names in this namespace; outside this enum they are reached as
        /// InvoiceField.TextAlignment and so on.
        /// </summary>
        [Description("Alignment")]
        TextAlignment,

        [Description("Report type")]
        ReportType,

        [Description("printer")]
        Printer,

        [Description("Display on page")]
        DisplayOnPage,

        [Description("Print in")]
        PrintInLine,

        [Description("Sign")]
        Sign,

        [Description("Data type")]
        DataType,

        [Description("Round off type")]
        RoundOffType,

        [Description("Function type")]
        FunctionType,

        [Description("Status")]
        Status,

        [Description("Is new group on new page")]
        IsNewGroupOnNewPage,

        [Description("Is new group on different printer")]
        IsNewGroupOnDiffPrinter,

        [Description("Is print group heading")]
        IsPrintGroupHeading,

        [Description("Is print group sub total")]
        IsPrintSubTotal,

        [Description("Is don not club if rate is different")]
        IsDontClubIfRateDifferent,

        [Description("Body length variable")]
        IsBodyLengthVariable,

        [Description("Print total in every page")]
        IsPrintTotalInEveryPage,

        [Description("Skip line between row")]
        IsSkipLineBetweenRow,

        [Description("Add Bal bf To PageTotal")]
        IsAddBalbfToPageTotal,

        [Description("Do not print partial item")]
        IsDonotPrintPartialItem,

        [Description("ExternalModule Namespace")]
        ExternalModuleNamespace,

        [Description("ExternalModule Class")]
        ExternalModuleClass,

        [Description("ExternalModule Function")]
        ExternalModuleFunction,

        [Description("Print total inside grid")]
        IsPrintTotalInsideGrid,
    }


    /// <summary>
    /// None is 0, followed by Sum 1, Avg 2, Max 3, Min 4 and Count 5.
    /// </summary>
    [Serializable]
    public enum InvoiceFunction
    {
        [Description("None")]
        None = 0,

        [Description("Sum")]
        Sum,

        [Description("Average")]
        Avg,

        [Description("Maximum")]
        Max,

        [Description("Minimum")]
        Min,

        [Description("Count")]
        Count
    }


    /// <summary>
    /// All three values are negative and none is 0, so the default value has no name. The numbers
    /// -2, -3 and -4 also occur in RDFIELDID as PROOGRAMMABLE, PARTICULAR and BALANCE; the types
    /// differ, so they match only after a cast to int.
    /// </summary>
    [Serializable]
    public enum SpecialMasterField
    {
        [Description("Currency")]
        Currency = -2,

        [Description("Skid no")]
        SkidNo = -3,

        [Description("MasterCode")]
        MasterCode = -4
    }


    /// <summary>
    /// Starts at Hour = 1, with Minute 2 and Second 3, so 0 has no name.
    /// </summary>
    public enum TimePart
    {
        [Description("hour")]
        Hour = 1,

        [Description("minute")]
        Minute,

        [Description("second")]
        Second
    }


    /// <summary>
    /// Starts at 1: ParticularAlias 1, ParticularWidth 2, BaseLayoutId 3, ParticularMiscellaneous
    /// 4.
    /// </summary>
    [Serializable]
    public enum ReportExtraFields
    {
        [EnumMember(Value = "ParticularAlias")]
        ParticularAlias = 1,

        [EnumMember(Value = "ParticularWidth")]
        ParticularWidth,

        [EnumMember(Value = "BaseLayoutId")]
        BaseLayoutId,

        [EnumMember(Value = "ParticularMiscellaneous")]
        ParticularMiscellaneous
    }


    [Serializable]
    public enum VATSalesAndExpenseType
    {
        /// <summary>
        /// The first seven members name the seven emirates, numbered 1 to 7 from Dubai to Ajman.
        /// The remaining members continue from SalesReverseCharge 8 to ExpensesTotal 18.
        /// </summary>
        Dubai = 1,
        Sharjah,
        AbuDhabi,
        Fujairah,
        RasAlKhaimah,
        UmmAlQuwain,
        Ajman,
        SalesReverseCharge,
        ZeroRatedSupplies,
        GCCImplementing,
        ExemptSupplies,
        ImportVatUAE,
        OutputFigure,
        SalesTotal,
        StandardRated,
        ExpensesReverseCharge,
        InputFigure,
        ExpensesTotal
    }


    /// <summary>
    /// The data contract name TranSetTypeEnum is not the type name and resembles the separate
    /// TranSetType enum above, which has different members and numbers. Values run from None 0 to
    /// PendingLinks 22, for example AllProducts is 11 and InventoryTransactions is 15.
    /// </summary>
    [Serializable]
    [DataContract(Name = "TranSetTypeEnum")]
    public enum TransactionSetType
    {
        [Description("")]
        None = 0,

        [Description("Accounting transactions")]
        AccountingTransactions,

        [Description("Accounting transactions of an account")]
        AccountingTransactionsOfanAccount,

        [Description("Accounting transactions of accounting tag")]
        AccountingTransactionsOfAccountingTag,

        [Description("Accounting transactions of inventory tag")]
        AccountingTransactionsOfInventoryTag,

        [Description("Accounting transactions of a tag")]
        AccountingTransactionsOfaTag,

        [Description("Accounting transactions of selected account")]
        AccountingTransactionsOfSelectedAccounts,

        [Description("All accounting transactions")]
        AllAccountingTransactions,

        [Description("All accounts")]
        AllAccounts,

        [Description("All accounts by tag")]
        AllAccountsTagwise,

        [Description("All fixed assets")]
        AllFixedAssets,

        [Description("All products")]
        AllProducts,

        [Description("All products by tag")]
        AllProductsTagwise,

        [Description("All transactions of document class")]
        AllTransactionsOfDocumentClass,

        [Description("All transactions of document type")]
        AllTransactionsOfDocumentType,

        [Description("Inventory transactions")]
        InventoryTransactions,

        [Description("Inventory transactions of a product")]
        InventoryTransactionsOfaProduct,

        [Description("Inventory transactions of accounting tag")]
        InventoryTransactionsOfAccountingTag,

        [Description("Inventory transactions of inventory tag")]
        InventoryTransactionsOfInventoryTag,

        [Description("Inventory transactions of a tag")]
        InventoryTransactionsOfaTag,

        [Description("Inventory transactions of selected product")]
        InventoryTransactionsOfSelectedProducts,

        [Description("Bill Reference")]
        BillReference,

        [Description("Pending links")]
        PendingLinks
    }


    [Serializable]
    public enum LedgerBalanceType
    {
        /// <summary>
        /// OpeningBalance is 0, and PDCBalance is set to 1, the value it would get implicitly; the
        /// rest follow as 2 to 4.
        /// </summary>
        OpeningBalance = 0,

        PDCBalance = 1,

        UnauthoriseBalance,

        UnadjustedBalance,

        ForeignExchenge
    }


    /// <summary>
    /// Values are consecutive numbers, not bit flags, so combining them with | does not work:
    /// HideThisColumn | MandatoryColumn gives 3, which is PrintUnderPrevColumn.
    /// </summary>
    public enum MiscFields : byte
    {
        HideThisColumn = 1,
        MandatoryColumn,
        PrintUnderPrevColumn,    // If the text is too long, we can print them under the previous printed column
        FinalCalculation,
        ScrolltextToNextLine,    // This option is used only for journals, delimit and all comma(India) text is to be printed in the next line wen the length of the text is greater than the column length
        InsertCommas,
        TotalTheColumn,
        ReverseSign,
        FormulaAsDBField,
        PrefixUnderPUPC,
        DivideBy1000,
        /// <summary>
        /// None is declared last, but because its value is explicit its position does not matter;
        /// it is still 0 and the default.
        /// </summary>
        None = 0,
        /// <summary>
        /// DoNotPrint is set to 2, the value MandatoryColumn already has, so the two compare equal
        /// and a stored 2 cannot tell them apart.
        /// </summary>
        DoNotPrint = 2,
    }


    /// <summary>
    /// Each member's Description holds a name string, for example Header gives tCore_Header and
    /// Body gives tCore_Data, and getting it means reading the attribute by reflection. Numbering
    /// runs from Header 0 to ReserveStock 31.
    /// </summary>
    public enum TranTable
    {
        [Description("tCore_Header")]
        Header = 0,

        [Description("tCore_Header_2")]
        Header2,

        [Description("tCore_HeaderData")]
        HeaderExtra,

        [Description("tCore_Header_Stocks")]
        Header_Stocks,

        [Description("cCore_Vouchers")]
        Voucher,

        [Description("tCore_Hirepurchase")]
        HirePurchase,

        [Description("tCore_Data")]
        Body,

        [Description("tCore_Data_FX")]
        Body_ExchangeRate,

        [Description("tCore_Data_Tags")]
        Tags,

        [Description("")]
        FinancialAccountingTag,

        [Description("")]
        InventoryTag,

        [Description("")]
        HeaderrInventoryTag,

        [Description("tCore_Indta")]
        InventoryData,

        [Description("vCore_FooterScreenData")]
        LayoutFooterExtra,

        [Description("vCore_BodyScreenData")]
        LayoutaBodyExtra,

        /// <summary>
        /// Code and BookNo share the Description vrCore_Account, and EntryUser and ModifiedUser
        /// share mSec_Users, so a name string alone does not tell which member produced it.
        /// </summary>
        [Description("vrCore_Account")]
        Code,

        [Description("vrCore_Account")]
        BookNo,

        [Description("vrCore_Product")]
        Product,

        [Description("mCore_Units")]
        Unit,

        [Description("mCore_Currency")]
        Currency,

        [Description("tCore_abals")]
        AccountBalance,

        [Description("tCore_ibals")]
        InventoryBalance,

        [Description("vtCore_Rma")]
        RMA,

        [Description("tCore_Refrn")]
        Refrence,

        [Description("tCore_Bins")]
        Bins,

        [Description("tCore_Batch")]
        Batch,

        [Description("vCore_HeaderData")]
        VHeaderExtra,

        [Description("vCore_Data")]
        VBodyExtra,

        [Description("mSec_Users")]
        EntryUser,

        [Description("mSec_Users")]
        ModifiedUser,

        [Description("vtCore_DrCr")]
        DrCr,

        [Description("vCore_GetReseervationDetails")]
        ReserveStock
    }


    /// <summary>
    /// The Description text is SQL keyword text with the spacing built in: SELECT ends with a space
    /// and every other keyword starts with one. Appending them gives, for example, "SELECT " + "a"
    /// + " FROM" + " t", which yields SELECT a FROM t, so the text that follows a keyword needs its
    /// own leading space.
    /// </summary>
    public enum SQLKey
    {
        /// <summary>
        /// SELECT is tied to SqlClauses.SELECT_LIST (0), but the other values are plain numbers
        /// unrelated to SqlClauses; for example SQLKey.AND is 1 while SqlClauses value 1 is
        /// TABLE_SOURCE.
        /// </summary>
        [Description("SELECT ")]
        SELECT = (int)SqlClauses.SELECT_LIST,

        [Description(" AND")]
        AND = 1,

        [Description(" OR")]
        OR = 2,

        [Description(" WHERE")]
        WHERE = 3,

        [Description(" FROM")]
        FROM = 4,

        [Description(" GROUP BY")]
        GROUPBY = 5
    }


    public enum ReportColumnMenuType
    {
        /// <summary>
        /// None is 0 and the default, followed by DescendingShort 1, AscendingShort 2 and
        /// CustomSort 3.
        /// </summary>
        None = 0,
        DescendingShort,
        AscendingShort,
        CustomSort
    }
    #endregion
}
