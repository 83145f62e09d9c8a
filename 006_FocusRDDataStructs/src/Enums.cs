/*
 * Declares the enumerations used by the reporting data structures: report and app kinds, cash-flow
 * categories, column settings, filter joiners, designer control kinds and currency text parts.
 * None of them holds logic or calls anything. Each member's explicit number is the value kept
 * wherever the enum is cast to int or serialized by value, so renumbering a member changes the
 * meaning of such data. Values are often non-contiguous or declared out of order, so code must not
 * treat a member's position as its value.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    [Serializable]
    public enum AccountTotal
    {
        /// <summary>
        /// No member has value 1, so casting 1 to AccountTotal gives an unnamed value that
        /// Enum.IsDefined rejects.
        /// </summary>
        None = 0,
        Monthly = 2,
        Daily = 3,
        Summary = 4
    }

    [Serializable, DataContract]
    public enum AggregateFunction
    {
        /// <summary>
        /// None is 0 and is therefore the value of an unset AggregateFunction field; the real
        /// functions run from 1 to 5.
        /// </summary>
        None = 0,
        Sum = 1,
        Average = 2,
        Maximum = 3,
        Minimum = 4,
        Count = 5
    }

    [Serializable]
    public enum AmountInWordsType
    {
        None = 0,
        English = 1,
        Arabic = 2,
        /// <summary>
        /// Ordering by value does not follow declaration order: English 1, Arabic 2,
        /// EnglishWithCurrency 3, ArabicWithCurrency 4, Persian 5, PersianWithCurrency 6.
        /// </summary>
        Persian = 5,
        EnglishWithCurrency = 3,
        ArabicWithCurrency = 4,
        PersianWithCurrency = 6
    }

    [Serializable, DataContract]
    public enum AppType
    {
        [Description("Report")]
        [EnumMember]
        Report = 0,
        [Description("Alerts")]
        [EnumMember]
        Alert = 1,
        [Description("Approval")]
        [EnumMember]
        Approval = 2,
        [Description("PriceBook")]
        [EnumMember]
        PriceBook = 3,
        [Description("Dashboard")]
        [EnumMember]
        Dashboard = 4,
        /// <summary>
        /// The Description label can differ from the member name, as here ("StockCheck" for
        /// StockQuery) and with the slash in "PendingBills/References", so a lookup by label and a
        /// lookup by name are not interchangeable.
        /// </summary>
        [Description("StockCheck")]
        [EnumMember]
        StockQuery = 5,
        [Description("ProductCatalogue")]
        [EnumMember]
        ProductCatalogue = 6,
        [Description("PendingBills/References")]
        [EnumMember]
        PendingBillsReferences = 7,
        [Description("ProductSearch")]
        [EnumMember]
        ProductSearch = 8,
        [Description("Master")]
        [EnumMember]
        Master = 15,
        [Description("Transaction")]
        [EnumMember]
        Transaction = 20,
        /// <summary>
        /// Group is 10 although it is declared last, and values 9, 11 to 14 and 16 to 19 are
        /// unused, so the values cannot serve as a dense index.
        /// </summary>
        [Description("Group")]
        [EnumMember]
        Group = 10
    }

    [Serializable]
    public enum AprrovalStatus
    {
        Pending = 0,
        Authorized = 1,
        Rejected = 2
    }

    [Serializable, DataContract]
    public enum AreaList
    {
        [EnumMember]
        Header = 0,
        [EnumMember]
        Body = 1,
        [EnumMember]
        Footer = 2
    }

    /// <summary>
    /// Backed by byte, so every value must stay within 0 to 255.
    /// </summary>
    public enum BackTrackType : byte
    {
        None = 0,
        Transaction = 1,
        Details = 2,
        Master = 3,
        TransactionHeaderId = 4,
        AccountDetail = 5,
        ProductDetail = 6,
        External = 7
    }

    [Serializable]
    public enum BodyFontType
    {
        Default = 0,
        Heading = 1,
        Total = 2
    }

    public enum CalendarDisplayType
    {
        None = 0,
        Daily = 1,
        Weekly = 2,
        Monthly = 3,
        External = 4
    }

    public enum CaseStyle
    {
        /// <summary>
        /// Each Description is the spaced display form of the member name, for example "Upper case"
        /// for Uppercase.
        /// </summary>
        [Description("Title case")]
        Titlecase = 0,
        [Description("Upper case")]
        Uppercase = 1,
        [Description("Lower case")]
        Lowercase = 2
    }

    /// <summary>
    /// The members start at 1, so an unset CashFlowLegend field holds 0, which names no member.
    /// </summary>
    [Serializable]
    public enum CashFlowLegend
    {
        [Description("Opening balance")]
        [EnumMember]
        Opening = 1,
        [Description("Inflow")]
        [EnumMember]
        Inflow = 2,
        [Description("Outflow")]
        [EnumMember]
        Outflow = 3,
        [Description("Balance")]
        [EnumMember]
        Balance = 4
    }

    [Serializable]
    public enum CashFlowSegmentType
    {
        [Description("Operartions")]
        [EnumMember]
        Operartions = 0,
        [Description("Finance")]
        [EnumMember]
        Finance = 1,
        [Description("Investment")]
        [EnumMember]
        Investment = 2
    }

    [Serializable]
    public enum CashFlowSetType
    {
        [Description("Account receivable")]
        [EnumMember]
        AccountReceivable = 1,
        [Description("Account payable")]
        [EnumMember]
        AccountPayable = 2,
        [Description("Post dated cheques received")]
        [EnumMember]
        PostDatedChequesReceived = 3,
        [Description("Post dated cheques issued")]
        [EnumMember]
        PostDatedChequesIssued = 4,
        [Description("Recurring journal")]
        [EnumMember]
        RecurringJournal = 5,
        [Description("Sales orders")]
        [EnumMember]
        SalesOrders = 6,
        [Description("Purchase orders")]
        [EnumMember]
        PurchaseOrders = 7,
        [Description("Journal")]
        [EnumMember]
        Journal = 8,
        /// <summary>
        /// Inflow is 0, so a default CashFlowSetType reads as Inflow. Unlike the other members, it
        /// has no Description or EnumMember.
        /// </summary>
        Inflow = 0,
    }

    [Serializable, DataContract]
    public enum ColumnFieldType
    {
        AliasName = 1,
        HorizontalAlignment = 2,
        Filter = 3,
        Font = 4,
        Function = 5,
        ToolTip = 6,
        Width = 7,
        DataTypeId = 8,
        DecimalInColumn = 9,
        Format = 10,
        Formula = 11,
        GroupName = 12,
        HidethisColumn = 13,
        ScrollTexttonextLine = 14,
        Printunderpreviouscolumn = 15,
        PrefixPUC = 16,
        Mandatorycolumn = 17,
        InsertCommas = 18,
        DontshowTotal = 19,
        ReverseSign = 20,
        DivideBy1000 = 21,
        FormulaDBField = 22,
        RowSpan = 23,
        Sign = 24,
        DateFormat = 25,
        DateSeparator = 26,
        Alignment = 27,
        Miscellaneous = 28
    }

    /// <summary>
    /// Each Description holds the literal joining text, including any bracket it opens or closes.
    /// Put in order around conditions a, b and c, WhereOpen, Or and CloseAnd read "where( a or b )
    /// and c". Brackets balance only when every opening member is matched by a later closing one.
    /// </summary>
    [Serializable, DataContract]
    public enum Conjuction
    {
        [EnumMember]
        [Description("where")]
        Where = 0,
        [EnumMember]
        [Description("where(")]
        WhereOpen = 1,
        [EnumMember]
        [Description("and")]
        And = 2,
        [EnumMember]
        [Description("and (")]
        AndOpen = 3,
        [EnumMember]
        [Description(") and")]
        CloseAnd = 4,
        [EnumMember]
        [Description(") and (")]
        CloseAndOpen = 5,
        [EnumMember]
        [Description("or")]
        Or = 6,
        [EnumMember]
        [Description("or (")]
        OrOpen = 7,
        [EnumMember]
        [Description(") or")]
        CloseOr = 8,
        [EnumMember]
        [Description(") or (")]
        CloseOrOpen = 9,
        [EnumMember]
        [Description(")")]
        Close = 10,
        [EnumMember]
        [Description("only")]
        Only = 11
    }

    public enum ControlAlignment
    {
        Left = 0,
        Top = 1,
        Right = 2,
        Bottom = 3,
        Width = 4,
        Height = 5,
        SameSize = 6
    }

    /// <summary>
    /// Byte-backed like BackTrackType. Maincanvas is 0, so an unset ControlType reads as the main
    /// canvas.
    /// </summary>
    [Serializable, DataContract]
    public enum ControlType : byte
    {
        [EnumMember]
        Maincanvas = 0,
        [EnumMember]
        BodyCanvas = 1,
        [EnumMember]
        Textblock = 2,
        [EnumMember]
        Statictext = 3,
        [EnumMember]
        Rectangle = 4,
        [EnumMember]
        Ellipse = 5,
        [EnumMember]
        Image = 6,
        [EnumMember]
        RichTextBox = 7,
        [EnumMember]
        Line = 8,
        [EnumMember]
        Area = 9,
        [EnumMember]
        Table = 10,
        [EnumMember]
        BodyColumn = 11,
        [EnumMember]
        Formula = 12,
        [EnumMember]
        ApprovalHistory = 13,
        [EnumMember]
        PostingDetails = 14
    }

    public enum CountryVAT
    {
        /// <summary>
        /// KSA is 0, so an unset CountryVAT reads as KSA.
        /// </summary>
        KSA = 0,
        UAE = 1,
        BH = 2,
        OM = 3
    }

    /// <summary>
    /// Values start at 1, so 0, the default, names no option.
    /// </summary>
    [Serializable]
    public enum CrossReferenceOption
    {
        [EnumMember]
        AccountInfo = 1,
        [EnumMember]
        AccountQuery = 2,
        [EnumMember]
        AccountReport = 3,
        [EnumMember]
        ItemInfo = 4,
        [EnumMember]
        ItemQuery = 5,
        [EnumMember]
        ItemReport = 6,
        [EnumMember]
        MasterInfoModuleBase = 7,
        [EnumMember]
        DepartmentReport = 8,
        [EnumMember]
        WarehouseReport = 9
    }

    [Serializable]
    public enum CurrencyBodyPart
    {
        /// <summary>
        /// The Descriptions give short labels for each currency text part. The members start at 1,
        /// so a default value matches none of them.
        /// </summary>
        [Description("Unit")]
        CurrencyUnit = 1,
        [Description("Connector")]
        CurrencyConnector = 2,
        [Description("Sub Unit")]
        CurrencySubUnit = 3,
        [Description("Denomination Code")]
        CurrencyDenominationCode = 4,
        [Description("Denomination Value")]
        CurrencyDenominationValue = 5
    }
}
