/*
 * Defines shared enums: report row kinds, report output targets, office suites, rule operators,
 * menu rights and menu groups, the method identifiers of several services, return statuses, role
 * and password-policy log fields, and sign-on application ids. It also defines two delegate types.
 * There are no methods and no state; each enum only binds names to numbers. Enums marked
 * DataContract list their contract members with EnumMember, and DataContractSerializer writes
 * those members by name. Several enums mix implicit numbering, explicit values and aliases, so
 * reordering implicitly numbered members changes their numbers.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Specialized;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Implicitly numbered members run from Normal = 0 to PageBreak = 12 in declaration order, so
    /// Heading is 1, Total is 3 and UnmaturedPDC is 8. Inserting a member before PageBreak
    /// renumbers every later one. Only the thirteen members tagged EnumMember belong to the data
    /// contract.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ReportRowType
    {
        /// <summary>
        /// Normal Row Type
        /// </summary>
        [EnumMember]
        Normal,
        /// <summary>
        /// Heading  Row Type
        /// </summary>
        [EnumMember]
        Heading,
        /// <summary>
        /// OpenigClosingBalance
        /// </summary>
        [EnumMember]
        OpenigClosingBalance,
        /// <summary>
        /// Total Row Type
        /// </summary>
        [EnumMember]
        Total,
        /// <summary>
        /// HighLight Row Type
        /// </summary>
        [EnumMember]
        HighLight,
        /// <summary>
        /// Blank Row Type
        /// </summary>
        [EnumMember]
        Blank,
        /// <summary>
        /// Formatting Row Type
        /// </summary>
        [EnumMember]
        Formatting ,
        /// <summary>
        /// Tree Group Type
        /// </summary>
        [EnumMember]
        TreeGroup,
        /// <summary>
        /// Unmatured PDC 
        /// </summary>
        [EnumMember]
        UnmaturedPDC,
        /// <summary>
        /// Blank spacer line
        /// </summary>
        [EnumMember]
        BlankLine,
        /// <summary>
        /// Tree Formatting
        /// </summary>
        [EnumMember]
        TreeFormatting,
        /// <summary>
        /// ScrollText
        /// </summary>
        [EnumMember]
        ScrollText,
        /// <summary>
        ///  PageBreak
        /// </summary>
        [EnumMember]
        PageBreak,
        /// <summary>
        /// Data takes 40, one above the explicit block that ends at Task2 = 39, and DataRow is an
        /// alias for it. The aliases that follow add no new values: NormalRow, GeneralData and
        /// Default are 0, Header is 1, GrandTotal is 3, Bold is 4, BlankRow is 5 and PDCRow is 8.
        /// Each alias compares equal to its target, and ToString on a shared value may print either
        /// name.
        /// </summary>
        Data = 40,
        DataRow = Data,
        NormalRow = Normal,
        GeneralData = Normal,
        Default = Normal,
        Header = Heading,
        Bold = HighLight,
        BlankRow = Blank,
        PDCRow = UnmaturedPDC,
        GrandTotal = Total,
        /// <summary>
        /// SubTotal through Task2 take the consecutive values 20 to 39, leaving 13 to 19 unnamed.
        /// Neither these members nor Data carry EnumMember, so they are not listed in the data
        /// contract.
        /// </summary>
        SubTotal = 20,
        GroupTotal = 21,
        SubTotalDebit = 22,
        LinkTotal = 23,
        LinkItem = 24,
        ProfitLoss = 25,
        Parent = 26,
        Account = 27,
        GroupAccount = 28,
        GroupCreditAccount = 29,
        FilteredRow = 30,
        AfterBalanceRow = 31,
        ExtraNextRow = 32,
        RptHeader = 33,
        PrintReportInfo = 34,
        Transaction = 35,
        BlueRow = 36,
        BlueImageRow = 37,
        specialrow = 38,
        Task2 = 39,

    }

    /// <summary>
    /// Byte-backed, so each value fits in one byte; None is 0 and is therefore also the value of an
    /// unset field.
    /// </summary>
    [Serializable, DataContract]
    public enum Office : byte
    {
        [EnumMember]
        None,
        [EnumMember]
        MSOffice,
        [EnumMember]
        OpenOffice,
        [EnumMember]
        OfficeXMLSDK
    }

    /// <summary>
    /// Byte-backed and implicitly numbered from EqualTo = 0 to Negation = 14. The fifteen members
    /// follow the same order as Operators in Definitions.cs, so one number names the matching
    /// comparison in both; for example, 10 is BeginsWith in each. Keeping the two orders identical
    /// preserves that match.
    /// </summary>
    public enum RuleOperators : byte
    {
        EqualTo, NotEqual, LessThen, GreaterThan, LessThanEqual, GreaterThanEqual,IsPresent,IsNotPresent,
        IsBlank, IsNotBlank, BeginsWith, DoesNotBeginWith, MatchPatern, DoesNotMatchPatern,Negation
    }

    /// <summary>
    /// Implicit values run from Screen = 0 to File = 12, so Mail (6) and EMail (11) are two
    /// distinct values, while Display is only an alias of Screen. INTERACTIVECHART through Xbrl
    /// take 20 to 23 without EnumMember, leaving 13 to 19 unnamed.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ReportOutput : byte
    {
        [EnumMember]        
        Screen,
        [EnumMember]
        Printer,
        [EnumMember]
        HTML,
        [EnumMember]
        Excel,
        [EnumMember]
        PDF,
        [EnumMember]
        XML,
        [EnumMember]
        Mail,
        [EnumMember]
        OpenOffice,
        [EnumMember]
        CSV,
        [EnumMember]
        Graph,
        [EnumMember]
        PrintInDraftMode,
        [EnumMember]
        EMail,
        [EnumMember]
        File,
        Display = Screen,
        INTERACTIVECHART = 20,
        PRETTYFORM = 21,
        WS = 22,
        Xbrl = 23,
    }

    /// <summary>
    /// Represents the menu actions which are taken while loading a menu.
    /// Also used to represents the menu right.
    /// </summary>
    public enum MenuActions
    {
        /// <summary>
        /// Menu will be loaded based on the Access rights
        /// </summary>
        Access = 1,
        /// <summary>
        /// Menu will have a "Add" Right which will appear in "Edit" Menu
        /// </summary>
        Add = 2,
        /// <summary>
        /// Menu will have a "Edit" Right which will appear in "Edit" Menu
        /// </summary>
        Edit = 3,
        /// <summary>
        /// Menu will have a "Copy" Right which will appear in "Edit" Menu
        /// </summary>
        Copy = 4,
        /// <summary>
        /// Every member has an explicit value, so list order does not affect the numbers; Search =
        /// 5 and Delete = 6 sit inside the 1 to 11 block of basic rights. The sequence has gaps,
        /// and Enum.IsDefined returns false for any unnamed number.
        /// </summary>
        Search = 5,
        Delete = 6,
        /// <summary>
        /// Menu will have a Print Right
        /// </summary>
        Print = 7,
        Re_Print = 8,
        Print_Barcode = 9,
        PrintUnauthorizedDocuments = 10,
        /// <summary>
        /// Menu will be loaded as active/view mode
        /// </summary>
        View = 11,
        Group = 12,
        Export = 13,
        EditDocsByOther = 14,
        EditDocsChecked = 15,
        EditDocsReconciled = 16,
        EditDocsAuthByHigherUps = 17,
        EnterDocsthatExceedLimit = 18,
        EnterDocsCashOrBankBalNeg = 19,
        EditDocsRe_Printed = 20,
        /// <summary>
        /// Menu will have a Access based  on API right
        /// </summary>
        AccessthroughAPI = 21,
        AlwaysSuspendOnSaving = 22,
        ChangePrintLayout = 23,
        EmailReport = 24,
        EditPrintLayout = 25,
        ViewCustomizedLayout = 26,
        AddCustomizedLayout = 27,

        Schedule = 28,
        Customize = 29,
        /// <summary>
        /// The ten tab rights are consecutive, so AccessToTab n equals 29 + n: AccessToTab1 is 30
        /// and AccessToTab10 is 39, with CustomizeView following at 40.
        /// </summary>
        AccessToTab1 = 30,
        AccessToTab2 = 31,
        AccessToTab3 = 32,
        AccessToTab4 = 33,
        AccessToTab5 = 34,
        AccessToTab6 = 35,
        AccessToTab7 = 36,
        AccessToTab8 = 37,
        AccessToTab9 = 38,
        AccessToTab10 = 39,

        CustomizeView = 40,
        Sort = 41,

        /// <summary>
        /// Mass updatation Access right
        /// </summary>
        MassUpdate = 42,        
        /// <summary>
        /// An access right which will let user to Authorise(move transactions from suspense to ledger)
        /// </summary>
        Authorize = 43,
        /// <summary>
        /// A transfer right used to allow user to change an entity from source branch to target
        /// </summary>
        Transfer = 44,
        Properties = 45,
        Ledger = 46,
        BackTrack = 47,
        Budgets = 48,
        Help = 49,
        CreateTree = 50,
        DeleteTree = 51,
        CreateView = 52,
        EditView = 53,
        DeleteView = 54,
        SelectView = 55,
        SelectTree = 56,
        Clone = 57,
        AddGroup = 58,
        GroupMaster = 59,
        SetType = 60,
        DeleteAll = 61,
        MoveUp = 62,
        MoveDown = 63,
        CreditManagement = 64,
        DepartmentAppropriation = 65,
        CustomizeTree = 66,
        CustomizeMaster = 67,
        CanChangeGroup = 68,
        CanNavigate = 69,
        AddInfoPanel = 70,
        EditInfoPanel = 71,
        ViewInfoPanel = 72,
        EditPrevious = 73,
        EditNext = 74,
        Save = 75,
        Reject = 76,
        EMail = 77,
        Import = 78,
        Accept = 79,
        Hold = 80,
        Send = 81,
        MoveToInbox = 82,
        MoveToOutbox = 83,
        Dismiss = 84,
        Post = 85,
        Calendar = 86,
        AccessDepartmentDetails = 87,
        HideConvertedQty = 88,
        HideOutputQty = 89,
        SelectMemberCode = 90,
        SelectMemberName = 91,
        SelectMemberTel = 92,
        AdvSearchMember = 93,
        ClearMember = 94,
        CreateMember = 95,
        QuickCreateMember = 96,
        ViewMember = 97,
        EditMember = 98,
        MemberHomeDelvy = 99,
        SelectItemCode = 100,
        SelectItemName = 101,
        AdvSearchItem = 102,
        CreateItem = 103,
        QuickCreateItem = 104,
        ViewItem = 105,
        EditItem = 106,
        AddItemComment = 107,
        SubstituteItem = 108,
        RelatedItem = 109,
        SchemesListForItem = 110,
        
        /// <summary>
        /// 111 is skipped between SchemesListForItem = 110 and EditLineItem = 112, so no name maps
        /// to it.
        /// </summary>
        EditLineItem = 112,
        DeleteLineItem = 113,
        ChangeQty = 114,
        DiscLineItem = 115,
        CancelTrans = 116,
        HoldTrans = 117,
        RecallTrans = 118,
        VoidTrans = 119,

        /// <summary>
        /// 120 and 122 have no name; SearchTransCust is 121 and SearchTransDate is 123.
        /// </summary>
        SearchTransCust = 121,
        
        SearchTransDate = 123,
        SearchTransReceipt = 124,
        AdvSearchTrans = 125,

        ItemsExchange = 126,
        CashIn = 127,
        CashOut = 128,
        CashCollection = 129,
        ReprintBill = 130,

        /// <summary>
        /// 131, 132 and 135 are left unnamed around DayIn and DayEnd.
        /// </summary>
        DayIn = 133,
        DayEnd = 134,

        ByReceipt = 136,
        ByCustomer = 137,
        HomeDelvryFeedback = 138,
        PointsRedemption = 139,
        InternetLink = 140,
        BillSettlement = 141,
        BillSettlementCash = 142,
        BillSettlementCC = 143,
        BillSettlementDC = 144,
        BillSettlementCheque = 145,
        BillSettlementGV = 146,
        BillSettlementCN = 147,
        PreOrderScreen = 148,
        PreOrderCollection = 149,
        PreOrderEnquiry = 150,
        SelectItemAlias = 151,
        SelectEmpName = 152,
        SelectEmpCode = 153,
        SelectEmpAlias = 154,
        ClearEmp = 155,
        ShowHomePage = 156,
        ImportSettings = 157,
        DeleteGroup = 158,
        SaveView = 159,
        AddField = 160,
        EditField = 161,
        DeleteField = 162,
        MoveField = 163,
        CreateTab = 164,
        CraeteDocTab = 165,
        CreateTreeTab = 166,
        DeleteTab = 167,
        AddUC = 168,
        DeleteUC = 169,
        AddRule = 170,
        DeleteRule = 171,
        AddExternalModule = 172,
        DeleteExternalModule = 173,
        /// <summary>
        /// 174 is skipped, so DeleteInfoPanel is 175, directly after DeleteExternalModule = 173.
        /// </summary>
        DeleteInfoPanel = 175,
        SaveAttachMasterReport = 176,
        PreviewMaster = 177,
        PreviewMasterView = 178,
        EditViewField = 179,
        Update = 180,
        EditTabCaption = 181,
        DeleteAllHeaderField = 182,
        DeleteAllBodyField = 183,
        ShowUserInvoices = 184,
        StarProducts = 185,
        CashInEdit = 186,
        CashInDelete = 187,
        CashOutEdit = 188,
        CashOutDelete = 189,
        CashCollectionEdit = 190,
        CashCollectionDelete = 191,

        KitchenRequest = 192,
        SelectWaiter = 193,
        OpenOrder = 194,
        ServePriority = 195,
        OrderType = 196,
        OpenFoodItem = 197,
        TableTransfer = 198,
        AddNewGuest = 199,
        SelectTable = 200,
        VoidAdjustments = 201,
        CreditSalesAdjustments = 202,
        SelectMemberbyBarcodeCard = 203,
        Stop = 204,
        SplitBill = 205,
        ModSettings = 206,
        ViewGraph = 207,
        Filter = 208,
        Analyze = 209,
        CrossRefrence = 210,
        AddAnalyzeReport = 211,
        ViewPreference = 212,
        EditPreference = 213,
        ViewConfigureDocument = 214,
        EditwConfigureDocument = 215,
        AddVoucherType = 216,
        DeleteVoucherType = 217,

        ViewEnteredByOthers=218,

        CloseLink = 219,

        BillSettlementCS = 220,
        NewRevision = 221,
        CreateBudget = 222,
        SplitBudget = 223,
        ActiveBudget = 224,
        ToggleBRS=225,
        MissMatchedEntries = 226,

        /// <summary>
        /// Numbering jumps from MissMatchedEntries = 226 to Disposal = 243. The ranges that follow
        /// also skip 245, 246, 249 and 251 to 279.
        /// </summary>
        Disposal=243,
        PostDepreciation=244,
        SaveRevision=247,
        EditUsersCrOthers=248,
        SetDefaultTree = 250,

        CancelSyncRegistration = 280,
        FieldCustomization = 281,
        UnlockUsers = 283,
        Modifier = 284,
        EditTree = 285,
         SetAllocation = 287,                
         ViewSystemStockQuantity = 288,
         AverageRate = 289,
         RecentSalesAndPurchase = 290,
         BalanceByWarehouse = 291,
         SellingRates =292,
        AuthInfo = 295,
        Alternate = 296,
        Related = 297,
        OpenClose = 298,
        CloseProduct = 299,
        AdvMasterImportExport = 300,
        DonotAllowLogout = 308,
        FilterHomePage = 311,
        SendforAuth = 312,
        Confirm = 313,
        ConsolidatedBudget = 314,

        UnitConversion=315,
        ToggleClearedBRS=318,
        Migrate=324,

        NewSet=327,
        Append=348,
        BuyingRates=352,
        HomePageCustomization=353,
        /// <summary>
        /// Authorise = 1009 is a separate value from Authorize = 43. The two names differ only in
        /// spelling, so choosing one spelling or the other selects a different number. 1009 to 1028
        /// form one consecutive block.
        /// </summary>
        Authorise = 1009,
        RejectBOM = 1010,
        AuthoriseAndPropagate = 1011,
        ViewDocument = 1012,
        UploadDocument = 1013,
        ViewBOMDocuments = 1014,
        ViewRoutingDocuments = 1015,
        ViewReleasePODocuments = 1016,
        ViewBOMProcessDocuments = 1017,
        ViewTestDefinitionDocuments = 1018,
        ViewRequistionDocuments = 1019,
        ViewTotalCheckDocuments = 1020,
        QCSettings = 1021,
        AccessAllTransactions = 1022,
        ViewJobDefinition = 1023,
        AmendDueDate = 1024,
        AllowEditBOM = 1025,
        AllowEditRouting = 1026,
        HideRate = 1027,
        HideQuantity = 1028,
        /// <summary>
        /// Settings = 10075 is the largest value. MenuActions has the default int backing, so this
        /// number would not fit in a byte.
        /// </summary>
        Settings=10075
    }

    /// <summary>
    /// Holds a subset of the MenuActions rights, and each member carries the same number as its
    /// MenuActions counterpart: Save is 75, Import is 78, Stop is 204 and SetDefaultTree is 250 in
    /// both. A value cast through int from one enum to the other therefore keeps its meaning. This
    /// holds only while every new member here copies its number from MenuActions.
    /// </summary>
    public enum OtherActions
    {        
        Access = 1,        
        Add = 2,       
        Edit = 3,       
        Copy = 4,
        Save = 75,
        Search = 5,       
        Delete = 6,        
        Print = 7,       
        View = 11,        
        Group = 12,
        Export = 13,
        Import =78,
        Customize = 29,
        CustomizeTree = 66,
        /// <summary>
        /// The only name that differs from MenuActions, where 156 is ShowHomePage.
        /// </summary>
        ShowHomeScreen = 156,
        AddInfoPanel = 70,
        CustomizeMaster = 67,
        AddGroup = 58,
        Clone = 57,
        CustomizeView = 40,
        CreateTree = 50,
        DeleteTree = 51,
        CreateView = 52,
        EditView = 53,
        DeleteView = 54,
        SelectView = 55,
        SelectTree = 56,
        CanChangeGroup = 68,
        CanNavigate = 69,
       
        DeleteGroup = 158,
        SaveView = 159,
        AddField = 160,
        EditField = 161,
        DeleteField = 162,
        MoveField = 163,
        CreateTab = 164,
        CraeteDocTab = 165,
        CreateTreeTab = 166,
        DeleteTab = 167,
        AddUC = 168,       
        DeleteUC = 169,
        AddRule = 170,
        EditInfoPanel = 71,
        ViewInfoPanel = 72,
        DeleteRule = 171,
        AddExternalModule = 172,       
        DeleteExternalModule = 173,       
        DeleteInfoPanel = 175,
        SaveAttachMasterReport = 176,
        PreviewMaster = 177,
        PreviewMasterView = 178,
        EditViewField = 179,
        Update = 180,
        EditTabCaption = 181,
        DeleteAllHeaderField = 182,
        DeleteAllBodyField = 183,
        
        GroupMaster = 59,
        SetType=60,
        DeleteAll=61,
        MoveUp=62,
        MoveDown=63,
        

        Help = 49,
        Sort = 41,
        MassUpdate = 42,
	    /// <summary>
	    /// Uses the value 43, matching MenuActions.Authorize rather than Authorise at 1009.
	    /// </summary>
	    Authorize = 43,
        Transfer = 44,

        Properties = 45,
        CreditManagement = 64,
        DepartmentAppropriation =65,
        Ledger = 46,
        BackTrack =47,
        Budgets=48,

        Stop = 204,

        Reject=76,
        NewRevision=221,
        CreateBudget=222,
        SplitBudget=223,
        ActiveBudget=224,
        ToggleBRS=225,
        MissMatchedEntries=226,

        Post =85,

        SetDefaultTree = 250
    }

    /// <summary>
    /// No member has an explicit value, so each number is the member's position counting from
    /// TestService = 0; for example, LoadLayout is 2 and GetReportData is 5. Inserting, removing or
    /// reordering a member shifts every later number, while appending at the end keeps existing
    /// numbers.
    /// </summary>
    public enum RDMethods
    {
        TestService,
        SaveInvoieLayout,
        LoadLayout,
        DeleteInvoiceLayout,
        LoadMasters,
        GetReportData,
        LoadRDToBeDeleted,
        LoadLayouts,
        DeleteLayout,
        LoadTranMasters,
        GetPagewiseData,
        OpeningBalanceOn,
        ExportRD,
        LoadPOSBillFormat,
        SavePOSBillFormat,
        DeletePOSBillFormat,
        LoadReportParameter,
        GetReportNameFromId,
        GetDataStatistics,
        GetReportList,
        SaveReportDesigner,
        LoadReportDesigner,
        ExportBillPrinting,
        LoadXReadingData,
        GetDocFieldsOfTransactionSet,
        GetDocFieldsOfTransactionSets,
        GetMenuDetails,
        DeleteReportDesigner,
        GetMasterList,
        GetSalesInfo,
        GetParameterFieldId,
        GetVatFormsData,
        EndOfReport,
        EndAllReports,
        ImportRDReports,
        ExportRDReports,
        LoadColumnSchemas,
        GetAnalyzeData,
        LoadReportLayouts,
        UpdateModulePatch,
        SaveVoucherInvoiceLayout,
        LoadVoucherInvoiceLayout,
        DeleteVoucherInvoiceLayout,
        SaveReportScheduler,
        LoadReportScheduler ,
        SavePrintInvoiceLayout,   
        LoadPrintInvoiceLayout,
        DeletePrintInvoiceLayout,
        GetPOSPrinterConfiguration,
        UploadFileToServer,
        LoadPOSPrintDetails,
        LogRestPrinter,
        LoadReportInvoiceLayout,
        LoadPOSPrintDetailsFromSocket,
        GetReportInvoiceLayoutId,
        GetMasterValueFromField,
        ImportRD,
        CopyFileToServer,
        DonotPrintProductForZeroRate,
        SaveProvisionalData,
        LoadProvisionalData,
        LoadAllTextData,
        LoadRDVirtual,
        SaveRDVirtual,
        LoadVirtualFields,
        UpdateRDMenuGroup,
        TestMigration,
        EvaluateInvoiceFormula,
        LoadAllDatabase,
        LoadAppMenus,
        SaveAppData,
        LoadAccountEmails,
        DeleteScheduler,
        DeleteVirtualGrouping,
        SaveReportFilter,
        LoadReportFilter,
        SaveReportTemplate,
        LoadReportTemplate,
        DeleteReportTemplate,
        LoadAllTemplateName,
        PrepareGraphData,
        UploadGraphImage,
        LoadSelectedAppMenus,
        GetReportGroupHeading,
        SaveCashFlowData,
        LoadCashFlowData,
        LoadPictureDocumentField,
        SaveAppGroupData,
        DeleteAppGroupData,
        LoadCurrencyData,
        FlushReport,
        LoadMastersWithTransactions,
        GetTotalTrsanctionData,
        LoadLedgerMastersWithTransactions,
        GetUsersContactDetails,
        GetAgeingDetails,
        GetTableViewListData,
        GetTransactionSetTypes,
        LoadSubLedgerMastersWithTransactions,
        GetMemberStatus,
        UpdateDBConfiguration,
		GetOpenOrders,
        GetOrderHistory,
        UpdateStatus,
        GetMasterValuesFromFields,
        SaveCashFlowTemplate,
        LoadCashFlowTemplate,
        DeleteCashFlowTemplate,
        GetCashFlowCalendarData,
        GetOrderByVoucher,
        GetPendingBills,
        GetMasterNameAndCode,
        GetVATSummaryReportData,
        GetVATAuditFileData,
        GetVATReturnsReport,
        GetVoucherTypeRestriction,
        SaveScreenCustomization,
        LoadScreenCustomization,
        LoadGSTAuditFileData,
        LoadReportColumns,
        SaveNonMemberValue,
        GetPagewiseDataLite,
        GetNextPageDataLite,
        InitializeSocket,
        DisableSocket,
        EnableSocket,
        GetTagwiseStocks,
        LoadMapLinkFieldIdies,
        LoadAllCurrencyData,
        LoadCrossReferenceMasters,
        GetFieldName,
        GetLCDetails,
        GetMasterImageFields,
        GetDocumentViewFieldData,
        GetAccountProperty,
        GetStockData,
        GetAttachmentData,
        LoadMRPLayoutId,
        GetApprovalHistory,
        GetMaxApprovalLevel,
        GetOpenReports,
        GetGLAndInventoryVoucherwise,
        GetBatchNegitiveTransData,
        getAuthorizationHistory,
        GetQuotationVouchers,
    }

    /// <summary>
    /// Values are explicit and contiguous from Masters = 0 to EInvoicing = 32 with no aliases, so
    /// each number from 0 to 32 names exactly one group.
    /// </summary>
    public enum MenuTypes
    {
        Masters = 0,
        Transactions = 1,
        RDReports = 2,
        MasterCustomization=3,
        PrefVoucherWiz=4,
        ReportDesigner=5,
        Calendar=6,
        Security=7,
        Company=8,
        Payroll=9,
        ExtraMasters=10,
        CreditManagement=11,
        VoucherPopups=12,
        POS=13,
        DataManagement=14,
        CoreTransactions=15,
        Home=16,
        Synchronization=17,
        FixedAsset = 18,
        Restaurant = 19,
        MRP = 20,
        ExternalModule = 21,
        ExternalPosting=22,
        WMS = 23,
        TDS=24,
        QualityControl=25,
        Maintenance=26,
        GST=27,
        Budgeting=28,
        AI = 29,
        Form = 30,
        Dashboard = 31,
        EInvoicing = 32
    }

    /// <summary>
    /// This is used by the calculate method in DataManager for resolving var of type TypeUC
    /// </summary>
    [Serializable]
    [DataContract]
    public enum OptionControlType : byte
    {
        /// <summary>
        /// Byte-backed with explicit values 0 to 8, all in the data contract. Bom = 0 is also the
        /// value of an unset field.
        /// </summary>
        [EnumMember]
        Bom=0,
        [EnumMember]
        MainBom=1,
        [EnumMember]
        Table_View=2,
        [EnumMember]
        Masters = 3,
        [EnumMember]
        Calender=4,
        [EnumMember]
        Unit=5,
        [EnumMember]
        Narration=6,
        [EnumMember]
        DataSource=7,
        [EnumMember]
        Collection=8
    }
    /// <summary>
    /// Implicit numbering makes Backup 0 and RecurringGeneral 1, so an unset ModuleType reads as
    /// Backup.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ModuleType : byte
    {
        /// <summary>
        /// This is back up type
        /// </summary>
        [EnumMember]
        Backup,
        /// <summary>
        /// General Type
        /// </summary>
        [EnumMember]
        RecurringGeneral
    }
    /// <summary>
    /// Implicitly numbered from TestService = 0. UpdateDBConfiguration is 13 here, 8 in
    /// SchedulerMethods and at yet another position in RDMethods, so the method enums of different
    /// services match by name, not by number.
    /// </summary>
    public enum OrganizationMethods
    {
        TestService,
        GetOrgCompanyLocations,
        SaveSyncOrgRegistration,
        GetLocationId,
        VerifyPassword,
        GetLocationDetails,
        GetOrgRegistrationDetails,
        VerifyLocation,
        GetSenderLocationId,
        GetExpImpFileInfoLocWise,
        GetServerOrgRegistration,
        GetAllLocationsInTransaction,
        GetServerLocationId,
        UpdateDBConfiguration,
        GetPublicIPsOfNodesInOrganization,
        UpdatePublicIP
    }
    /// <summary>
    /// TestService is the first member of every method enum in this file, so 0 means TestService
    /// whichever of these enums it is read as.
    /// </summary>
    public enum POSMethods
    {
        TestService,
        ImportSchemesData,
        ExportSchemesData
    }

    /// <summary>
    /// Represents the available methods in Scheduler Service.
    /// </summary>
    public enum SchedulerMethods
    {
        /// <summary>
        /// Implicit numbering makes AddScheduleWCF 1, AddScheduleAssembly 2 and
        /// DynamicDllFunctionInvoke 9. The trailing comma after the last member has no effect.
        /// </summary>
        TestService,
        AddScheduleWCF,
        AddScheduleAssembly,
        LoadAllTasks,
        RemoveTasks,
        DeleteSchedule,
        DeactivateSchedule,
        UpdateServerSettings,
        UpdateDBConfiguration,
        DynamicDllFunctionInvoke,
    }
    /// <summary>
    /// Represents the available methods in RestaurantPOS Services.
    /// </summary>
    public enum RestaurantPOSMethods
    {
        /// <summary>
        /// The only member, so this enum has the single value 0.
        /// </summary>
        TestService
    }
    /// <summary>
    /// NoError is -1, while LoginFailed is 0 and the failures after it count up: InvalidDB is 1,
    /// NoConnection 2 and WrongTableDef 3.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ReturnStatus
    {
        /// <summary>
        /// Because 0 is LoginFailed, default(ReturnStatus) and an unassigned field read as
        /// LoginFailed, not NoError. A success must set NoError explicitly.
        /// </summary>
        [EnumMember]
        NoError = -1,
        [EnumMember]
        LoginFailed = 0,
        [EnumMember]
        InvalidDB,
        [EnumMember]
        NoConnection,
        [EnumMember]
        WrongTableDef
    }
    
    /// <summary>
    /// Represents the call back method used to modify proxy code in VoucherProxyCode
    /// </summary>
    /// <param name="proxyCode">Proxy code of a voucher class.Refer <see cref="IDataFields.code"/></param>
    /// <returns>Modified proxy code</returns>
    public delegate string ProxyCodeModifier(string proxyCode);

    /// <summary>
    /// This delegate is declared in this namespace, so inside the namespace the unqualified name
    /// binds to it rather than to the same-named delegate from the imported
    /// System.Collections.Specialized. Its handlers receive CollectionChangedEventArgs.
    /// </summary>
    public delegate void NotifyCollectionChangedEventHandler(object sender, CollectionChangedEventArgs e);

    /// <summary>
    /// Represents the operation which may take place while handling roles.
    /// </summary>
    public enum RoleLogFields
    {
        /// <summary>
        /// Implicit numbers run from PasswordPolicy = 0 to Finance = 24; for example, EnableAI is
        /// 13 and Sales is 17.
        /// </summary>
        PasswordPolicy,
        AllowBitwiseAccount,
        BudgetLimitWarning,
        CreditLimitWarning,
        NegativeCashCheck,
        NegativeStockCheck,
        CannotAddFutureTransactions,
        CannotAddafter,
        CannotEditPreviousDayOfMonth,
        CannotEditAfter,
        CannotAddPreviousMonthsentries,
        DonotAllowMasterCustomization,
        EnableVUI,
        EnableAI,
        Donotapplythetagrestrictiontotheresults,
        Noofvoicecommandspermitted,
        Nooftextcommandspermitted,
        Sales,
        SalesOrder,
        Stock,
        Purchases,
        PurchasesOrders,
        Accountsreceivables,
        AccountsPayables,
        Finance

    }

    /// <summary>
    /// Represents the operation which may take place while handling Password policy
    /// </summary>
    public enum PasswordPolicyLogFields
    {
        /// <summary>
        /// Numbering starts at 1, so later members count up from it (LockoutUnit is 8, OTPLogin is
        /// 16). The value 0 of an unset field matches no member.
        /// </summary>
        PwdPolicyName = 1,
        MinPwdLength,
        PwdComplexity,
        NoPwdtoRemember,
        PwdExpiryDays,
        NoofInvalidAttempts,
        LockoutPeriod,
        LockoutUnit,
        CantChangePwd,
        ChangePwdOnFirstLogin,
        SendMail,
        EMail,
        LoginEmail,
        LoginFailEmail,
        OTPExpiry,
        OTPLogin
    }


    /// <summary>
    /// Explicit int values 1 to 3, so 0 has no name here either.
    /// </summary>
    public enum SSOAPPId : int
    {
        FOCUS = 1,
        CRM = 2,
        HCM = 3
    }
}
