/*
 * Declares enumerations and one delegate, with no executable logic. Nine enums have names ending
 * in Methods. Eight of them start with TestService at 0 and number the rest by position, so
 * inserting or reordering a member changes every later value; ExternalPostingMethods starts
 * elsewhere. DateRangeTypes, DateRangeCommon and DateRangesAll are numbered so that a group base
 * plus an offset lands on a DateRangesAll member: Quarter 5 plus CurrentAndNext 3 gives
 * CurrentAndNextFQ 8. Several enums carry DataContract and EnumMember for serialization, and
 * several carry Description text that can differ from the member name.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Focus.Common.DataStructs
{
    # region enum CommonMethods
    /// <summary>
    /// Values come only from position: TestService is 0, GetActualOptionId 1, LoadBomExtraFlds 2,
    /// and so on. Any integer stored or sent in place of a member name shifts if a member is
    /// inserted above it. Appending new members at the end keeps existing values unchanged.
    /// </summary>
    public enum CommonMethods
    {
        TestService,
        GetActualOptionId,LoadBomExtraFlds,
        GetProductAttributeId,
        GetOptionValues,
        LoadOptionMasterStructure,
        GetOptionAdvanceSearchValues,
        LoadColumns,
        LoadData,
        LoadComboData,
        GetMasterTreeData,
        /// <summary>
        /// Packing several members on one line has no effect on numbering. Values still run one by
        /// one, left to right and then down, so count names rather than lines when working out a
        /// value.
        /// </summary>
        GetMasterLayout, GetMasterMaxIds, SaveRibbonDetails, GetRibbonDetails, getFilterHeader, saveFilter, getFilter, getOptionCtrlText, saveGridCustomizationHeader,
        LoadMasters, GetMasterValue, LoadRegexValues, SaveRegexValues, GetLinkControlData, IsMasterHierarchy, BarcodeDecoding, GetBarCodeProductId, SaveBarCodeGenerator, LoadBarCode, LoadBarCodeData,
        GetPreferenceValue, GetPreferenceText, GetBarCodeText, GetBarcodeTextTrans, GetProductNames, BarcodeExtraFields, ExportBarcodeGenerator,
        ImportBarcodeGenerator, SetProductAttributes, GetProductAttributes, GenerateTemplate,LoadInvoiceHtmlSource, GetAttributesForSelectedProduct,GetExtraVariablesForFormula, DeleteRibbonDetails,
        GetMasterHierarchy,
        LoadOptionControlFields, SaveOptionControlFields, LoadAllOptionControlFields, UpdateDBConfiguration, PrefetchUnits, InitializeSocket,ImageDocsMigratingToMongoDb,UpdateMongoDbParameters,BackupMongoDatabase,
        RestoreMongoDatabase, IsCheckMongoConfigExist
    }
    #endregion
    #region enum CompanyMethods
    /// <summary>
    /// Some member names also appear in other enums here, such as TestService,
    /// UpdateDBConfiguration, GenerateCompanyCode and CopyFileToServer. Each enum numbers its own
    /// members, so the same name can carry a different integer. GenerateCompanyCode is 12 here but
    /// 17 in DataManagementMethods.
    /// </summary>
    public enum CompanyMethods
    {
        TestService,
        IsPosUser,
        GetOrgRegID,
        CreateNewCompany,
        GetCompanyDetail,
        GetCompanyList,
        GetUsersAlternateLanguage,
        GetAllLanguage,
        GetLanguagesCount,
        CreateBackupFile,
        CreateDuplicateCompany,
        DeleteDatabase,
        GenerateCompanyCode,
        SaveSyncOrgRegistration,
        GetLocationId,
        UpdateModulesImplemented,
        GetDefaultCurrency,
        GetAlterLanguageAndPosUser,
        UpdateCreatedBy,
        ModifyCompanyListOnClosing,
        GetCompanyDetailforEdit,
        UpdateCompany,
        RemoveComapnyFromCompanyList,
        GetOpeningBalances,
        GetOutletAndCounterByMacAddress,
        CancelSyncRegistration,
        GetCompanyLogo,
        GetNewAddedCompany,
        GetClosingCompanyTags,
        GetPreferenceSetingDtls,
        ImportMasterData,
        ExportCompanyTemplate,
        ImportUserData,
        GetCompanyLogos,
        SaveDefaultCountries,
        ResxFileDownloadfromServer,
        ImportWorkflowAuthDashboard,
        SaveCloseCompanyDetails,
        GetCloseCompanyDetails,
        FileDownloadfromServer,
        GetProtectedCompanies,GetDatabasePath,CreateERPDatabase,ERPDatabaseExist,
        GetDBConfigDetails,UpdateDBConfiguration,
        UpdateExcelFileforAdvanceMasterImport,FileDownload,CopyFileToServer,GetMappedUserNamePassword,
        UpdateCompanyLanguage,GetCompanyCount,
        GetCountryAndCurrencyList,DuplicateCompany,ConvertDatabase,GetCompanyNoofYears,CheckAuditPathExist,CreateAuditPath
    }
    #endregion
    #region enum CompanyFeatures
    /// <summary>
    /// Numbering starts at 1, so MultiCurrency is 1, Budget 2 and the last member
    /// AllowTestSequencing 88. No member has the value 0, so default(CompanyFeatures), an
    /// unassigned field of this type, or Enum.IsDefined on 0 finds no named member.
    /// </summary>
    [System.Serializable]
    public enum CompanyFeatures
    {

        MultiCurrency = 1,
        Budget,
        CreditManagement,
        LocalCurrency,
        PaymentTerms,
        DocumentSetting,
        TransactionRules,
        ViewsInTransactions,
        Triggers,
        TransactioInfoPanel,
        Batch,
        Bins,
        RMA,
        ExternalModulesInTransactions,
        VAT,
        DepartmentAppropriation,
        ChequeNoValidation,
        AttributeEntry,
        ChequeReturn,
        BOMInput,
        AddToStock,
        LetterOfCredit,
        PrintDocumentset,
        DocumentNumbering,
        UnitImplementation,
        LineWiseAuthorization,
        MultipleInvoiceLayouts,
        DocumentVersioning,
        MultipleTreesInMasters,
        ViewsinMasters,
        MasterAuthorization,
        MastersRules,
        Attributes,
        ExternalModulesInMasters,
        InfoPanelInMasters,
        AllowMastersRevisions,
        AllowCreateNewTabs,
        AllowCreateNewFileds,
        AllowCreateNewMasters,
        Dashboard,
        CreateNewDashboard,
        BudgetAuthorization,
        Reservations,
        PDC,
        ProvisionalEntries,
        ScheduleReport,
        Cubes,
        BI,
        Graphs,
        ExportReport,
        CrossReference,
        AdvanceCashFlow,
        MultipleReportLayouts,
        QuotationAnalysis,
        InvoiceDesigner,
        POSRetail,
        POSRestaurant,
        FreeSchemes,
        MemberDiscountSchemes,
        EmployeeDiscountSchemes,
        PaymentDiscountSchemes,
        MembershipAndLoyaltyManagement,
        GiftVoucherManagement,
        DiscountVoucherManagement,
        MessageBroadcasting,
        PreOrder,
        HomeDelivery,
        CreditSaleAndAdjustment,
        ExchangeAndSpoilageTransaction,
        HoldRecallVoidTransaction,
        MemberPrePaidTopup,
        SplitMergeBills,
        RestaurantRecipeManagement,
        WMS,
        WMS3PL,
        MRP1,
        MRP2,
        CreateBOMProcess,
        AllowProductionProcessVoucher,
        RaiseDepedentRequirement,
        BackFlush,
        MultipleRoutingForBOM,
        ReScheduling,
        RePlanning,
        MultipleTestForProduct,
        AllowSampleCheck,
        AllowTotalcheck,
        AllowTestSequencing
    }
    #endregion
    # region enum DbMntMethods
    /// <summary>
    /// Values run from TestService 0 to GetRevisionNumbers 7.
    /// </summary>
    public enum DbMntMethods
    {
        TestService,
        CreateAll,
        ReIndex,
        SavePaySettings,
        CloseCompany,
        CheckReindexVersion,
        CreateMRPTables,
        GetRevisionNumbers
    }
    #endregion
    #region enum CoreMastersMethods
    /// <summary>
    /// The list packs many names per line from GetProducts onward, so a member's value is its count
    /// of names above it, not its line. DeleteVatTaxGridRow holds the highest value, and appending
    /// after it keeps earlier integers fixed.
    /// </summary>
    public enum CoreMastersMethods
    {
        TestService,
        SaveCurrencyMaster,
        GetCurrencyMasterById,
        DeleteCurrencyMasterDet,
        GetAllCurrencies,
        ExchangeRateImport,
        ExchangeRatesExport,
        GetExchangeRateDetails,
        SaveExchangeRate,
        DeleteExchangeRate,
        SavePriceBook,
        GetPriceBookDetails,
        UpdatePriceBookDetails,
        GetRateColumnNames,
        GetRates,
        GetProductsFromPriceBookDetails,
        DeletePriceBookDetails,
        ExportPriceBook,
        ExportPriceBookDataToXML,
        ExportPriceBookDataToXMLWithCompanyId,
        ImportPriceBookFromXML,
        UpdateViewPriceBookDetail,
        GetMasterItems,
        GetFieldDetailsByProfileID,
        GetQuestions,
        GetQuestionnaireSetUpDetails,
        GetQuestionnaireResult,
        SaveQuestion,
        SaveQuestionnaireResult,
        DeleteQuestion,
        DeleteUnitConversionDetails,GetProducts,
        GetUnitConversionDetailsList,
        SaveUnitConversionDet,
        GetAllUnits,
        SaveUnitMaster,
        GetUnitConDetCount_andDelIfZero,
        DeleteUnitMasterById,
        SaveWorkFlow,
        GetWorkFlowData,
        UpdateWorkFlow,
        DeleteWorkFlow,
        GetVoucherTypes,
        SaveExAdjustmentDetails,
        GetAllAccounts,
        GetProductNames,
        GetAccounts,
        GetVouchers,
        SaveMappingData,DeleteMappingData,UpdateMappingData,
        GetMappingData, GetOutboxTransactions, GetOutboxTransactionDetails, GetInboxTransactions, GetInboxTransactionDetails,
        SendTransactionToMapComp, HoldUnholdOutboxTransactions, SaveInterCompanyTransaction, MoveToInbxOrRejectInbxTrans, GetVoucherDetailsToPost,
        UpdatePostedStatus,
        DeleteRejectedTransactions,
        GetSourceCompaniesList,SaveInterCompanySettings ,GetInterCompanySettings ,DeleteInterCompanySettings, GetCurrencyId, SaveExRateDownload, GetExRateDownloadBySchemaId, getTransactionAuthorization,
        SavePOSConfigurationSettings, GetPOSConfSettings,
        GetPriceBookRatesAsOnDate,ImportPriceBook,SavePriceBook_Excel,GetPriceBookDetails_Excel,UnitConversionExport,UnitConversionImport,ImportcSettingsDataThroughSync,GetVoucherNo,GetTransactionFieldId,ExportRecipeData,
        GetXMLVoucherDetailsToPost,GetMasters,GetMasterTableName,GetPriceBookNames,GetProductRatesInPriceBook,MigrateWorkflow,GetProductValues,GetProductValueNames,SaveWorkFlowForMigration,
        GetMasterTableNameByCompanyId,GetNumberOfExistingWorkflows,GetWorkflows,GetExistingLinks,GetViewPriceCustomizeFields,SaveViewPriceCustomizeFields,UpdateDocumentCannotbeEdit,CheckReserveStockStatus,GetExchangeRateHistory,
        EnableDesignWorkflowforWMS,CheckLinkTransaction,UcImportfromExcel,GetPricebookMapping,SavePricebookMapping,ImportExchangeRate,PullExportSettingsDataFromServer,GetAssignPDCDiscount,SaveAssignPDCDiscount,
        GetExchangeRate,GetProductRateHistory,InterCompanyPosting,ImportDesignWorkflow, SavePriceBookExcelBulk, GetMastersForPricebookValidations,GetLinkChainAnalysisFlows,GetUnitConversionDetailsByRowIndex,
        GetPriceBookDetailsForAuthorization,SetAuthorizationStatus,GetPricebookFilterFields,ExportDesignWorkflow,ImportDesignWorkflowExternal,
        SaveTaxCode,GetTaxCodeDetails,ImportTaxCode,ExportTaxCode,GetLinkPathAuditTrail,GetPricebooksAuthCount,CheckUnitConversionOverAll,DeleteVatTaxGridRow


    }
    #endregion
    #region enum CoreTransactionsMethods
    /// <summary>
    /// Positional numbering as in the other Methods enums; GetCrDrBalance, CreateBRSUserExtraField
    /// and CheckBRSUserFieldExistance hold the three highest values.
    /// </summary>
    public enum CoreTransactionsMethods
    {
        TestService,
        PostBRS,
        GetBankReconciliation,
        GetFocusData,
        GetTreeCustomization,
        SaveTreeCustomization,
        GetAllFields,
        UpdateChequeNumber,
        GetPDCDocNames,
        GetPDCDetails,
        SaveMappingDetails,
        LoadBudgetPlanningDetails,
        SaveBudgetPlan,
        GetBudgetPlanDetails,
        DeleteBudgetPlan,
        GetBudgetDetailByRevisionId,
        GetStockDetails,
        GetStockReconciliationDet_Voucher,SaveOfflineExport,GetAllSynchronizations,GetSynchronizationDetails,
        UpdateOfflineExport,
        GetOrgCompanyLocations, GetReservationDetails, SaveStockReservation, CancelStockReservation,
        ChangeConvertedVouchersStatus, CancelReservation, ReleaseReservation,
        GetBudget, GetLastYearActualForConsideredMonths, SaveDayIn, SaveDayOut, GetOpeningBalAndVoucher, GetDayOutDetails,
        GetPOSVoucherAmount,GetDayInStatus,GetDayEndStatus,GetValuesForSplitCreateBudget,GetLastYearBudgetDateWise, GetDayOfWeek,
        GetUserEODStatus, GetReservedStock, GetSplitBudgetValues, GetCardWiseAmounts, GetSalesNetAmtWithoutGST, SavePrinterConfig,
        GetPrinterConfigDetail, DeletePrinterConfigDetail,
        GetVoidAdjustmentItems, UpdatetVoidAdjustmentVoucherStatus, GetDenominalDetByCurrency, SavePDCReferences,
        CheckPDCStatus, RestrictPosUserToLoginOnAnotherCounter, GetNextVoucherNo, LoadSummary, LoadDocDetailsbyEmpId,
        LoadAllocatedUserDetails, SaveAllocateUsersDetails, GetStockReconciliationDet_BinStockTake, SaveAllocateUserCustomization,
        LoadAllocationData,
        GetVouchersCount,
        UpdateAllocateUser,
        LoadCustomization,
        GetPDCCustomizeFields,
        SavePDCCustomizeFields,
        UpdateClearanceDate, GetVouchersCounts, GetAllocatedLines, GetMobileVoucherList, UpdateAllocatedStatusLineWise,
        ExportEOD,GetBankDepositDetail,PostBankDeposits,
        GetPDRDiscountDetails,
        SavePDRDiscount,
        LoadMoveDetails,
        SaveMoveDetails,
        GetAllocationLineWise, GetAllocatedLinesBinWise, UpdateAllocatedStatusBinWise, ReservedStockCheck,ConvertPDC,
        GetPendingPDCReceiptAmt,DeleteAllocateUserDetails,ChequeDiscountingPosting,PostStockReconciliation,UpdateReallocation,
        SearchReallocation,
        InwardVoucherTypes, GetStageForGateNo, GetUnitConversionValue,
        GetAllocationQtyDetails, GetStockDetailsWithPaging, GetStockReconciliationDet_VoucherWithPaging, SaveAutoAllocationMobile,
        DeleteBudgetPlanByRevisionId,GetBRSVouchersType,GetAccountingDate,CheckReferences,SearchBudgetDetails,GetVouchersCountsWithStatus,
        GetCrDrBalance, CreateBRSUserExtraField, CheckBRSUserFieldExistance
    }
    #endregion
    #region enum CreditManagementMethods
    /// <summary>
    /// Member names mix lower-case and upper-case initials, such as saveFinanceTerms beside
    /// SavePaymentTermsDetails. Enum names are case-sensitive, so Enum.Parse without ignoreCase
    /// must match the case exactly.
    /// </summary>
    public enum CreditManagementMethods
    {
        TestService,
        SavePaymentTermsDetails,        
        GetPaymentTermsDetails,
        DeletePaymentTermById,
        DeletePaymentTerms,
        SaveReminderTerms,
        GetRemiderTermsDetailsById,        
        DeleteReminderTermById,
        GetEmailTemplateFields,
        GetSMSTemplates,
        saveFinanceTerms,
        getFinanceTermsAndDetails,
        deleteFinanceTermDetails,
        deleteFinanceTerms,
        SaveLetterOfcreditDetails,
        LoadLCVoucherDetails,
        DeleteLCVoucherDetails, GetInlandCurrency, SaveRecurringJournalDetails, LoadRecurringJournalDetails, DeleteRecurringJournalDetails, SaveCreateTemplateDetails, LoadCreateTemplateDetails, DeleteCreateTemplateDetails,
        LoadPostRecurringJournal, LoadPostRecurringJournalDetails, SaveRJIntermedeateTableDetails, UpdatePostRecurringJournal,
        GetPaymentTermsDetById, GetManageCreditDet, SaveManageCreditDetails, GetManageCreditComments, GetQuestResult,
        saveAddReminder, updateAddReminder, deleteAddReminder, getReminders,
        changeStatusToSent_SendReminders, getAccountDetails, GetPendingBillsToRegister, CreateAndSendReminders,
        GetPostInterestDetails,PostInterestForCustomers,
        GetReminderTemplateDetails,
        VerifyAddReminder, GetPaymentTermsDetailsById, AutoPostInterestCalculation,
        GetLCVoucherNo, SearchLCDetails, GetPendingBillsOfAccount, GetNoOfTimeCustomerDefaulter, GetAverageTimeTakenToClearBill,
        GetAvgDeviationfromDueDate, GetTurnOver, GetTotalGrossProfit, GetCreditUsed,GetStatistics,GetRatingResults,GetCreditBalance, GetPaymentTermsDetailsByBodyId,
        UpdateAmtsOfPRJrnlForValAsPercent,
        DeleteLCSupportedDocument, CheckUniqueLCNumber,
        GetDelinquencyManagementDtls, ExportLC,ExportPaymentTerms,
        GetAgeingAnalysis,ReleaseLC, CheckBankAndTRLimit, GetLCDataForHomeScreen,GetReleaseLCDataForHomeScreen,GetVoucherTypeName, 
        LoadVoucherTags, SaveCreditApprovalStatus, GetCreditApprovals,SaveAmortization,GetCreditLimitUsersForAlert,PostInterestToCustomers,
        SaveCreditLimitRequest,DeleteCreditLimitRequest,CreditManagementmethods,PostRJDetails,GetLastInvoiceBodyDetails
    }
    #endregion
    #region enum DataManagementMethod.
    /// <summary>
    /// CopyFileToServer is 3, UpdateDBConfiguration 16 and GenerateCompanyCode 17 here. These
    /// numbers are independent of the same names in CompanyMethods and CommonMethods.
    /// </summary>
    public enum DataManagementMethods
    {
        TestService,
        CompanyBackup,
        ScheduleBackup,
        CopyFileToServer,
        CompanyRestore,
        SaveTaskSchedule,
        LoadTaskSchedule,
        LoadAllTaskSchedule,
        UpdateHeaderId,
        Archive,
        UnArchive,
        ExtractArchiveFile,
        GetCompanyDetails,
        SaveLockDatabase,
        LoadLockDatabase,
        GetAllUsersRolesData, UpdateDBConfiguration, GenerateCompanyCode,
        SaveTranImportTemplate,LoadTranImportTemplate,DeleteTranImportTemplate

    }
     #endregion
    #region enum ExternalCallMethods
    /// <summary>
    /// Values run from TestService 0 to ConvertDbDatatype 6.
    /// </summary>
    public enum ExternalCallMethods
    {
        TestService,
        ExecuteDataSet,
        ExecuteSql,
        ExecuteNonQuery,
        ExecuteScalar,
        ExecuteProcedure,
        ConvertDbDatatype
    }
    #endregion
    #region enum ExternalModuleSetttings

    /// <summary>
    /// Each Description attribute holds text read by reflection through DescriptionAttribute, while
    /// Enum.ToString and Enum.Parse use the member name. The two differ in case for YearEndProcess,
    /// whose text is "YearEndprocess". Code that matches one against the other must know which form
    /// it holds. Values run from OnMenu 0 to AltF10 20.
    /// </summary>
    public enum ExternalModuleSettingsEvent
    {
        [Description("OnMenu")]
        OnMenu,

        [Description("YearEndprocess")]
        YearEndProcess,

        [Description("InitializeCompany")]
        InitializeCompany,

        [Description("DeleteCompany")]
        DeleteCompany,

        [Description("Backup")]
        Backup,

        [Description("Restore")]
        Restore,

        [Description("Login")]
        Login,

        [Description("Logout")]
        Logout,

        [Description("CreateCompany")]
        CreateCompany,

        [Description("SaveMasters")]
        SaveMasters,

        [Description("ExternalVariables")]
        ExternalVariables,

        /// <summary>
        /// A plus sign cannot appear in an identifier, so the key text "Alt+F1" lives only in the
        /// Description while the member is AltF1, value 11. The Alt keys continue up to AltF10 at
        /// 20.
        /// </summary>
        [Description("Alt+F1")]
        AltF1,

        [Description("Alt+F2")]
        AltF2,

        [Description("Alt+F3")]
        AltF3,

        [Description("Alt+F4")]
        AltF4,

        [Description("Alt+F5")]
        AltF5,

        [Description("Alt+F6")]
        AltF6,

        [Description("Alt+F7")]
        AltF7,

        [Description("Alt+F8")]
        AltF8,

        [Description("Alt+F9")]
        AltF9,

        [Description("Alt+F10")]
        AltF10
    }

    #endregion
    #region Focus.Common.DataStructs.enum DateRangeTypes
    /// <summary> Date Ranges - Focus </summary>
    public enum DateRangeTypes
    {
        /// <summary>
        /// Each value is the first DateRangesAll member of the matching group: Year 0 is CurrentFY,
        /// Quarter 5 is CurrentFQ, Month 10 is CurrentMonth, Week 15 is CurrentWeek and Day 20 is
        /// Today. The step of 5 equals the number of DateRangeCommon offsets.
        /// </summary>
        Year = 0, // Continuous with Date Ranges - All
        Quarter = 5, // Continuous with Date Ranges - All
        Month = 10, // Continuous with Date Ranges - All
        Week = 15, // Continuous with Date Ranges - All
        Day = 20 // Continuous with Date Ranges - All
    }
    #endregion
    #region FieldExternalModuleEvents

    /// <summary>
    /// Stored as a byte; OnEnter is 0 and therefore the default, OnLeave 1, OnValueChange 2.
    /// </summary>
    public enum FieldExternalModuleEvents : byte
    {
        // --------------------------*. Occurrence of Events .*-------------------------- //

        OnEnter,
        OnLeave,
        OnValueChange
    }
    #endregion
    #region enum DateRange
    /// <summary> Only if the Constant field is checked </summary>
    public enum DateRangeCommon
    {
        /// <summary>
        /// The values 0 to 4 are offsets within a five-member DateRangesAll group, in the same
        /// order. Month 10 plus Prevoius 1 gives PrevoiusMonth 11, and Week 15 plus
        /// CurrentAndPrevious 4 gives CurrentAndPrevoiusWeek 19.
        /// </summary>
        Current = 0,
        Prevoius = 1,
        Next = 2,
        CurrentAndNext = 3,
        CurrentAndPrevious = 4
    }

    /// <summary> Date Ranges - All </summary>
    public enum DateRangesAll
    {
        /// <summary>
        /// The first twenty members form four groups of five in DateRangeCommon order. From Today
        /// at 20 the pattern holds only for offsets 0 to 2 (Today, Yesterday, Tomorrow). 20 plus 3
        /// is Previous7Days, not a current-and-next range, and values 23 to 32 follow no
        /// base-plus-offset scheme.
        /// </summary>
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

        [Description("Current Month")]
        CurrentMonth = 10,
        [Description("Prevoius Month")]
        PrevoiusMonth = 11,
        [Description("Next Month")]
        NextMonth = 12,
        [Description("Current and Next Month")]
        CurrentAndNextMonth = 13,
        [Description("Current and Prevoius Month")]
        CurrentAndPrevoiusMonth = 14,

        [Description("Current Week")]
        CurrentWeek = 15,
        [Description("Prevoius Week")]
        PrevoiusWeek = 16,
        [Description("Next Week")]
        NextWeek = 17,
        [Description("Current and Next Week")]
        CurrentAndNextWeek = 18,
        [Description("Current and Prevoius Week")]
        CurrentAndPrevoiusWeek = 19,

        [Description("Today")]
        Today = 20,
        [Description("Yesterday")]
        Yesterday = 21,
        [Description("Tomorrow")]
        Tomorrow = 22,
        [Description("Previous 7 Days")]
        Previous7Days = 23,
        [Description("Previous 30 Days")]
        Previous30Days = 24,
        [Description("Previous 60 Days")]
        Previous60Days = 25,
        [Description("Previous 90 Days")]
        Previous90Days = 26,
        [Description("Next 7 Days")]
        Next7Days = 27,
        [Description("Next 30 Days")]
        Next30Days = 28,
        [Description("Next 60 Days")]
        Next60Days = 29,
        [Description("Next 90 Days")]
        Next90Days = 30,

        /// <summary>
        /// MonthToDate 31 and YearToDate 32 come after Next90Days and fall outside every
        /// DateRangeTypes group.
        /// </summary>
        [Description("Month to date")]
        MonthToDate = 31,
        [Description("Year to date")]
        YearToDate = 32
    }
    #endregion
    #region enums
    /// <summary>
    /// With DataContract on the enum, DataContractSerializer writes a value as the name of the
    /// EnumMember member that has it. It rejects values with no such member. All three members here
    /// are marked, so 0, 1 and 2 round-trip.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum FieldType
    {
        [EnumMember]
        ScreenField = 0,
        [EnumMember]
        LayoutField = 1,
        [EnumMember]
        MasterField = 2
    }

    /// <summary>
    /// Stored as a byte and numbered 4 to 9 rather than from 0. default(ExternalModuleType) is
    /// therefore 0, which matches no member, and NONE is 9 rather than the default.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ExternalModuleType : byte
    {
        [EnumMember]
        Pref = 4, //External Screen 4
        [EnumMember]
        Voucher = 5, //External Screen Voucher 5
        [EnumMember]
        VoucherScreenField = 6, //Voucher Screen Field 6
        [EnumMember]
        VoucherField = 7,  //Voucher Field 7 
        [EnumMember]
        VoucherViewField = 8, //Voucher View Field 8
        [EnumMember]
        NONE = 9, //None 9
    }

    /// <summary>
    /// Value, Formula, Field and DateRange take 0 to 3 by position. Their Description texts differ
    /// in case and spacing from the member names, so compare them exactly.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum CompareWith
    {
        [Description("value")]
        [EnumMember]
        Value = 0,
        [Description("formula")]
        [EnumMember]
        Formula,
        [Description("field")]
        [EnumMember]
        Field,
        [Description("Date Range")]
        [EnumMember]
        DateRange,
        /// <summary>
        /// NormalText is an alias with the same value 0 as Value, so the two compare equal and
        /// Enum.ToString on 0 may return either name. DataContractSerializer writes 0 through
        /// Value, the member marked EnumMember.
        /// </summary>
        NormalText = Value,
        /// <summary>
        /// Set explicitly to 4, the next free value after DateRange 3. It has no EnumMember, so it
        /// stays outside the data contract.
        /// </summary>
        TableId = 4,
    }

    /// <summary>
    /// Byte-backed. Day, Month and Year are aliases of Days, Months and Years (0, 1, 2) with no
    /// EnumMember of their own, so they serialize under the plural names. A switch cannot list an
    /// alias and its target as separate cases, because the labels would repeat.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum DateAdd : byte
    {
        [EnumMember]
        Days = 0,
        [EnumMember]
        Months,
        [EnumMember]
        Years,
        Day = Days,
        Month = Months,
        Year = Years
    }

    /// <summary>
    /// DataBase enums
    /// </summary>
    [Serializable]
    public enum DatabaseType : byte
    {
        /// <summary>
        /// Byte-backed with SQL 0, MySql 1 and Oracle 2, so an unassigned DatabaseType reads as
        /// SQL. It carries Serializable only, with no DataContract members.
        /// </summary>
        SQL = 0,
        MySql,
        Oracle
    }
    #endregion

   #region PosEnums

    /// <summary>
    /// Exe Type enum for POS Setup
    /// </summary>
    public enum ExeType : byte
    {
         /// <summary>
         /// None is 0 and so the default value. The trailing comma after RestaurantLite is allowed
         /// by C# and adds no member.
         /// </summary>
         None = 0,
         PosLite,
         RetailLite,
         RestaurantLite,
    }

    #endregion

    #region PayrollEnums
    /// <summary>
    /// Marked DataContract but not Serializable. Allow is 0, Warn 1 and Stop 2, so an unassigned
    /// CheckActions reads as Allow.
    /// </summary>
    [DataContract]
    public enum CheckActions : byte
    {
        [EnumMember]
        Allow = 0,
        [EnumMember]
        Warn,
        [EnumMember]
        Stop
    }

    /// <summary>
    /// Values are set explicitly from 0 to 2, so reordering the lines would not change them.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ColumnAlignment : byte
    {
        [EnumMember]
        Left = 0,
        [EnumMember]
        Center = 1,
        [EnumMember]
        Right = 2
    }
    #endregion

    #region CartonStatus

    /// <summary> Carton Status for Barcode </summary>
    [Serializable]
    [DataContract]
    public enum CartonStatus : byte
    {
        /// <summary>
        /// Valid is 0, so a CartonStatus that was never assigned reads as Valid rather than WrongId
        /// 1 or AlreadyUsed 2.
        /// </summary>
        [EnumMember]
        Valid = 0,
        [EnumMember]
        WrongId,
        [EnumMember]
        AlreadyUsed
    }
    #endregion

    #region delegate Closing

    /// <summary>
    /// Any void method taking an ITabMdi and an EventArgs fits this delegate. An EventHandler
    /// instance cannot be assigned to it, though a method declared with (object, EventArgs)
    /// converts to it because a parameter may be of a less specific type.
    /// </summary>
    public delegate void Closing(ITabMdi sender, EventArgs e);
    #endregion

    #region enum Columntype
    /// <summary>
    /// String, Bool, SelectField, DateTime, Color, Font and Numeric are aliases that share values
    /// with earlier members: String is 0 like TextBox, and Numeric is 11 like FNumericBox. They
    /// compare equal to their targets, cannot sit beside them as separate switch cases, and
    /// Enum.ToString may return either name.
    /// </summary>
    public enum ColumnType
    {
        TextBox = 0,
        CheckBox = 1,
        Combobox = 2,
        Date = 3,
        Time = 4,
        OptionControl = 5,
        FTextBox = 6,
        FColorCombo = 7,
        FFontCombo = 8,
        FFontBar = 9,
        BrowseButton = 10,
        FNumericBox = 11,
        String = TextBox,
        Bool = CheckBox,
        SelectField = Combobox,
        DateTime = Date,
        Color = FColorCombo,
        Font = FFontCombo,
        Numeric = FNumericBox,
        /// <summary>
        /// Int, Byte and LiveValue are given 12, 13 and 14 explicitly. They continue after
        /// FNumericBox 11 without colliding with any alias, and their values stay fixed even if
        /// aliases are added above.
        /// </summary>
        Int = 12,
        Byte = 13,
        LiveValue = 14,
    }

    #endregion
    #region ExternalPostingMethods
    /// <summary>
    /// Unlike the other enums named with Methods here, this one has no TestService.
    /// GetPostingDetails is therefore 0 and UpdateApiUserStatus 6.
    /// </summary>
    public enum ExternalPostingMethods
    {
        GetPostingDetails,
        SaveExternalData,
        GetExternalBody,
        UpdateExtTransStatus,
        SaveApiRegistration,
        GetApiUsersList,
        UpdateApiUserStatus
    }
    #endregion
}
