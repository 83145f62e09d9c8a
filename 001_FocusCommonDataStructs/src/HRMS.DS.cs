/*
 * Defines integer codes and contracts shared across the program: operation numbers for
 * fixed-asset, home and masters requests, filter building blocks, invoice field and data type
 * codes, and identifiers for master types, log actions and login sources. Several enums are marked
 * Serializable or DataContract with EnumMember, so their values can cross process boundaries
 * through .NET serialization or WCF. ISessionMgmt is a WCF service contract, and each of its
 * operations may fault with InvalidSessionException. ITabClose, ITabMdi and IExternalPreference
 * describe what a tab or preference panel in the WPF layer must expose. No code runs here; the
 * numeric values are the contract wherever an enum is cast to or from its underlying type.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Windows.Controls;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Every member has an explicit value, and together they run without gaps from 0 to 50. A new
    /// member therefore takes 51. Renumbering an existing member would make any integer already
    /// held elsewhere resolve to a different member.
    /// </summary>
    public enum FixedAssetsMethods : int
    {
        DeleteAssetUsageDetails = 0,
        LoadAssetUsageDetails = 1,
        SaveAssetUsageDetails = 2,
        GetAssetUsageLastReading = 3,
        GetAssetBookValue = 4,
        LoadChangedAssetValueDetails = 5,
        SaveChangedAssetValueDetails = 6,
        DeleteChangedAssetValueDetails = 7,
        GetAssetWiseDetForReduce = 8,
        LoadDisposalAssetDetails = 9,
        SaveDisposalAssetDetails = 10,
        DeleteDisposalAssetDetails = 11,
        GetAssetWiseDetails = 12,
        LoadCapitalizationDetails = 13,
        SaveCapitalizationDetails = 14,
        DeleteCapitalizationDetails = 15,
        LoadTransferAssetDetails = 16,
        SaveTransferAssetDetails = 17,
        DeleteTransferAssetDetails = 18,
        GetAssetWiseDetls = 19,
        GetNextVoucherNo = 20,
        GetAssetComponent = 21,
        PostDepreciation = 22,
        GetFixedAssetQty = 23,
        GetComponentValue = 24,
        ExportAssetUsage = 25,
        ExportAssetTransfer = 26,
        ExportAssetChangeValue = 27,
        ExportAssetDisposal = 28,
        ExportAssetCapitalization = 29,
        PrintTransferOfAsset = 30,
        LoadAssetUsageDetailsForPrint = 31,
        LoadAddAssetValuesForPrint = 32,
        LoadReduceAssetValuesForPrint = 33,
        LoadDisposalOfAssetForPrint = 34,
        LoadCapitalizationOfAssetForPrint = 35,
        CheckConsolidatedPosting = 36,
        SaveAssetAddedYears = 37,
        LoadAssetAddedYears = 38,
        LoadTransferAssetDetailsReq = 39,
        SaveTransferAssetDetailsReq = 40,
        DeleteTransferAssetDetailsReq = 41,
        LoadDisposalAssetDetailsReq = 42,
        SaveDisposalAssetDetailsReq = 43,
        DeleteDisposalAssetDetailsReq = 44,
        OverrideDepreciation = 45,
        ImportExcelForAddYears = 46,
        DeleteAddedYears = 47,
        SaveDisposalPrefix = 48,
        LoadDisposalPrefix = 49,
        /// <summary>
        /// This is the highest value, 50. The trailing comma lets a new member be appended without
        /// touching this line.
        /// </summary>
        PrintTransferOfAssetReq = 50,
    }

    /// <summary>
    /// The values run from 0 to 41 with no gaps. The value sets of the method enums overlap, so the
    /// integer 3 alone is ImportDashboards here, GetAssetUsageLastReading in FixedAssetsMethods and
    /// UpdateMaster in MastersMethods. The enum type must be known alongside the number.
    /// </summary>
    public enum HomeMethods : int
    {
        TestService = 0,
        SaveDashboard = 1,
        ExportDashboards = 2,
        ImportDashboards = 3,
        GetAllUsersAndRoles = 4,
        GetDefaultDashboards = 5,
        DeleteDashboard = 6,
        DeleteDashlet = 7,
        SaveDashlet = 8,
        UpdateDashlet = 9,
        GetAllDashboardsName = 10,
        SaveShortcuts = 11,
        LoadShortcuts = 12,
        GetNotePages = 13,
        UpdateNote = 14,
        SaveNote = 15,
        DeleteNotePage = 16,
        GetDashboard = 17,
        GetCounters = 18,
        SaveBroadcastMessage = 19,
        GetBroadcastMessages = 20,
        GetReports = 21,
        GetDashboardInfoPanels = 22,
        GetAllDashlets = 23,
        SaveCommonDashlet = 24,
        GetAllCommonDashlets = 25,
        GetWebOrRssfeedDashletData = 26,
        GetInfoPanelDashletData = 27,
        GetNotesDashletData = 28,
        GetReportDashletData = 29,
        GetDefaultDashboardId = 30,
        GetStudentInfo = 31,
        SaveStudentInfo = 32,
        DeleteStudentInfo = 33,
        LoadExternalReports = 34,
        SaveExternalReport = 35,
        DeleteExternalReport = 36,
        LoadResourceKeys = 37,
        SaveResourceKeys = 38,
        GetMenusFromDB = 39,
        ImportMenus = 40,
        /// <summary>
        /// The lower-case name is part of the member as declared. Enum.Parse without ignoreCase
        /// only matches this exact spelling.
        /// </summary>
        checkReportRights = 41,
    }

    /// <summary>
    /// WCF exposes only the members marked OperationContract, and all six here are. Each one also
    /// declares InvalidSessionException as a fault contract, so a service can send that type to the
    /// client as a typed FaultException.
    /// </summary>
    [ServiceContract]
    public interface ISessionMgmt
    {
        /// <summary>
        /// SessionDictionary and Session must both be serializable by WCF for this call to travel.
        /// Nothing is returned, so a caller learns of a failure only through a fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(InvalidSessionException))]
        void SetSessions(SessionDictionary<string, Session> m_Sessions);

        /// <summary>
        /// The session id string is the lookup key here and in the three calls that follow. It is
        /// the first argument of every operation except SetSessions.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(InvalidSessionException))]
        int GetCompanyId(string strSessionId);

        [OperationContract]
        [FaultContract(typeof(InvalidSessionException))]
        int GetLoginId(string strSessionId);

        [OperationContract]
        [FaultContract(typeof(InvalidSessionException))]
        int GetLogId(string strSessionId);

        /// <summary>
        /// The time is passed as a long, and its unit or epoch is not fixed by this contract.
        /// Callers and implementers must agree on it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(InvalidSessionException))]
        void SetSessionLastAccessed(string strSessionId, long iDateTime);

        /// <summary>
        /// Like the other operations, this declares InvalidSessionException as a fault, so logging
        /// out an id the service does not know can surface as that fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(InvalidSessionException))]
        void LogoutSession(string strSessionId);
    }

    /// <summary>
    /// This is a single-method contract for anything a tab host can ask to close.
    /// </summary>
    public interface ITabClose
    {
        /// <summary>
        /// The interface does not define what the returned bool means. Its meaning is agreed
        /// between the host and each implementation.
        /// </summary>
        bool CloseTab();
    }

    /// <summary>
    /// The delegate types Closing and Stretching are declared elsewhere. Their signatures decide
    /// what a subscriber receives.
    /// </summary>
    public interface ITabMdi
    {
        event Closing CloseInitiated;
        event Stretching StretchInitiated;

        /// <summary>
        /// This is get-only, so callers can read the name but cannot reassign it through the
        /// interface. Any uniqueness across tabs has to be upheld by the implementers.
        /// </summary>
        string UniqueTabName { get; }

        /// <summary>
        /// Unlike UniqueTabName, this is settable through the interface.
        /// </summary>
        string Title { get; set; }
    }

    public interface IExternalPreference
    {
        /// <summary>
        /// This returns a WPF Grid from System.Windows.Controls, so implementers depend on the WPF
        /// assembly.
        /// </summary>
        Grid DisplayGrid();
        /// <summary>
        /// LoadPreferences returns an untyped object and SavePreferences accepts one. The
        /// implementation and its callers must agree on the concrete type, and any mismatch shows
        /// up only at run time as a cast failure.
        /// </summary>
        object LoadPreferences();
        bool SavePreferences(object oValue);
    }

    /// <summary>
    /// Each Description holds a text fragment with an operator and optional parentheses. If the
    /// fragments are joined in order with a condition after each one, they form an expression, for
    /// example WHERE_START c1, OR c2, AND_END c3 gives "WHERE ( c1 OR c2 ) AND c3".
    /// </summary>
    [Serializable]
    [DataContract]
    public enum FilterConjunction : int
    {
        [EnumMember]
        [Description("WHERE")]
        WHERE = 0,
        /// <summary>
        /// Each *_START member opens one parenthesis, and each *_END member and CLOSE close one. A
        /// sequence must pair them for the text to balance.
        /// </summary>
        [EnumMember]
        [Description("WHERE (")]
        WHERE_START = 1,
        [EnumMember]
        [Description("AND")]
        AND = 2,
        [EnumMember]
        [Description("AND (")]
        AND_START = 3,
        [EnumMember]
        [Description(") AND")]
        AND_END = 4,
        /// <summary>
        /// This closes the current group and opens a new one in a single step, so the open count
        /// stays the same. The three OR members mirror the AND members.
        /// </summary>
        [EnumMember]
        [Description(") AND (")]
        AND_START_END = 5,
        [EnumMember]
        [Description("OR")]
        OR = 6,
        [EnumMember]
        [Description("OR (")]
        OR_START = 7,
        [EnumMember]
        [Description(") OR")]
        OR_END = 8,
        [EnumMember]
        [Description(") OR (")]
        OR_START_END = 9,
        /// <summary>
        /// This is the only member that closes a group without adding a further conjunction, so it
        /// can end a sequence.
        /// </summary>
        [EnumMember]
        [Description(")")]
        CLOSE = 10,
    }

    /// <summary>
    /// This enum has no serialization attributes, unlike FilterConjunction. Its 0 to 10 values are
    /// used only through the enum or a direct cast.
    /// </summary>
    public enum FilterOperator : int
    {
        Equalto = 0,
        NotEqualto = 1,
        Lessthan = 2,
        Greaterthan = 3,
        Lessthanorequalto = 4,
        Greaterthanorequalto = 5,
        /// <summary>
        /// IsBlank and IsNotBlank are tests that, going by their names, take no comparison value.
        /// The enum itself does not say so.
        /// </summary>
        IsBlank = 6,
        IsNotBlank = 7,
        BeginWith = 8,
        DoesNotBeginWith = 9,
        Contains = 10,
    }

    /// <summary>
    /// The underlying type is byte, so values above 255 cannot be represented. Every member carries
    /// EnumMember, which DataContract serialization needs in order to write that value.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum GroupType : byte
    {
        [EnumMember]
        NodeOnly = 0,
        [EnumMember]
        GroupOnly = 1,
        [EnumMember]
        AllData = 2,
        [EnumMember]
        NodeAndAtrribGroup = 3,
    }

    /// <summary>
    /// The member names are lower case. ToString therefore yields "bmp", "gif", "jpeg", "tiff" or
    /// "png" exactly as written.
    /// </summary>
    [DataContract]
    public enum ImageFormats : byte
    {
        [EnumMember]
        bmp = 0,
        [EnumMember]
        gif = 1,
        [EnumMember]
        jpeg = 2,
        [EnumMember]
        tiff = 3,
        [EnumMember]
        png = 4,
    }

    /// <summary>
    /// The values are explicit and not contiguous. For example, 12, 13 and 15 are not defined, so
    /// Enum.IsDefined is false for them, and a member's value cannot be found by adding to its
    /// neighbour's. Each Description supplies the display text.
    /// </summary>
    public enum INVOICE_FIELD : int
    {
        [Description("Login name")]
        INV_LOGIN_NAME = 11,
        [Description("Page number")]
        INV_PAGE_NUMBER = 14,
        [Description("Print date")]
        INV_PRINT_DATE = 16,
        [Description("Print time")]
        INV_PRINT_TIME = 17,
        [Description("Total page")]
        INV_TOTAL_PAGE = 19,
        [Description("Sr no")]
        INV_SR_NO = 20,
        [Description("Page type")]
        INV_PAGE_TYPE = 24,
        [Description("Ageing balance")]
        INV_AGEING_BALANCE = 28,
        [Description("Ageing month-wise")]
        INV_AGEING_MONTHWISE = 29,
        [Description("Ageing slab1")]
        INV_AGEING_SLAB1 = 30,
        [Description("Ageing slab2")]
        INV_AGEING_SLAB2 = 31,
        [Description("Ageing slab3")]
        INV_AGEING_SLAB3 = 32,
        [Description("Ageing slab4")]
        INV_AGEING_SLAB4 = 33,
        [Description("Ageing slab5")]
        INV_AGEING_SLAB5 = 34,
        [Description("Ageing slab6")]
        INV_AGEING_SLAB6 = 35,
        [Description("Ageing slab7")]
        INV_AGEING_SLAB7 = 36,
        /// <summary>
        /// This is 40, not the 37 that would follow INV_AGEING_SLAB7 at 36.
        /// </summary>
        [Description("> Last slab")]
        INV_AGEING_GREATERTHANLASTSLAB = 40,
    }

    /// <summary>
    /// The values run from 0 to 10 with no gaps.
    /// </summary>
    public enum InvoiceFieldType : int
    {
        Header = 0,
        Body = 1,
        POS = 2,
        Reference = 3,
        Company = 4,
        User = 5,
        LetterOfCredit = 6,
        Miscellaneous = 7,
        AttachmentFields = 8,
        BaseVoucher = 9,
        PaymentTerms = 10,
    }

    /// <summary>
    /// The values 5 to 9 continue where FiscalYear's 0 to 4 stop. An integer from 0 to 9 therefore
    /// belongs to exactly one member of exactly one of the two enums.
    /// </summary>
    public enum FiscalQuarter : int
    {
        [Description("Current FQ")]
        CurrentFQ = 5,
        [Description("Prevoius FQ")]
        PrevoiusFQ = 6,
        [Description("Next FQ")]
        NextFQ = 7,
        [Description("Current and Next FQ")]
        CurrentAndNextFQ = 8,
        [Description("Current and Prevoius FQ")]
        CurrentAndPrevoiusFQ = 9,
    }

    /// <summary>
    /// The values 0 to 4 do not overlap FiscalQuarter's 5 to 9.
    /// </summary>
    public enum FiscalYear : int
    {
        [Description("Current FY")]
        CurrentFY = 0,
        [Description("Prevoius FY")]
        PrevoiusFY = 1,
        [Description("Next FY")]
        NextFY = 2,
        [Description("Current and Next FY")]
        CurrentAndNextFY = 3,
        [Description("Current and Prevoius FY")]
        CurrentAndPrevoiusFY = 4,
    }

    /// <summary>
    /// The underlying type is short and the values run from 0 to 39 with no gaps. With
    /// Serializable, the value is what gets recorded, so renumbering changes what older serialized
    /// data reads back as.
    /// </summary>
    [Serializable]
    public enum LogActions : short
    {
        Saving = 0,
        Print = 1,
        EMail = 2,
        Amend = 3,
        CreateVersion = 4,
        Suspend = 5,
        SendSMS = 6,
        Delete = 7,
        CallExternalModule = 8,
        Convert = 9,
        PrintBarcode = 10,
        CopyDocument = 11,
        CopyToClipboard = 12,
        PasteFromClipboard = 13,
        PostingDetails = 14,
        BOMInput = 15,
        AutoAllocate = 16,
        OpenSettings = 17,
        ReverseJV = 18,
        ChequrReturn = 19,
        Authorize = 20,
        Reject = 21,
        Stop = 22,
        RunReport = 23,
        Analyze = 24,
        RunGraph = 25,
        FilterReport = 26,
        CustomizeReport = 27,
        Backtrack = 28,
        Refine = 29,
        Find = 30,
        CrossReference = 31,
        Load = 32,
        ImportXML = 33,
        ExportXML = 34,
        ImportExcel = 35,
        ExportExcel = 36,
        CompanyBackup = 37,
        CSV_File = 38,
        PDF_File = 39,
    }

    /// <summary>
    /// The underlying type is byte and the values run from 0 to 3.
    /// </summary>
    public enum LoginFrom : byte
    {
        Web = 0,
        Mobile = 1,
        API = 2,
        Desktop = 3,
    }

    /// <summary>
    /// The members from 0 to 22 carry EnumMember and Description. Later members and aliases carry
    /// neither, so DataContract serialization has no member name for values 23 to 32 or 100 to 109.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum MasterDataType : int
    {
        [Description("Text")]
        [EnumMember]
        Text = 0,
        [Description("Number")]
        [EnumMember]
        Number = 1,
        [Description("Boolean")]
        [EnumMember]
        Boolean = 2,
        [Description("Date Time")]
        [EnumMember]
        DateTime = 3,
        [Description("Date")]
        [EnumMember]
        Date = 4,
        [Description("Time")]
        [EnumMember]
        Time = 5,
        [Description("Fraction")]
        [EnumMember]
        Fraction = 6,
        [Description("Picture")]
        [EnumMember]
        Picture = 7,
        [Description("String List")]
        [EnumMember]
        StringList = 8,
        [Description("Number List")]
        [EnumMember]
        NumberList = 9,
        [Description("Document Viewer")]
        [EnumMember]
        DocumentViewer = 10,
        [Description("Updated Time")]
        [EnumMember]
        UpdatedTime = 11,
        [Description("Master")]
        [EnumMember]
        Master = 12,
        [Description("Big Number")]
        [EnumMember]
        BigNumber = 13,
        [Description("External Table")]
        [EnumMember]
        ExternalTable = 14,
        [Description("Small Number")]
        [EnumMember]
        SmallNumber = 15,
        [Description("Tiny Number")]
        [EnumMember]
        TinyNumber = 16,
        [Description("Gregorean")]
        [EnumMember]
        Gregorean = 17,
        [Description("Hijri")]
        [EnumMember]
        Hijri = 18,
        [Description("Shamsi")]
        [EnumMember]
        Shamsi = 19,
        [Description("HyperLink")]
        [EnumMember]
        HyperLink = 20,
        [Description("Form")]
        [EnumMember]
        Form = 21,
        /// <summary>
        /// These members take implicit values counting on from this one. ReferenceValue is 23, and
        /// so on up to MasterTypeID at 32.
        /// </summary>
        [Description("List Of Values")]
        [EnumMember]
        LOV = 22,
        // Names used by 008 Preference.getColumntypeInfo; an alias equals the type of the same meaning.
        ReferenceValue, CompanyType, Currency, GroupNo, TDSCode, ID, LargeText, Mask, UniqueRecordID, MasterTypeID,
        /// <summary>
        /// An alias shares its target's number. When several names share a value, ToString may
        /// return any of them, so MasterDataType.Text can print as "String" or "STRING". Compare
        /// values rather than names.
        /// </summary>
        String = Text, Integer = Number, Flag = Boolean, Numeric = BigNumber, Decimal = Fraction,
        /// <summary>
        /// C# is case-sensitive, so STRING and String are separate members, both equal to 0.
        /// </summary>
        STRING = Text,
        tString = Text,
        Name = Text,
        Data = Text,
        INTEGER = Number,
        tInt = Number,
        /// <summary>
        /// Id is 1 here, but ID on the earlier line is 28. The two names differ only in case yet
        /// map to different values, which matters for any case-insensitive parse.
        /// </summary>
        Id = Number,
        Autonumber = Number,
        Bool = Boolean,
        DATE = Date,
        tDateTime = DateTime,
        DECIMAL = Fraction,
        Double = Fraction,
        Float = Fraction,
        DecimalValue = Fraction,
        Image = Picture,
        Long = BigNumber,
        LONG = BigNumber,
        DateArabic = Hijri,
        DatePersian = Shamsi,
        PickList = LOV,
        DropDown = LOV,
        MasterCollection = Master,
        /// <summary>
        /// The explicit 100 leaves 33 to 99 unassigned. Members from here to None count from 100 up
        /// to 108.
        /// </summary>
        Amount = 100,
        /// <summary>
        /// This is an alias of Amount, not of Text, and so equals 100.
        /// </summary>
        tAmount = Amount,
        Quantity = 101,
        Formula = 102,
        List = 103,
        Key = 104,
        FlexiData = 105,
        ChequeNumbers = 106,
        BillNoList = 107,
        None = 108,
        TextType = Text, ALPHANUM = Text, NUMERIC = Number, DecimalType = Fraction, DateType = Date, ListMaster = Master,
        /// <summary>
        /// This member is explicitly 109, one above None.
        /// </summary>
        PAYERPINTEGRATION = 109,
    }

    /// <summary>
    /// The values are explicit and out of order in places. DiscountVoucherDefinition is 1007 among
    /// the 1100s, and Area at 1000 follows VoidRemarks at 1112. Neighbours therefore say nothing
    /// about a member's value.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum MasterTypeId : int
    {
        [EnumMember]
        Account = 1,
        [EnumMember]
        Product = 2,
        [EnumMember]
        Department = 3,
        [EnumMember]
        WareHouse = 4,
        [EnumMember]
        CostCenter = 5,
        [EnumMember]
        Location = 6,
        [EnumMember]
        Region = 7,
        [EnumMember]
        Country = 8,
        [EnumMember]
        State = 9,
        [EnumMember]
        City = 10,
        [EnumMember]
        Units = 11,
        [EnumMember]
        Bins = 12,
        [EnumMember]
        SubLedger = 50,
        [EnumMember]
        WorkCenter = 305,
        [EnumMember]
        Insurance = 600,
        [EnumMember]
        FixedAsset = 601,
        [EnumMember]
        Employee = 800,
        [EnumMember]
        Designation = 801,
        [EnumMember]
        Outlet = 1100,
        [EnumMember]
        Counter = 1101,
        [EnumMember]
        MemberType = 1102,
        [EnumMember]
        GiftVoucherDefinition = 1103,
        [EnumMember]
        Category = 1104,
        [EnumMember]
        BankCardType = 1105,
        [EnumMember]
        Member = 1106,
        [EnumMember]
        DiscountVoucherDefinition = 1007,
        [EnumMember]
        Floor = 1108,
        [EnumMember]
        Section = 1109,
        [EnumMember]
        RestTable = 1110,
        [EnumMember]
        RestGuest = 1111,
        [EnumMember]
        VoidRemarks = 1112,
        /// <summary>
        /// The 1000 range in use is 1000, 1001, 1003, 1006 and 1007. The numbers 1002, 1004 and
        /// 1005 are not defined.
        /// </summary>
        [EnumMember]
        Area = 1000,
        [EnumMember]
        Zone = 1001,
        [EnumMember]
        Rack = 1003,
        [EnumMember]
        Storer = 1006,
        [EnumMember]
        QCParameters = 501,
        /// <summary>
        /// These three aliases share values with Outlet, Counter and Member (1100, 1101 and 1106).
        /// They carry no EnumMember, so DataContract output uses the original names.
        /// </summary>
        POSOutlet = Outlet,
        POSCounter = Counter,
        POSMember = Member,
    }

    /// <summary>
    /// The values run without gaps from 0 to 274. As with the other method enums, a new member goes
    /// at the end, and existing numbers must not move.
    /// </summary>
    public enum MastersMethods : int
    {
        TestService = 0,
        GetRules = 1,
        SaveRules = 2,
        UpdateMaster = 3,
        GetFieldsName = 4,
        ImportComplateMasters = 5,
        GetMastersExport = 6,
        UpdateTabCaption = 7,
        AllMastersCustomization = 8,
        GetAllMastersCustomization = 9,
        AttachInfoPanel = 10,
        AttachInfoPanels = 11,
        GetInfoPanelData = 12,
        SaveGroupMenuItem = 13,
        SaveMaster = 14,
        GetAllMasters = 15,
        GetAllCustomTemplate = 16,
        GetAllUsers = 17,
        GetMastersList = 18,
        GetColumnsFromQuery = 19,
        GetMasterFields = 20,
        GetMasterFieldsInfoPanel = 21,
        GetMastersMenuList = 22,
        GetExternalMasterFields = 23,
        SaveTab = 24,
        GetInfoPanels = 25,
        DeleteGroupMenu = 26,
        DeleteInfoPanel = 27,
        SaveInfoPanel = 28,
        SaveCustomTemplate = 29,
        DeleteTab = 30,
        DeleteTable = 31,
        DeleteMaster = 32,
        DeleteRule = 33,
        UpdateField = 34,
        UpdateViewField = 35,
        SaveExtraField = 36,
        DeleteExtraField = 37,
        MoveFieldToOtherTab = 38,
        SaveMasters = 39,
        GetMasterGeneration = 40,
        GetMastersViews = 41,
        SaveMasterTypeOrProperty = 42,
        GetMasterDataTable = 43,
        GetMasterListData = 44,
        ChangeSelectedRowsSequence = 45,
        GetListData = 46,
        SaveTreeCustomization = 47,
        FilterByView = 48,
        DeleteMastersFromHome = 49,
        ChangeTreeParent = 50,
        CreateTree = 51,
        CreateView = 52,
        GetViewCondition = 53,
        DeleteView = 54,
        GetCompareTree = 55,
        ChangeTreeParentCompare = 56,
        DeleteTree = 57,
        GetIncremetalValue = 58,
        ChangeSequence = 59,
        MassUpdate = 60,
        GetAuditTrial = 61,
        GetMasterValue = 62,
        GetMasterProperties = 63,
        GetMasterHirarchy = 64,
        GetQuickCreate = 65,
        SaveQuickCreate = 66,
        GetQuickCreateData = 67,
        SaveTranferAccount = 68,
        SaveDeptAppropriation = 69,
        LoadDeptAppropriation = 70,
        GetARProduct = 71,
        SaveARProduct = 72,
        SaveAcctBudgets = 73,
        GetBugdet = 74,
        SaveMasterSorting = 75,
        GetAcctBackTrack = 76,
        GetAttributes = 77,
        GetCreditManagementDtls = 78,
        GetMasterVariableValue = 79,
        GetMasterValues = 80,
        ExportMasterData = 81,
        ImportDataFrmXMLToDB = 82,
        ExportMasterDataByCompanyId = 83,
        SaveMasterAPI = 84,
        SaveMasterAPIByCompanyId = 85,
        DeleteMastersMAPI = 86,
        DeleteMastersMAPIByCompanyId = 87,
        DeleteMasterView = 88,
        GetMasterViewDetails = 89,
        CreateMasterView = 90,
        GetMastersViewList = 91,
        GetMastersViewOnMasterID = 92,
        CallServiceMethod = 93,
        GetMasterCustomizationDtls = 94,
        GetShowDependenciesDtls = 95,
        UpdateMasterInfo = 96,
        CloseAccount = 97,
        UpdateMasterLocationId = 98,
        UpdateMasterView = 99,
        GetProductMakeId = 100,
        GetMasterAllFields = 101,
        GetAllMastersList = 102,
        UpdateInfoPanel = 103,
        GetAuthorization = 104,
        GetAllAuthorizationName = 105,
        SaveAuthorizationFlow = 106,
        GetAuthorizationFlow = 107,
        DeleteAuthorizationFlow = 108,
        GetMasterAuthorization = 109,
        GetTransactionAuthorization = 110,
        ExportAuthorizationFlow = 111,
        ImportAuthorizationFlow = 112,
        GetCompanyColumns = 113,
        GetEmailTemplate = 114,
        GetSmsTemplate = 115,
        GetSMSTemplateMessage = 116,
        GetSMSTemplateFields = 117,
        GetMasterAllFieldValues = 118,
        GetMasterAllHeaderData = 119,
        CreateCustomerProfileFields = 120,
        GetMasterReports = 121,
        SaveSelectedMasterReports = 122,
        GetExistingMasterCountInTrans = 123,
        SaveMasterAPIList = 124,
        SetAuthorizationStatus = 125,
        GetAutherizationIPanel = 126,
        ExportMastersDataForOtherModules = 127,
        GetNewMasterIds = 128,
        GetMasterVariables = 129,
        GetTemplateMessage = 130,
        GetTemplateFields = 131,
        GetAllMasterRows = 132,
        GetAllMasterIds = 133,
        GetMasterCount = 134,
        SaveProductModifier = 135,
        DeleteProductModifier = 136,
        GetProductModifierDetails = 137,
        GetSelectedRowsHierarchy = 138,
        GetMasterHeaderBodyFields = 139,
        UpdateOtherMaster = 140,
        SaveOtherMaster = 141,
        DeleteOtherMaster = 142,
        GetOtherMastersList = 143,
        SaveOtherExtraField = 144,
        GetOtherExtraField = 145,
        DeleteOtherExtraField = 146,
        GetOtherTabs = 147,
        CreateOtherTab = 148,
        DeleteOtherTab = 149,
        UpdateOtherExtraField = 150,
        UpdateOtherFieldOrder = 151,
        SaveOtherMasterData = 152,
        GetProductReorederLevel = 153,
        GetMasterVariableValueForTran = 154,
        GetMasterFieldsVariables = 155,
        GetOtherMastersExport = 156,
        ImportOtherMasters = 157,
        GetAllMastersModuleWise = 158,
        MigrateF7Data = 159,
        GetMasterTreeDataByMasterId = 160,
        GetFieldNamesfromView = 161,
        GetProductImage = 162,
        IsGroup = 163,
        GetVWVoucherTreeforAutherization = 164,
        CheckDuplicateAbbr = 165,
        CheckDuplicateNames = 166,
        GetMasterCustomizationDtlsForMobile = 167,
        LoadExternalModules = 168,
        GetTreeView = 169,
        GetMasterAPIData = 170,
        GetMastersViewforMobile = 171,
        GetMasterInformation = 172,
        GetDefaultTreeViews = 173,
        GetMastersIdName = 174,
        GetMasterRules = 175,
        PrintMasterLabel = 176,
        GetChangeFieldNames = 177,
        UpdateChangeFieldNames = 178,
        GetArabicVoucherTypes = 179,
        UpdateArabicVoucherTypes = 180,
        GetMasterIdByNameCode = 181,
        GetMasterId = 182,
        GetCompanyOtherFields = 183,
        GetPageAndSequence = 184,
        MoveTreeDataToDefaultTree = 185,
        OpenClosedRecord = 186,
        CheckCurrencyCount = 187,
        AuthorizationInfo = 188,
        CheckLanguageSupported = 189,
        CorrectArabicDataWhenSingleLanguage = 190,
        GetMasterNameValue = 191,
        GetMastertTypeProperty = 192,
        ImportMastersFromOtherCompany = 193,
        DeleteRevisionData = 194,
        AdminAuthentication = 195,
        AdminChangePassword = 196,
        GetDefaultBinsProductWise = 197,
        FieldUsedinRules = 198,
        SaveAdvMasterMapping = 199,
        GetAdvMasterMapping = 200,
        AdvanceMasterImport = 201,
        AdvanceMasterImportNew = 202,
        CheckDepreciationPosted = 203,
        UpdateTreeDetails = 204,
        ShrinkLogFile = 205,
        GetMasterAPIFieldNames = 206,
        GetMasterAPIPropertyFieldNames = 207,
        GetMasterHirarchyCheckedBuffer = 208,
        SaveCreditApproval = 209,
        LoadCreditApprovals = 210,
        DeleteCreditApproval = 211,
        GetMasterAPIDataByCode = 212,
        GetTableInfo = 213,
        SaveCreditLimitMapping = 214,
        LoadCreditMapping = 215,
        CheckRecordExist = 216,
        GetTreeIds = 217,
        CheckbinCapacityforProduct = 218,
        ValidateTransferAccount = 219,
        MasterApiImporting = 220,
        CheckForMaintainBinBatchRMA = 221,
        GetProductAttributesExport = 222,
        GSTFieldCreationECom = 223,
        GSTFieldCreationShippingAddress = 224,
        /// <summary>
        /// This has the same name as an ISessionMgmt operation, but it is only an enum member with
        /// the value 225.
        /// </summary>
        GetLogId = 225,
        GSTFaTagFieldsCreation = 226,
        GetMasterIdByName = 227,
        GetMasterNameByMasterTypeId = 228,
        MasterApiListImporting = 229,
        GetMasterCodes = 230,
        AdvanceImportDocumentTab = 231,
        AdvancedSqlExcelImport = 232,
        SqlDataSetBulkConversion = 233,
        CreateTablesFromDataset = 234,
        UpdatingSequenceAfterImport = 235,
        TransactionExists = 236,
        GetGlobalSearchResult = 237,
        CreateExtraField = 238,
        EvaluateRuleSql = 239,
        SaveAlert = 240,
        GetAlerts = 241,
        UpdateAlertSnooze = 242,
        UpdateAlertStatus = 243,
        GetAlertModules = 244,
        GetAlertPurposeList = 245,
        GetAlertsPurposeWise = 246,
        GetAlertApprovalsCount = 247,
        DeleteAlert = 248,
        GetTagWiseCreditLimit = 249,
        DeleteFromPricebook = 250,
        BulkImportValidation = 251,
        IsAlertAuthorized = 252,
        GetSelectedRowsHierarchyBySeq = 253,
        GetMasterAuthInfoPanel = 254,
        GetMastersNameAndFields = 255,
        AuthorizationRemarksValidation = 256,
        GetMasterDataColumnWise = 257,
        ImagesTranferingToMongo = 258,
        CheckWmsSkidUsed = 259,
        SequencMoving = 260,
        GetCustomizaedFields = 261,
        InitializeSocket = 262,
        ReGroupingAccounts = 263,
        GetTreeDataApi = 264,
        GetImageDocumentCount = 265,
        ImageDocumentTranferingToMongo = 266,
        GetCopyFromParentData = 267,
        CorrectDuplicateAbbr = 268,
        CorrectWrongCurrency = 269,
        IsItemAuthorized = 270,
        IsDataExistInFixedAsset = 271,
        IsWmsEnable = 272,
        CheckForPaymentTermInVoucher = 273,
        /// <summary>
        /// This is the highest value, 274, so the next member added would be 275.
        /// </summary>
        FileDownloadfromServerExport = 274,
    }
}
