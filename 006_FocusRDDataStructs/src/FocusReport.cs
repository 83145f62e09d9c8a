/*
 * Assigns a fixed integer code to each report, covering ledgers and registers, stock, bill
 * tracking, fixed assets, point of sale, manufacturing, quality control and warehouse reports.
 * Every member has an explicit number, so source order does not set values, and members can be
 * moved without renumbering. Numbers fall loosely into ranges: 0 to 3 and 14, 201 to 211, 500 to
 * 726, and 8502 to 8579 for the point-of-sale block. Because an integer can be cast to this enum,
 * changing an existing number changes which report a given integer resolves to.
 */
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Integers map to members by value, not by position; a number outside the listed set, such as
    /// 502, still casts to FocusReport, but Enum.IsDefined returns false for it and ToString
    /// returns the digits.
    /// </summary>
    public enum FocusReport
    {
        
        /// <summary>
        /// Zero is the default for any unassigned FocusReport field or array element, so an
        /// uninitialised value reads as None rather than as a real report.
        /// </summary>
        [EnumMember]
        None = 0,
        [EnumMember]
        MonthlyMasterDetails = 1,
        [EnumMember]
        DailyMasterDetails=2,
        [EnumMember]
        DailyTransactionDetails = 3,

        /// <summary>
        /// LogBook jumps from 3 to 14; the numbers 4 to 13 have no member.
        /// </summary>
        [EnumMember]
        LogBook = 14,

        /// <summary>
        /// The VAT block uses the contiguous numbers 208 to 211, apart from the 500-range
        /// accounting reports.
        /// </summary>
        [EnumMember] VATPurchaseAccount = 208,
        [EnumMember] VATSalesAccount = 209,
        [EnumMember] VATSalesByCustomer = 210,
        [EnumMember] VATMonthlyReport = 211,
        
        /// <summary>
        /// Ledger opens the 500 range; 502 and 506 are skipped, so SubLedger 501 is followed by
        /// SalesRegister 503, and SummarySalesRegister 505 by PurchaseRegister 507.
        /// </summary>
        [EnumMember]
        Ledger = 500,
        [EnumMember]
        SubLedger=501,
        [EnumMember]
        SalesRegister = 503,
        [EnumMember]
        SalesReturnRegister = 504,
        [EnumMember]
        SummarySalesRegister= 505,
        [EnumMember]
        PurchaseRegister = 507,
        [EnumMember]
        PurchaseReturnRegister = 508,
        [EnumMember]
        SummaryPurchaseRegister= 509,
        [EnumMember]
        CashBook = 510,
        [EnumMember]
        BankBook = 511,
        [EnumMember]
        PettyCashBook = 512,
        [EnumMember]
        DayBook = 513,
        /// <summary>
        /// Listed here but numbered 537, after BalanceSheet 535 and ProfitAndLossFinal 536; 514 has
        /// no member, so DayBook 513 is followed by JournalEntryRegister 515.
        /// </summary>
        [EnumMember]
        BankReconciliationStatement = 537,
        [EnumMember]
        JournalEntryRegister = 515,
        [EnumMember]
        OpeningBalanceRegister= 516,
        [EnumMember]
        EntryJournal = 517,
        [EnumMember]
        PDCRecieptsRegisters = 518,
        [EnumMember]
        PDCPaymentsRegisters = 519,
        /// <summary>
        /// The audit members take 520 to 522 in sequence, directly after the PDC registers at 518
        /// and 519.
        /// </summary>
        [EnumMember]
        AuditReport = 520,
        [EnumMember]
        AuditTrnasactions= 521,
        [EnumMember]
        AuditLogin = 522,

        

        
        /// <summary>
        /// Analysis codes run 523 to 529; each purchase code is the matching sales code plus 3, for
        /// example SalesGroupedByProduct 525 + 3 = PurchasesGroupedByProduct 528.
        /// </summary>
        [EnumMember]
        SalesAndPurchasesAnalysis = 523,
        [EnumMember]
        SalesGroupedByCustomer = 524,
        [EnumMember]
        SalesGroupedByProduct=525,
        [EnumMember]
        SalesGroupedByDepartment=526,
        [EnumMember]
        PurchasesGroupedByVendor=527,
        [EnumMember]
        PurchasesGroupedByProduct=528,
        [EnumMember]
        PurchasesGroupedByDepartment=529,

        

        //Fund Flow
        
        [EnumMember]
        FinalAccount = 530,
        /// <summary>
        /// TrialBalance through BalanceSheet take 531 to 535, right after FinalAccount 530.
        /// </summary>
        [EnumMember]
        TrialBalance=531,
        [EnumMember]
        ProfitAndLoss=532,
        [EnumMember]
        TradingAccount=533,
        [EnumMember]
        TradingAndProfitAndLoss=534,
        [EnumMember]
        BalanceSheet = 535,
        /// <summary>
        /// The final-account reports continue at 592 to 596, so the group is split across two
        /// ranges, 530 to 535 and 592 to 596.
        /// </summary>
        [EnumMember]
        FinalAccountSchedules=592,
        [EnumMember]
        FundsFlow=593,
        [EnumMember]
        CashFlow=594,
        [EnumMember]
        CashFlowAnalysis=595,
        /// <summary>
        /// Listed with the cash flow reports but numbered 632, between BestSellingItems 631 and
        /// ProductionSummary 633.
        /// </summary>
        [EnumMember]
        AdvanceCashFlow = 632,
        [EnumMember]
        BudgetReport=596,
        /// <summary>
        /// MasterReport 538, UnitConversion 573 and RecieveAndPayable 558 each fill a single gap in
        /// another run rather than following one another.
        /// </summary>
        [EnumMember]
        MasterReport = 538,
        [EnumMember]
        UnitConversion= 573,
        [EnumMember]
        RecieveAndPayable = 558,

        
        //Bill Tracking
        [EnumMember]
        CustomerListingofOutstandingBills = 559,
        /// <summary>
        /// Customer bill-tracking codes run 559 to 567 in this order; the vendor members further
        /// down repeat the same order at 541 to 549.
        /// </summary>
        [EnumMember]
        CustomerStatements = 560,
        [EnumMember]
        CustomerDueDateAnalysis = 561,
        [EnumMember]
        CustomerAgeingSummaryBillwise = 562,
        [EnumMember]
        CustomerAgeingDetailsBillwise = 563,
        [EnumMember]
        CustomerDetailAgeingByDueDate = 564,
        [EnumMember]
        CustomerSummaryAgeingByDueDate=565,
        [EnumMember]
        CustomerOverdueAnalysis = 566,
        [EnumMember]
        CustomerOverdueSummary=567,
        /// <summary>
        /// From MiscellaneousAnalysis 568 to ABCAnalysisAmount 572 the run continues without gaps.
        /// </summary>
        [EnumMember]
        MiscellaneousAnalysis = 568,
        [EnumMember]
        PeakandLowBalanceAmount= 569,
        [EnumMember]
        ComprativeAnalysis=570,
        [EnumMember]
        TransactionsTypeAnalysis=571,
        [EnumMember]
        ABCAnalysisAmount=572,


        // Cash Management

        [EnumMember]
        InterestCalculation = 597,
        /// <summary>
        /// Cash management uses 597 to 599, directly after BudgetReport 596.
        /// </summary>
        [EnumMember]
        ReceipRegister = 598,
        [EnumMember]
        PaymentRegister = 599,

        // Customer and Vendor Document Reports and Analysis
        [EnumMember]
        DocumentProcessing = 550,
        /// <summary>
        /// QuotationAnalysis holds 201, between LogBook 14 and the VAT block at 208, although it is
        /// listed among the 550-range document reports.
        /// </summary>
        [EnumMember]
        QuotationAnalysis = 201,
        [EnumMember]
        StockLedger = 551,

        [EnumMember]
        OpeningStockRegister = 552,
        [EnumMember]
        PurchasesOrdersRegister =553,
        [EnumMember]
        SalesOrdersRegister = 554,
        [EnumMember]
        PurchaseQuotationRegister=555,
        [EnumMember]
        SalesQuotationRegister = 556,
        [EnumMember]
        StockStatement=557,
        /// <summary>
        /// StockMovement 575 is listed before LowestQuotation 574, so source order and numeric
        /// order differ; 576 to 586 then follow in sequence.
        /// </summary>
        [EnumMember]
        StockMovement=575,
        [EnumMember]
        LowestQuotation=574,
        [EnumMember]
        MultiLevelStockMovement=576,
        [EnumMember]
        VirtualStockAnalysis=577,
        [EnumMember]
        StockValuation=578,
        [EnumMember]
        ABCAnalysisProdcut=579,
        [EnumMember]
        StockAnalysisbyBatch=580,
        [EnumMember]
        StockAnalysisbyRMA=581,
        [EnumMember]
        StockAgeingAnalysis=582,
        [EnumMember]
        ReorderReport=583,
        [EnumMember]
        FastMovingStock=584,
        [EnumMember]
        SlowMovingStock=585,
        [EnumMember]
        PeakAndLowBalanceStock=586,

        // Bins

        [EnumMember]
        BinsReports=540,
        /// <summary>
        /// Bin stock codes 587 to 591 are contiguous; StockBalanceByWarehouse and
        /// AgeingStockByProductByBins jump to 645 and 646.
        /// </summary>
        [EnumMember]
        StockBalanceByProduct = 587,
        [EnumMember]
        StockBalanceByBins = 588,
        [EnumMember]
        StockBalanceByProductByBins = 589,
        [EnumMember]
        ExpiredStockByBins = 590,
        [EnumMember]
        AgeingStockByBins = 591,
        [EnumMember]
        StockBalanceByWarehouse=645,
        [EnumMember]
        AgeingStockByProductByBins=646,
        /// <summary>
        /// 647 and 649 are used but 648 is not, so casting 648 gives no named report.
        /// </summary>
        [EnumMember]
        AuthorizationDetails = 647,
        [EnumMember]
        StockTransferSummary = 649,



        /// <summary>
        /// Each vendor code is the matching customer code minus 18, for example CustomerStatements
        /// 560 and VendorStatements 542.
        /// </summary>
        [EnumMember]
        VendorListingofOutstandingBills = 541,
        [EnumMember]
        VendorStatements = 542,
        [EnumMember]
        VendorDueDateAnalysis = 543,
        [EnumMember]
        VendorAgeingSummaryBillwise = 544,
        [EnumMember]
        VendorAgeingDetailsBillwise = 545,
        [EnumMember]
        VendorDetailAgeingByDueDate = 546,
        [EnumMember]
        VendorSummaryAgeingByDueDate=547,
        [EnumMember]
        VendorOverdueAnalysis = 548,
        [EnumMember]
        VendorOverdueSummary = 549,


        /// <summary>
        /// Document listing and ageing take 601 to 604; 600 has no member.
        /// </summary>
        [EnumMember]
        ListingOfDocument = 601,

        [EnumMember]
        ListingOfDocumentByDueDate = 602,

        [EnumMember]
        AgeingOfPendingDocument = 603,
        [EnumMember]
        AgeingOfPendingDocumentByDueDate = 604,

        /// <summary>
        /// LinkChainAnalysis is 624 but is listed before CreditNoteRegister 609 and
        /// DebitNoteRegister 610; 605 to 608 are unused.
        /// </summary>
        [EnumMember]
        LinkChainAnalysis = 624,
        [EnumMember]
        CreditNoteRegister = 609,

        [EnumMember]
        DebitNoteRegister = 610,
        /// <summary>
        /// Fixed asset codes 612 to 620 are contiguous; 611 and 621 are unused on either side.
        /// </summary>
        [EnumMember]
        FixedAssetRegister = 612,
        [EnumMember]
        FADepreciationSchedule = 613,
        [EnumMember]
        FATransferOfAssets = 614,
        [EnumMember]
        FAAssetsUsage = 615,
        [EnumMember]
        FAAddAssetsValue = 616,
        [EnumMember]
        FAReduceAssetValue = 617,
        [EnumMember]
        FAComponentAdded = 618,
        [EnumMember]
        FAComponentReduced = 619,
        [EnumMember]
        FADisposalOfAssets=620,
        [EnumMember]
        AgeingAnalysisByBatch = 622,
        [EnumMember]
        AgeingAnalysisByRMA = 623,

        #region POS REPORT
        //POSReport


        [EnumMember]
        RetailSalesAnalysis = 8502,

        /// <summary>
        /// Outlet, counter and product breakdowns take 8503 to 8505, following RetailSalesAnalysis
        /// 8502, which opens the point-of-sale block far above every other range.
        /// </summary>
        [EnumMember]
        RetailSalesOutletWise = 8503,

        [EnumMember]
        RetailSalesCounterWise = 8504,

        [EnumMember]
        RetailSalesProductWise = 8505,

        [EnumMember]
        RetailSalesTransactionAnalysis = 8506,


        /// <summary>
        /// Summary sales codes run 8508 to 8512; 8507 and 8513 have no member, leaving a one-number
        /// gap before and after this sub-group.
        /// </summary>
        [EnumMember]
        SummarySalesByDate = 8508,

        [EnumMember]
        SummarySalesByProduct = 8509,

        [EnumMember]
        SummarySalesByQuantityWise = 8510,

        [EnumMember]
        SummarySalesByAmountWise = 8511,


        [EnumMember]
        SummarySalesByQtyAndAmtWise = 8512,


        /// <summary>
        /// Preorder codes span 8514 to 8522 with 8519 skipped, between
        /// PreorderSalesSummaryAmounttWise 8518 and PreorderPaymentCollection 8520.
        /// </summary>
        [EnumMember]
        PreorderSalesDetailReports = 8514,

        [EnumMember]
        PreorderSalesDetailByOrder = 8515,

        [EnumMember]
        PreorderRefundOrder = 8516,

        [EnumMember]
        PreorderSalesSummaryQtyWise = 8517,

        [EnumMember]
        PreorderSalesSummaryAmounttWise = 8518,

        [EnumMember]
        PreorderPaymentCollection = 8520,

        [EnumMember]
        PreorderPaymentCollectionByPaymentMode = 8521,

        [EnumMember]
        PreorderPaymentCollectionByPaymentNo = 8522,

        /// <summary>
        /// Membership codes run 8525 to 8534 with 8530 unused, between SalesInfoByMembers 8529 and
        /// MemberPoints 8531.
        /// </summary>
        [EnumMember]
        MembershipRecruitment = 8525,

        [EnumMember]
        MembershipRecruitmentByDate = 8526,

        [EnumMember]
        MemberFrequency = 8527,

        [EnumMember]
        MemberBirthdayReport = 8528,

        [EnumMember]
        SalesInfoByMembers= 8529,

        [EnumMember]
        MemberPoints = 8531,

        [EnumMember]
        MemberPointsExpiry = 8532,

        [EnumMember]
        MemberMaximumPoints = 8533,

        [EnumMember]
        MemberMinimumPoints = 8534,

        /// <summary>
        /// Item movement codes take 8536 to 8538; 8535 has no member.
        /// </summary>
        [EnumMember]
        FastMovingItems = 8536,

        [EnumMember]
        SlowMovingItems = 8537,

        [EnumMember]
        NonMovingItems = 8538,

        [EnumMember]
        WalkinPreorderSalesWise = 8539,

        [EnumMember]
        PaymentWiseSales = 8541,

        [EnumMember]
        CashCollections = 8542,

        [EnumMember]
        CashDescrepancy = 8544,


        /// <summary>
        /// Holds 8579, the highest point-of-sale code, although it is listed between
        /// CashDescrepancy 8544 and StockInAndOut 8546.
        /// </summary>
        [EnumMember]
        PaymentModeWiseSalesSummary = 8579,


        [EnumMember]
        StockInAndOut = 8546,

        [EnumMember]
        StockStatusByoutlet = 8549,

        /// <summary>
        /// Outlet period codes use 8551, 8552, 8553 and 8555; 8554 is unused.
        /// </summary>
        [EnumMember]
        HourlySalesByOutlet = 8551,

        [EnumMember]
        DailySalesByOutlet = 8552,

        [EnumMember]
        QuarterlySalesByOutlet = 8553,

        [EnumMember]
        MonthlySalesByOutlet = 8555,

        [EnumMember]
        SalesInfoByQtyCompareToLastYear = 8557,

        [EnumMember]
        SalesInfoByAmtCompareToLastYear = 8558,

        [EnumMember]
        SalesInfoByQtyAndAmtCompareToLastYear = 8559,

        [EnumMember]
        BestOutletPerformance = 8560,

        [EnumMember]
        WorstOutletPerformance = 8561,

        [EnumMember]
        OutletStatus = 8564,

        [EnumMember]
        EODSummary = 8566,

        [EnumMember]
        SummarySalesByOutlet = 8567,

        [EnumMember]
        FastMovingItemsOutletWise = 8568,

        [EnumMember]
        SlowMovingItemsOutletWise = 8569,

        [EnumMember]
        NonMovingItemsOutletWise = 8570,

        /// <summary>
        /// Restaurant members use 8572 to 8578 with 8576 skipped, between POSRestTableDetails 8575
        /// and POSRestClerkWiseSales 8577.
        /// </summary>
        [EnumMember]
        POSRestDailySales = 8572,

        [EnumMember]
        POSRestSalesByMenuCategory = 8573,

        [EnumMember]
        POSRestDiscountByWaiter = 8574,

        [EnumMember]
        POSRestTableDetails = 8575,

        [EnumMember]
        POSRestClerkWiseSales = 8577,

        [EnumMember]
        POSMemberBalance = 8578,



        #endregion POS REPORT

        #region Manufactoring Reports
        

        /// <summary>
        /// Manufacturing codes are scattered: the registers take 626 and 627, ProductionSummary
        /// 633, ConsumptionSummary 643, and ReplenishmentReport through ProductionForecasting run
        /// 635 to 642.
        /// </summary>
        [EnumMember]
        ConsumptionRegister = 626,

        [EnumMember]
        ProductionRegister = 627,

        [EnumMember]
        ConsumptionSummary = 643,

        [EnumMember]
        ProductionSummary = 633,

        [EnumMember]
        ReplenishmentReport = 635,

        [EnumMember]
        WorkInProcess = 636,

        [EnumMember]
        WorkInProcessSummary = 637,
        
        [EnumMember]
        ProductwiseWorkInProcess = 638,

        [EnumMember]
        StandardProductionCost=639,

        [EnumMember]
        ProductionAnalysisByProductionBatch=640,

        [EnumMember]
        ProductionCostingAndVarianceAnalysis=641,

        [EnumMember]
        ProductionForecasting = 642,

        #endregion Manufactoring Reports

        #region Dashboard


        /// <summary>
        /// Dashboard members 628 to 631 fill the numbers between ProductionRegister 627 and
        /// AdvanceCashFlow 632.
        /// </summary>
        [EnumMember]
        MonthlySales = 628,

        [EnumMember]
        TopCustomers = 629,

        [EnumMember]
        IncomeExpenseTrend = 630,

        [EnumMember]
        BestSellingItems = 631,

        /// <summary>
        /// CustomerBillwiseSummary takes the early gap at 539, while VendorBillwiseSummary takes
        /// 634, between ProductionSummary 633 and ReplenishmentReport 635.
        /// </summary>
        [EnumMember]
        CustomerBillwiseSummary = 539,
        [EnumMember]
        VendorBillwiseSummary = 634,
        #endregion Dash board

        #region UserRights report 

        /// <summary>
        /// UserRightsReport 644 sits between ConsumptionSummary 643 and StockBalanceByWarehouse
        /// 645.
        /// </summary>
        [EnumMember]
        UserRightsReport = 644,

        #endregion UserRights report

        [EnumMember]
        BOMDetailReport = 650,

        [EnumMember]
        ProductionOrderStatusReport = 651,

        [EnumMember]
        RoleRightsReport = 652,

        [EnumMember]
        ProfileRightsReport = 653,

        /// <summary>
        /// 654 has no member; from here, codes rise by one without gaps up to
        /// MRPReservationDetailsReport 709.
        /// </summary>
        [EnumMember]
        ReceivableAndPaybleBalance = 655,

        [EnumMember]
        TagwiseStockReport = 656,

        [EnumMember]
        PendingVoucherReport = 657,

        [EnumMember]
        LedgerDetail = 658,

        [EnumMember]
        VATDetailedReport = 659,

        /// <summary>
        /// These QC members at 660 to 662 are separate codes from QCTestDefinition, QCRequsition
        /// and QCSampleTesting at 682 to 684.
        /// </summary>
        [EnumMember]
        QCTestDefinitionReport = 660,

        [EnumMember]
        QCRequisitionReport = 661,

        [EnumMember]
        QCSampleCheckReport = 662,

        [EnumMember]
        MRPBillofMaterial = 663,

        [EnumMember]
        MRPBOMProcess = 664,
        [EnumMember]
        StockReservationReport = 665,
        [EnumMember]
        AdvancedBudgetReport = 666,

        [EnumMember]
        MRPProductionOrder = 667,

        [EnumMember]
        MRPReleaseProductionOrder = 668,

        [EnumMember]
        RevisedBudgetReport = 669,

        [EnumMember]
        TransactionWiseStockReport = 670,

        [EnumMember]
        TransactionAuthorizationReport = 671,

        [EnumMember]
        BudgetAuthorizationReport = 672,

        [EnumMember]
        PreCommittedBudgetReport = 673,

        [EnumMember]
        EntryJournalDetailReport = 674,

        [EnumMember]
        BatchTracking = 675,

        [EnumMember]
        WMSBillingReport = 676,

        [EnumMember]
        SalesAdvanceVATReport = 677,

        [EnumMember]
        QCModifyTestResultReport = 678,

        [EnumMember]
        PreSchedulePlan = 679,

        [EnumMember]
        ActualConsumptionReport = 680,

        [EnumMember]
        GLAndInvMismatchReport = 681,

        [EnumMember]
        QCTestDefinition = 682,

        [EnumMember]
        QCRequsition = 683,

        [EnumMember]
        QCSampleTesting = 684,

        [EnumMember]
        QCTotalCheckReport = 685,

        [EnumMember]
        QCQuantityBreakUp = 686,

        [EnumMember]
        WMSBillingSKUWiseReport = 687,

        [EnumMember]
        WMSCurrentStockReport = 688,

        [EnumMember]
        QCProductMapping = 689,

        [EnumMember]
        QCBreakDown = 690,

        [EnumMember]
        WMSSKUwiseInvTransReport = 691,

        [EnumMember]
        BOMRevisionHistoryReport=692,

        [EnumMember]
        WMSExpiryDateReport = 693,

        [EnumMember]
        WMSCycleCountReport = 694,

        [EnumMember]
        WMSBinOccupancyReport = 695,

        [EnumMember]
        WMSPendingAllocationsReport = 696,

        [EnumMember]
        WMSInventoryBalReport = 697,

        [EnumMember]
        WMSEmptyLocReport = 698,

        [EnumMember]
        BillingRepSchedule = 699,

        [EnumMember]
        ChequeBookRegisterReport = 700,

        [EnumMember]
        WMSBillingSKUBatchWise = 701,

        [EnumMember]
        WMSShortDateReport = 702,

        [EnumMember]
        NegitiveBatchList = 703,

        [EnumMember]
        WMSBillingForecast = 704,

        [EnumMember]
        ProductionOrderInHand = 705,

        [EnumMember]
        Routing = 706,

        [EnumMember]
        PlannedIndependentOrder=707,

        [EnumMember]
        MapTestToItems = 708,

        [EnumMember]
        MRPReservationDetailsReport = 709,

        /// <summary>
        /// 710 has no member, so the sequence resumes at 711 and runs without gaps to
        /// StockValuationByFATag 726.
        /// </summary>
        [EnumMember]
        MasterAuthorizationReport = 711,

        [EnumMember]
        WMSPalletInPalletOutRpt = 712,

        [EnumMember]
        WMSBillingSummaryWeekWise = 713,

        [EnumMember]
        BOMListReport = 714,

        [EnumMember]
        PIODetailsReport = 715,

        [EnumMember]
        MaterialRequisitionByProductionOrderReport = 716,

        [EnumMember]
        BOMRoutingStatusReport = 717,

        [EnumMember]
        BOMExplosionDetailsReport = 718,

        [EnumMember]
        SecurityLogReport = 719,

        [EnumMember]
        BOMProcessReport = 720,

        [EnumMember]
        WMSStockAgeingRpt=721,

        [EnumMember]
        VirtualBankLedger = 722,

        [EnumMember]
        WMSStoringServiceCharge = 723,

        [EnumMember]
        FixAssetAuthReport = 724,

        [EnumMember]
        WMSEstimatedBillingReport = 725,

        [EnumMember]
        StockValuationByFATag = 726,
        /// <summary>
        /// Takes 536, the one number left between BalanceSheet 535 and BankReconciliationStatement
        /// 537, and is a separate code from ProfitAndLoss 532.
        /// </summary>
        ProfitAndLossFinal = 536,





    }
}
