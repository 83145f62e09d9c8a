/*
 * Declares the enums that name transaction-setting options and small value sets, one enum per area
 * such as printing, production, quality control, synchronization, tax, warehouse handling and
 * WhatsApp. Most types carry DataContract with EnumMember on each member, so
 * DataContractSerializer writes these values by member name; code that casts them to or from
 * integers depends on their numbers instead. Most enums count implicitly from zero, and explicit
 * assignments create gaps, jumps and, in VAT, shared values, so where a member sits in its list
 * fixes its number. ReserveFlag and SentTotype use powers of two that can be combined with |.
 */
using System;

namespace Focus.TranSettings.DataStructs
{
    #region enum Print

    /// <summary>
    /// Members count from 0 in declaration order except where a value is assigned:
    /// PrintLineSeparator jumps to 7, PrintPrimaryBill to 20, the two ageing slabs take 100 and
    /// 150, and UseRedisforopeningbalances drops back to 42. No two members share a value.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum Print
    {
        [System.Runtime.Serialization.EnumMember()]
        PrintOriginalDuplicateValue,
        [System.Runtime.Serialization.EnumMember()]
        IgnoreMargins,
        [System.Runtime.Serialization.EnumMember()]
        PageTotalInAllReports,
        [System.Runtime.Serialization.EnumMember()]
        PrintDarkLinesInGrid,
        [System.Runtime.Serialization.EnumMember()]
        PrintInBlackAndWhite,
        [System.Runtime.Serialization.EnumMember()]
        PrintInDraftMode,
        /// <summary>
        /// The explicit 7 leaves 6 without a member; the members after it count on from here, so
        /// PrintZeroValueAsNumeric is 8 and DontStoreDatesOfEntries is 18.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        PrintLineSeparator = 7,
        [System.Runtime.Serialization.EnumMember()]
        PrintZeroValueAsNumeric,
        [System.Runtime.Serialization.EnumMember()]
        ReportBodyVariable,
        [System.Runtime.Serialization.EnumMember()]
        ReportsInDraftMode,
        [System.Runtime.Serialization.EnumMember()]
        SuppressStandardFooter,
        [System.Runtime.Serialization.EnumMember()]
        VerticalLinesInPrint,
        [System.Runtime.Serialization.EnumMember()]
        LeftMargin,
        [System.Runtime.Serialization.EnumMember()]
        TopMargin,
        [System.Runtime.Serialization.EnumMember()]
        LineSpacingSettings,
        [System.Runtime.Serialization.EnumMember()]
        UseDefaultHeaderForStandardReports,
        [System.Runtime.Serialization.EnumMember()]
        DontShowOpeningBalanceInNominalLedger,
        [System.Runtime.Serialization.EnumMember()]
        DontStoreDatesOfEntries,
        [System.Runtime.Serialization.EnumMember()]
        PrintPrimaryBill = 20,
        [System.Runtime.Serialization.EnumMember()]
        PrintBillToSpecificPrinter,
        [System.Runtime.Serialization.EnumMember()]
        PrintSecondCopy,
        [System.Runtime.Serialization.EnumMember()]
        PrintCopy,
        [System.Runtime.Serialization.EnumMember()]
        PrintCopytoSpecificPrinte,
        [System.Runtime.Serialization.EnumMember()]
        CSVExportCharacter,
        [System.Runtime.Serialization.EnumMember()]
        PrintBooleanAs,
        /// <summary>
        /// PageTotalsInAllReports is a separate member with value 27, not an alias of
        /// PageTotalInAllReports, which is 2; the two names differ only by one letter.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        PageTotalsInAllReports,
        [System.Runtime.Serialization.EnumMember()]
        PickPrintLayoutFrom,
        [System.Runtime.Serialization.EnumMember()]
        UpdateMasterWithPrintLayoutGrid,
        [System.Runtime.Serialization.EnumMember()]
        DontShowHeaderFooterLine,
        [System.Runtime.Serialization.EnumMember()]
        InsertBlankLineForTheGroup,
        /// <summary>
        /// TransactionHomePageRowLimit is 32, continuing the run after InsertBlankLineForTheGroup
        /// at 31.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        //For SalesOrder transaction requirement
        TransactionHomePageRowLimit,
        [System.Runtime.Serialization.EnumMember()]
        //For created by me homepage default
        DataForNoofDays,
        [System.Runtime.Serialization.EnumMember()]
        // All records to be fetched automatically on home page
        DoNotFetchOnLoad,
        [System.Runtime.Serialization.EnumMember()]
        //Entering the PDF std printer name
        PDFPrinter,
        [System.Runtime.Serialization.EnumMember()]
        //Donot apply security restriction on Transaction home page for Admin User
        DonotApplySecurityRestriction,
        [System.Runtime.Serialization.EnumMember()]
        //Create passwordfor PDF File - Reports
        CreatePasswordForPDF,
        [System.Runtime.Serialization.EnumMember()]
        //Use Realtime Valuation in Report      
        UseRelatimeValuationInReport,
        [System.Runtime.Serialization.EnumMember()]
        // No of rows per page to be used while report exporting
        NoOfRowPerPageForReportExporting,
        [System.Runtime.Serialization.EnumMember()]
        DoNotOpenPrintFileInBrowser,
        [System.Runtime.Serialization.EnumMember()]
        MergeVouchersInSingleFile,
        /// <summary>
        /// FinanceAgeingSlab and InventoryAgeingSlab are pinned at 100 and 150, well above the
        /// running sequence, so adding members elsewhere never moves these two numbers.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        //ageing slabs for financial reports
        FinanceAgeingSlab=100,
        [System.Runtime.Serialization.EnumMember()]
        //ageing slabs for inventory reports
        InventoryAgeingSlab=150,
        /// <summary>
        /// Resetting to 42 resumes the count right after MergeVouchersInSingleFile (41), so
        /// EnableQueuingOptionforRepExport is 43 and the last member is 46. A member inserted just
        /// before FinanceAgeingSlab without a value would also get 42 and share it with this one,
        /// so new members belong at the end, where the next value is 47.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        UseRedisforopeningbalances = 42,
        [System.Runtime.Serialization.EnumMember()]
        EnableQueuingOptionforRepExport,
        [System.Runtime.Serialization.EnumMember()]
        // Report Print Page Margin
        ReportPrintPageMargin,
        [System.Runtime.Serialization.EnumMember()]
        ShowDebitsFirstInLedger,
        /// <summary>
        /// Generatefullledgerreportwhenendpageisclicked is 46, the top of the run that restarts at
        /// 42; only the two ageing slabs are larger.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        // If checked, the "Go to end page" action should generate report based on the filter setting. Without checking, the "Go to end page" will refresh the screen.
        Generatefullledgerreportwhenendpageisclicked

    }
    #endregion

    #region enum Production

    /// <summary>
    /// Numbers run from 0 to 20 with no gaps: StandardValue1 to StandardValue7 take 0 to 6,
    /// FactoryCalendar is 7 and AllowToSelectOutputItemAsInputBomProduct is 20. Nothing is
    /// assigned, so inserting a member anywhere shifts every later value by one.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum Production
    {
        [System.Runtime.Serialization.EnumMember()]
        StandardValue1, //=0
        [System.Runtime.Serialization.EnumMember()]
        StandardValue2,
        [System.Runtime.Serialization.EnumMember()]
        StandardValue3,
        [System.Runtime.Serialization.EnumMember()]
        StandardValue4,
        [System.Runtime.Serialization.EnumMember()]
        StandardValue5,
        [System.Runtime.Serialization.EnumMember()]
        StandardValue6,
        [System.Runtime.Serialization.EnumMember()]
        StandardValue7,
        [System.Runtime.Serialization.EnumMember()]
        FactoryCalendar,
        [System.Runtime.Serialization.EnumMember()]
        DurationIn,
        [System.Runtime.Serialization.EnumMember()]
        ConsiderRFPWhileIssuingInsteadOfStock,
        [System.Runtime.Serialization.EnumMember()]
        CostingAtLastProcessOnly,
        [System.Runtime.Serialization.EnumMember()]
        EnableInventoryBatches,
        [System.Runtime.Serialization.EnumMember()]
        ExpandProductOnSelectingGroup,
        [System.Runtime.Serialization.EnumMember()]
        NoOutputProcessInRFP,
        [System.Runtime.Serialization.EnumMember()]
        SearchProductOnCode,
        [System.Runtime.Serialization.EnumMember()]
        UseFormulaFieldInBOMForQuantity,
        [System.Runtime.Serialization.EnumMember()]
        RaiseIssueAndReceiptVoucher,
         [System.Runtime.Serialization.EnumMember()]
        RaiseProductionorderonPIR,
        [System.Runtime.Serialization.EnumMember()]
        RaiseIssuetoproductionandReceiptfromproductionvouchersonsale ,
        [System.Runtime.Serialization.EnumMember()]
        PrefixVoucherNoWhileRaisingQCRequisition,
        /// <summary>
        /// AllowToSelectOutputItemAsInputBomProduct is 20; members appended after it start at 21
        /// and leave the existing numbers unchanged.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        AllowToSelectOutputItemAsInputBomProduct
    }

    #endregion

    #region enum PronghornSettings
    /// <summary>
    /// Nine members numbered 0 to 8, EnablePronghorn at 0 followed by one entry per menu; with no
    /// assigned values, order alone fixes each number, so Pricebook is 8.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum PronghornSettings
    {
        // To enable pronghorn for transaction and master
        [System.Runtime.Serialization.EnumMember()]
        EnablePronghorn,
        // Preference Menu
        [System.Runtime.Serialization.EnumMember()]
        Preference,
        // Links Menu
        [System.Runtime.Serialization.EnumMember()]
        Links,
        // Reservations Menu
        [System.Runtime.Serialization.EnumMember()]
        Reservations,
        // Voucher Wizard Menu
        [System.Runtime.Serialization.EnumMember()]
        VoucherWizard,
        // Batches Menu
        [System.Runtime.Serialization.EnumMember()]
        Batches,
        // Stock Menu
        [System.Runtime.Serialization.EnumMember()]
        Stock,
        // Masters Menu
        [System.Runtime.Serialization.EnumMember()]
        Masters,
        // Pricebook Menu
        [System.Runtime.Serialization.EnumMember()]
        Pricebook
    }
    #endregion enum PronghornSettings

    #region enum QualityControl

    /// <summary>
    /// GradeA, GradeB and GradeC take 0 to 2, and the remaining members continue up to
    /// QCTagwiseWarehouseAllocatedtodetails at 8; nothing is assigned, so reordering changes the
    /// numbers.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum QualityControl
    {
        [System.Runtime.Serialization.EnumMember()]
        GradeA, //=0
        [System.Runtime.Serialization.EnumMember()]
        GradeB,
        [System.Runtime.Serialization.EnumMember()]
        GradeC,
        [System.Runtime.Serialization.EnumMember()]
        QualityControlTag,
        [System.Runtime.Serialization.EnumMember()]
        PrefixVoucherNoBasedOnQCTag,
        [System.Runtime.Serialization.EnumMember()]
        QCStockTransferVoucher,
        [System.Runtime.Serialization.EnumMember()]
        AllowEntervalueforsampleQtyQCInspection,
        [System.Runtime.Serialization.EnumMember()]
        PickParametervaluefromItemmaster,
        [System.Runtime.Serialization.EnumMember()]
        QCTagwiseWarehouseAllocatedtodetails
    }

    #endregion

    #region QuotationAnalysis enum
    /// <summary>
    /// Assigned values make declaration order differ from numeric order: TagToUse is 0,
    /// SalesQuotation 31, then the count restarts at 1 for MinNoOfQuotForLessValue, reaching
    /// WhenValueIsGreaterThan at 4. DataHistory is 6, CurrencyInBaseOrTran 7 and PurchaseQuotation
    /// 64.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum QuotationAnalysis
    {
        [System.Runtime.Serialization.EnumMember()]
        TagToUse,
        [System.Runtime.Serialization.EnumMember()]
        SalesQuotation = 31,
        /// <summary>
        /// Without this = 1 the member would follow SalesQuotation and become 32, which would shift
        /// the next three members to 33, 34 and 35.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        MinNoOfQuotForLessValue = 1,
        [System.Runtime.Serialization.EnumMember()]
        WhenValueIsLessThan,
        [System.Runtime.Serialization.EnumMember()]
        MinNoOfQuotForGreaterValue,
        [System.Runtime.Serialization.EnumMember()]
        WhenValueIsGreaterThan,
        /// <summary>
        /// The explicit 6 skips 5, so CurrencyInBaseOrTran after it is 7.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        DataHistory = 6,
        [System.Runtime.Serialization.EnumMember()]
        CurrencyInBaseOrTran,
        /// <summary>
        /// PurchaseQuotation (64) and SalesQuotation (31) lie outside the 0 to 7 run, so a member
        /// appended after this one without a value would be 65.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]        
        PurchaseQuotation = 64        
    }
    #endregion

    #region enum RFID

    /// <summary>
    /// Numbering starts at 1, so ProductID is 1 and RMA is 6. default(RFID), which an unset field
    /// or a new array element holds, is 0 and matches no member.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum RFID : int
    {
        [System.Runtime.Serialization.EnumMember()]
        ProductID = 1,
        [System.Runtime.Serialization.EnumMember()]
        Quantity,
        [System.Runtime.Serialization.EnumMember()]
        AlternateQuantity,
        [System.Runtime.Serialization.EnumMember()]
        Units,
        [System.Runtime.Serialization.EnumMember()]
        Batch,
        /// <summary>
        /// RFID.RMA is a value of this enum and has nothing to do, by type, with the RMA enum
        /// below; the RFID prefix keeps the two apart.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        RMA
    }

    #endregion

    #region RMA Setting
    /// <summary>
    /// Seven members numbered 0 to 6, from RMASupport to PrefixVoucherNoToSerialNoInInward; the
    /// trailing comma after the last member is allowed and adds no value.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum RMA
    {
        [System.Runtime.Serialization.EnumMember()]
        RMASupport,
        [System.Runtime.Serialization.EnumMember()]
        RMABasedAlternateQuantity,
        [System.Runtime.Serialization.EnumMember()]
        RMANumberAlwaysNumeric,
        [System.Runtime.Serialization.EnumMember()]
        RMANumberUniqueAcrossAllItems,
        [System.Runtime.Serialization.EnumMember()]
        InputRMANoBeforeQuantity,
        [System.Runtime.Serialization.EnumMember()]
        RMANumberCantBeResend,
        [System.Runtime.Serialization.EnumMember()]
        PrefixVoucherNoToSerialNoInInward,

    }
    #endregion

    #region enum RefreshNodes

    /// <summary>
    /// Members take 0 to 8 in order: AccountBalances, Rates, StockBalances, Transactions and
    /// Masters occupy 0 to 4, and UpdateTranSettings, the last, is 8.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum RefreshNodes
    {
        [System.Runtime.Serialization.EnumMember()]
        AccountBalances,
        [System.Runtime.Serialization.EnumMember()]
        Rates,
        [System.Runtime.Serialization.EnumMember()]
        StockBalances,
        [System.Runtime.Serialization.EnumMember()]
        Transactions,
        [System.Runtime.Serialization.EnumMember()]
        Masters,
        [System.Runtime.Serialization.EnumMember()]
        AlwaysOverrideMasterPulledOverTheServer,
        [System.Runtime.Serialization.EnumMember()]
		RefreshOnceAfterEvery,
		[System.Runtime.Serialization.EnumMember()]
        DetermineIPAddress,
		[System.Runtime.Serialization.EnumMember()]
        UpdateTranSettings
    }

    #endregion

    #region enum ReserveFlag

    /// <summary>
    /// The underlying type is ushort and each value is a distinct power of two, so members combine
    /// with |, for example Reserve | ReserveByBatch = 6, and (6 &amp; 4) != 0 detects
    /// ReserveByBatch. There is no FlagsAttribute, so ToString on 6 gives "6" rather than member
    /// names, and no member stands for zero. No member carries EnumMember, which
    /// DataContractSerializer needs before a member is part of the contract.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum ReserveFlag : ushort
    {
        Release = 1,
        Reserve = 2,
        ReserveByBatch = 4,
        /// <summary>
        /// Type takes the fourth bit; a further flag would be 16, and ushort holds bits up to
        /// 32768.
        /// </summary>
        Type = 8
    }

    #endregion

    #region enum SentTotype

    /// <summary>
    /// The underlying type is byte. Values are powers of two except None (0) and Both (3); Both
    /// equals Costomer | Login, the OR of those two, and not a bit of its own. A combined set such
    /// as Login | Role is 10, and without FlagsAttribute ToString prints such unnamed combinations
    /// as a number. Bits can go up to 128; 256 does not fit in byte and would not compile.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum SentTotype : byte
    {
        [System.Runtime.Serialization.EnumMember()]
        None = 0,
        [System.Runtime.Serialization.EnumMember()]
        Costomer = 1,
        [System.Runtime.Serialization.EnumMember()]
        Login = 2,
        [System.Runtime.Serialization.EnumMember()]
        Both = 3,
        /// <summary>
        /// ExtraField is 4, the bit after Costomer and Login; Role and AuthorizationLevel continue
        /// with 8 and 16.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        ExtraField = 4,
        //Sent Notification To Role - Login Screen Url Provided
        [System.Runtime.Serialization.EnumMember()]
        Role = 8,
        //Sent Notification To Authorization Level - Authorization Screen Url Provided 
        [System.Runtime.Serialization.EnumMember()]
        AuthorizationLevel = 16,

    }

    #endregion

    #region enum Synchronization

    /// <summary>
    /// Nine members numbered 0 to 8 in declaration order, from UniqueID at 0 to
    /// PropagateDeletedDocuments at 8; no values are assigned.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum Synchronization
    {
        [System.Runtime.Serialization.EnumMember()]
        UniqueID,
        [System.Runtime.Serialization.EnumMember()]
        TargetCoID,
        [System.Runtime.Serialization.EnumMember()]
        FocusServer,
        [System.Runtime.Serialization.EnumMember()]
        UpdatedFrequency,
        [System.Runtime.Serialization.EnumMember()]
        MinutesStarting,
        [System.Runtime.Serialization.EnumMember()]
        UpdateMasterWhenEditedAtRemote,
        [System.Runtime.Serialization.EnumMember()]
        SynchronizeOnlyFromLocalServer,
        [System.Runtime.Serialization.EnumMember()]
        UpdateDocumentsWhenEditingAtRemote,
        [System.Runtime.Serialization.EnumMember()]
        PropagateDeletedDocuments
    }

    #endregion

    #region enum TDS

    /// <summary>
    /// The first member has the same name as the enum and is written TDS.TDS (0), which C# allows.
    /// Members run from 0 to 13 with no gaps, so the three Excise members are 11, 12 and 13.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum TDS
    {
        [System.Runtime.Serialization.EnumMember()]
        TDS,
        [System.Runtime.Serialization.EnumMember()]
        Address,
        [System.Runtime.Serialization.EnumMember()]
        AllowUptoPercentageError,
        [System.Runtime.Serialization.EnumMember()]
        Designation,
        [System.Runtime.Serialization.EnumMember()]
        Officer,
        [System.Runtime.Serialization.EnumMember()]
        PANOrGIR,
        [System.Runtime.Serialization.EnumMember()]
        RoundOff,
        [System.Runtime.Serialization.EnumMember()]
        TDSAccountNo,
        [System.Runtime.Serialization.EnumMember()]
        TDSCircle,
        [System.Runtime.Serialization.EnumMember()]
        TDSRange,
        [System.Runtime.Serialization.EnumMember()]
        TDSSignatory,
        [System.Runtime.Serialization.EnumMember()]
        ExciseCircle,
        [System.Runtime.Serialization.EnumMember()]
        ExciseDivision,
        [System.Runtime.Serialization.EnumMember()]
        ExciseRange
    }

    #endregion

    #region tags

    /// <summary>
    /// Each member also carries a DescriptionAttribute, read through reflection, whose text can
    /// differ from the member name, for example Accounts carries "Accounting" and PayrolDept
    /// "Payroll department". Values are 0 to 6 for Accounts through FixedAssets, then 8, 9, 12, 14,
    /// 15 and 16, so 7, 10, 11 and 13 have no member.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum Tags
    {
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Accounting")]
        Accounts,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Inventory")]
        Inventory,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Payroll cost center")]
        Payroll,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Budget")]
        Budgets,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Selling rates")]
        SellingRate,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Buying rates")]
        BuyingRates,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Fixed assets")]
        FixedAssets,
        /// <summary>
        /// PayrolDept = 8 leaves 7 without a member, and PayrollSite after it is 9.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Payroll department")]
        PayrolDept = 8,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Payroll sites")]
        PayrollSite,
        /// <summary>
        /// Assigning 12 leaves 10 and 11 without a member; VAT is pinned to 14, which leaves 13
        /// empty as well.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Financial appropriation by")]
        DeptwiseAppropriation=12,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("VAT")]
        VAT=14,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Schemes")]
        Schemes=15,
        /// <summary>
        /// Inventoryallocationtag is fixed at 16; the trailing comma is allowed, and a member added
        /// after it without a value would be 17.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Inventory Allocation tag")]
        Inventoryallocationtag =16,
    }

    #endregion

    #region TemplateDirectories

    /// <summary>
    /// Four members numbered 0 to 3: EMailTemplate and SMSTemplate, then InboxFilePath and
    /// OutboxFilePath.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum TemplateDirectories
    {
        [System.Runtime.Serialization.EnumMember()]
        EMailTemplate,
        [System.Runtime.Serialization.EnumMember()]
        SMSTemplate,
        [System.Runtime.Serialization.EnumMember()]
        InboxFilePath,
        [System.Runtime.Serialization.EnumMember()]
        OutboxFilePath
    }

    #endregion

    #region TriggersFireOn

    //Can be Bitwise even
    [System.Runtime.Serialization.DataContract()]
    public enum TriggersFireOn : int
    {
        /// <summary>
        /// Save is 0 and Authorize is 1, so (value &amp; Authorize) != 0 tests for Authorize; Save,
        /// being zero, cannot be found that way, and Enum.HasFlag(Save) is true for every value.
        /// This enum has no Serializable attribute, and its members carry no EnumMember.
        /// </summary>
        Save = 0,
        Authorize = 0x00000001
    }

    #endregion

    #region enum VAT

    /// <summary>
    /// Members count from 0 to 16, BranchSalesAccount to EnableMultiEntity, as the inline numbers
    /// show; then FormType is set to 13, so FormType, DocumentLocator, TaxFormFilingType and TRN
    /// take 13 to 16, the same values as SATSales, ServiceTaxAccount, VATAccount and
    /// EnableMultiEntity. The two members of each pair compare equal, a switch cannot list both as
    /// case labels, and converting the number to text may give either name.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum VAT
    {
        [System.Runtime.Serialization.EnumMember()]
        BranchSalesAccount,//0
        [System.Runtime.Serialization.EnumMember()]
        CapitalPurchaseAccoount, //1
        [System.Runtime.Serialization.EnumMember()]
        CashAccount, //2
        [System.Runtime.Serialization.EnumMember()]
        ConsignmentPurchaseAccount, //3
        [System.Runtime.Serialization.EnumMember()]
        ConsignmentSalesAccount, //4
        [System.Runtime.Serialization.EnumMember()]
        ExportSalesAccount, //5
        [System.Runtime.Serialization.EnumMember()]
        FuelAccount, //6
        [System.Runtime.Serialization.EnumMember()]
        InterstatePurchase, //7
        [System.Runtime.Serialization.EnumMember()]
        InterstateSalesAccount, //8
        [System.Runtime.Serialization.EnumMember()]
        SalesToDealer, //9
        [System.Runtime.Serialization.EnumMember()]
        SalesToEOU, //10
        [System.Runtime.Serialization.EnumMember()]
        SATAccount, //11
        [System.Runtime.Serialization.EnumMember()]
        SATPurchase, //12
        [System.Runtime.Serialization.EnumMember()]
        SATSales, //13
        [System.Runtime.Serialization.EnumMember()]
        ServiceTaxAccount, //14
        [System.Runtime.Serialization.EnumMember()]
        VATAccount, //15
        [System.Runtime.Serialization.EnumMember()]
        EnableMultiEntity,//16
        /// <summary>
        /// Assigning 13 restarts the count inside the range already used; the run goes on to
        /// VATPaidAtCustomsAC at 28, so a member appended without a value gets 29.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        FormType = 13,
        [System.Runtime.Serialization.EnumMember()]
        DocumentLocator,
        [System.Runtime.Serialization.EnumMember()]
        TaxFormFilingType,
        [System.Runtime.Serialization.EnumMember()]
        TRN,
        /// <summary>
        /// TaxablePersonNameE (17) and TaxablePersonNameA (18) are the first values past 16, so
        /// from here on no member repeats a number.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        TaxablePersonNameE,
        [System.Runtime.Serialization.EnumMember()]
        TaxablePersonNameA,
        [System.Runtime.Serialization.EnumMember()]
        TaxPersonAddress,
        [System.Runtime.Serialization.EnumMember()]
        TaxAgencyName,
        [System.Runtime.Serialization.EnumMember()]
        TAN,
        [System.Runtime.Serialization.EnumMember()]
        VATOutput,
        [System.Runtime.Serialization.EnumMember()]
        TaxAgentName,
        [System.Runtime.Serialization.EnumMember()]
        TAAN,
        [System.Runtime.Serialization.EnumMember()]
        VATPercentageStartPosition,
        [System.Runtime.Serialization.EnumMember()]
        VATAdvanceAC,
        [System.Runtime.Serialization.EnumMember()]
        VATAdvancePurAC,
        [System.Runtime.Serialization.EnumMember()]
        VATPaidAtCustomsAC
        
    }

    #endregion

    #region enum VWInventoryFields

    /// <summary>
    /// The underlying type is byte; AllowExpiredBatchesToSelect through
    /// ShowCustomerAssignedProducts take 0 to 20, and ConsumeOrAllocateStock is set to 26, so 21 to
    /// 25 have no member. The values are consecutive rather than powers of two, so OR-ing two of
    /// them can yield another member, for example DontInputBatchNumbers (1) | LoadBatchesBeforeQty
    /// (2) equals ReserveStockByBatches (3).
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum VWInventoryFields : byte
    {
        [System.Runtime.Serialization.EnumMember()]
        AllowExpiredBatchesToSelect,
        [System.Runtime.Serialization.EnumMember()]
        DontInputBatchNumbers,
        [System.Runtime.Serialization.EnumMember()]
        LoadBatchesBeforeQty,
        [System.Runtime.Serialization.EnumMember()]
        ReserveStockByBatches,
        [System.Runtime.Serialization.EnumMember()]
        ApplyRateSchemes,
        [System.Runtime.Serialization.EnumMember()]
        PickFreeSchemesAftrEveryLine,
        [System.Runtime.Serialization.EnumMember()]
        DisplayUnitNameBeforeEveryQty,
        [System.Runtime.Serialization.EnumMember()]
        DontInputProducts,
        [System.Runtime.Serialization.EnumMember()]
        DontInputQtyAndrate,
        [System.Runtime.Serialization.EnumMember()]
        DontPopupBinSelection,
        [System.Runtime.Serialization.EnumMember()]
        HideRateAndGross,
        [System.Runtime.Serialization.EnumMember()]
        HideRateAndGrossForNormalUsers,
        [System.Runtime.Serialization.EnumMember()]
        HirePurchaseBehavior,
        [System.Runtime.Serialization.EnumMember()]
        InputAsCounterBill,
        [System.Runtime.Serialization.EnumMember()]
        InputBinLocation,
        [System.Runtime.Serialization.EnumMember()]
        InputProductByAttribute,
        [System.Runtime.Serialization.EnumMember()]
        PickRateFromOrder,
        [System.Runtime.Serialization.EnumMember()]
        QCRequiredForThisDoc,
        [System.Runtime.Serialization.EnumMember()]
        RecalculateTheRateInReceiptFromProductionOnSaving,
        [System.Runtime.Serialization.EnumMember()]
        RestrictTheItemFromBeingRepeatedInEntry,
        [System.Runtime.Serialization.EnumMember()]
        ShowCustomerAssignedProducts,
        /// <summary>
        /// Fixed at 26; a member after it without a value would be 27, and no value above 255 fits
        /// in byte.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        ConsumeOrAllocateStock=26        
    }

    #endregion

    #region enum VWTabCategory

    /// <summary>
    /// Thirteen members numbered 0 to 12, from Documents at 0 to Rules at 12; Inventory here is 3
    /// and of a different type from Tags.Inventory, which is 1.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum VWTabCategory
    {
        [System.Runtime.Serialization.EnumMember()]
        Documents,
        [System.Runtime.Serialization.EnumMember()]
        Misc,
        [System.Runtime.Serialization.EnumMember()]
        Screen,
        [System.Runtime.Serialization.EnumMember()]
        Inventory,
        [System.Runtime.Serialization.EnumMember()]
        Layout,
        [System.Runtime.Serialization.EnumMember()]
        View,
        [System.Runtime.Serialization.EnumMember()]
        ExternalFunc,
        [System.Runtime.Serialization.EnumMember()]
        ExportFields,
        [System.Runtime.Serialization.EnumMember()]
        Triggers,
        [System.Runtime.Serialization.EnumMember()]
        DocNumbering,
        [System.Runtime.Serialization.EnumMember()]
        InfoPanel,
        [System.Runtime.Serialization.EnumMember()]
        HirePurchase,
        [System.Runtime.Serialization.EnumMember()]
        Rules
    }

    #endregion

    #region enum VoucherFlagType

    /// <summary>
    /// BYTE, INT and LONG are plain enum values 0, 1 and 2, not the C# types of those names, and
    /// carry no EnumMember.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum VoucherFlagType
    {
        BYTE,
        INT,
        LONG

    }
    #endregion


    #region enum WMS

    /// <summary>
    /// Assigned values leave gaps: DefaultStatus is 0, SalesReturnNote 1, Returns 3 and MobileAlert
    /// 6, then DefaultBinRec through AutoAllctInBinStrtgy take 7 to 12, and
    /// StockRequestAllocationType jumps to 14. From there members run without gaps up to
    /// DistributionCartonization at 53, so 2, 4, 5 and 13 have no member.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public enum WMS : int
    {
        [System.Runtime.Serialization.EnumMember()]
        DefaultStatus,
        [System.Runtime.Serialization.EnumMember()]
        SalesReturnNote,
        /// <summary>
        /// Returns = 3 skips 2.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        Returns = 3,
        /// <summary>
        /// MobileAlert = 6 skips 4 and 5; DefaultBinRec after it is 7.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        MobileAlert = 6,
        [System.Runtime.Serialization.EnumMember()]
        DefaultBinRec,
        [System.Runtime.Serialization.EnumMember()]
        DefaultBinShipping,
        [System.Runtime.Serialization.EnumMember()]
        RTSStagingArea,
        [System.Runtime.Serialization.EnumMember()]
        AllowChangingBinInMobileApp,
        [System.Runtime.Serialization.EnumMember()]
        AllowSkidDefinition,
        [System.Runtime.Serialization.EnumMember()]
        AutoAllctInBinStrtgy,
        /// <summary>
        /// The explicit 14 leaves 13 without a member; StockRequestProcess is 15 and the implicit
        /// run continues from here.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        StockRequestAllocationType = 14,
        [System.Runtime.Serialization.EnumMember()]
        StockRequestProcess,
        [System.Runtime.Serialization.EnumMember()]
        StockMismatch,
        [System.Runtime.Serialization.EnumMember()]
        IfHold,
        [System.Runtime.Serialization.EnumMember()]
        ReservationPolicy,
        [System.Runtime.Serialization.EnumMember()]
        AutoReleasePicklist,
        [System.Runtime.Serialization.EnumMember()]
        DefaultReceiptMethod,
        [System.Runtime.Serialization.EnumMember()]
        StatusChangeDocument,
        [System.Runtime.Serialization.EnumMember()]
        ManyToOneMoveDocument,
        [System.Runtime.Serialization.EnumMember()]
        OneToManyDocument,
        [System.Runtime.Serialization.EnumMember()]
        SkidIsOptional,
        [System.Runtime.Serialization.EnumMember()]
        Shortageofstockdocument,
        [System.Runtime.Serialization.EnumMember()]
        Excessofstockdocument,
        [System.Runtime.Serialization.EnumMember()]
        AllowMovementOfReservedStock,
        [System.Runtime.Serialization.EnumMember()]
        PrefixCustomerCodeToProductCode,	// Represents the implementation of customer code to product code.
        [System.Runtime.Serialization.EnumMember()]
        EnableBatchWiseScanning,
        [System.Runtime.Serialization.EnumMember()]
        PostingBills,                       // Added On Nov 28th 2015
        [System.Runtime.Serialization.EnumMember()]
        HideValuesOfServiceChargesInRTSnDispatchConfirmation,//added on 09-feb-2016
        [System.Runtime.Serialization.EnumMember()]
        EnableBarcodeScanningForExpiryAndMfgDate,
        [System.Runtime.Serialization.EnumMember()]
        AllowChangingBin2InPutAwayConfirmation,
        [System.Runtime.Serialization.EnumMember()]
        DontDisplayItemQuantityInScanningPage,
        [System.Runtime.Serialization.EnumMember()]
        ItemScanningMandatoryForEveryQuantity,
        [System.Runtime.Serialization.EnumMember()]
        ExactQuantityCheckInRTS,
        [System.Runtime.Serialization.EnumMember()]
        SkidNomenclature,
        /// <summary>
        /// GenerateWarehouseWiseBilling is 38; the billing members after it, PostWMSBillingVoucher
        /// to OtherServiceChargesSeprately, take 39 to 43.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        GenerateWarehouseWiseBilling,		// Added on 1/10/2016 For WMSBillInfo Table Creation                                            
        [System.Runtime.Serialization.EnumMember()]
        PostWMSBillingVoucher,       
        [System.Runtime.Serialization.EnumMember()]
        WMSBillingDetailOrSummary,
        [System.Runtime.Serialization.EnumMember()]
        PostIntialChargesSeprately,
        [System.Runtime.Serialization.EnumMember()]
        PostRecurringChargesSeprately,
        [System.Runtime.Serialization.EnumMember()]
        OtherServiceChargesSeprately,
        [System.Runtime.Serialization.EnumMember()]
        SuggestBinsWhileDoingPutAway,
        [System.Runtime.Serialization.EnumMember()]
        PreloadQtyInPickConfirmation,
        [System.Runtime.Serialization.EnumMember()]
        PreloadQtyInPutAwayConfirmation,
        [System.Runtime.Serialization.EnumMember()]
        PreloadQtyInMoveConfirmationInMobileApp,
        [System.Runtime.Serialization.EnumMember()]
        AllowSameSkid,
        [System.Runtime.Serialization.EnumMember()]
        AllowVerifyLOT,
        [System.Runtime.Serialization.EnumMember()]
        PrintRTS,
        [System.Runtime.Serialization.EnumMember()]
        Priority,
        [System.Runtime.Serialization.EnumMember()]
        ReceivedbyCarton,
        /// <summary>
        /// DistributionCartonization is 53, the highest value; members appended after it get 54
        /// onward, while inserting one earlier shifts every later number.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        DistributionCartonization
    }

    #endregion

    #region whatAppAccSettings
    /// <summary>
    /// Numbering starts at 1, so FocusAccount is 1 and OwnAccount is 2; an unset field of this type
    /// holds 0, which matches neither member.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    // WhatsApp Account Settings
    public enum WhatAppAccOptions
    {
        //The vendor's WhatsApp account will be used across tenants by Customers
        [System.Runtime.Serialization.EnumMember()]
        FocusAccount = 1,
        //Active WhatsApp account has the option to maintain their WhatsApp account in the application.
        [System.Runtime.Serialization.EnumMember()]
        OwnAccount
    }
    #endregion whatAppAccSettings

    #region WhatsAppSetting (enum)
    /// <summary>
    /// Numbering also starts at 1: WhatsAppAccount is 1, SSID 2, Authcode 3, serialno 4 and
    /// NoofMessages 5, and 0 matches no member.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    // Setting for whatapp account
    public enum WhatsAppSetting
    {
        // WhatsApp user account (Mobile Number)
        [System.Runtime.Serialization.EnumMember()]
        WhatsAppAccount = 1,
        // Service Set Identifier - it is similar to APiKey (Unique ID)
        [System.Runtime.Serialization.EnumMember()]
        SSID,
        // Authorization ID - it shouldn’t be visible
        [System.Runtime.Serialization.EnumMember()]
        Authcode,
        // No to differentiate msgs in the server
        [System.Runtime.Serialization.EnumMember()]
        serialno,
        /// <summary>
        /// NoofMessages is 5, the last value; the comment placed between the attribute and the
        /// member does not change either of them.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        // No Of msgs to be sent for one time by the server
        NoofMessages
    }
    #endregion

}
