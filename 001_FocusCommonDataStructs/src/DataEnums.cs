/*
 * Declares shared enumerations and one delegate: small byte-backed enums with explicit values, a
 * service-category enum, a shortcut enum whose members carry key text in Description attributes,
 * and two long operation enums. DataContractSerializer writes enums marked DataContract by member
 * name, so renaming such a member changes the serialized text. ServiceType, SynchronizationMethods
 * and TransMethods rely on implicit numbering in declaration order. Inserting, removing or
 * reordering a member in them shifts the value of every member after it. Appending at the end
 * keeps existing values stable.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    #region Enum Data Structures

    /// <summary>
    /// The byte base limits values to 0 through 255. Every member has an explicit value from 0 to
    /// 6, so declaration order does not affect the numbers. Because the enum has DataContract,
    /// DataContractSerializer includes only members marked EnumMember. A member added without that
    /// attribute cannot be serialized, and a number cast to this type that matches no member, such
    /// as 7, also fails to serialize.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public enum SkidAllocationRestriction : byte
    {
        /// <summary>
        /// These members carry EnumMember. The spelling CatagoryDifferent is
        /// the member's actual name and is used as it stands.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember]
        None = 0,
        /// <summary>
        /// None at 0 is also what default(SkidAllocationRestriction) and an unassigned field of
        /// this type hold, so a value that was never set reads as None.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember]
        CatagoryDifferent = 1,
        [global::System.Runtime.Serialization.EnumMember]
        ItemDifferent = 2,
        [global::System.Runtime.Serialization.EnumMember]
        BatchDifferent = 3,
        [global::System.Runtime.Serialization.EnumMember]
        AttributeDifferent = 4,
        [global::System.Runtime.Serialization.EnumMember]
        SkidNotExist = 5,
        /// <summary>
        /// DBError holds the highest value, 6. A member appended after it needs its own explicit
        /// value and EnumMember to be serialized like the others.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember]
        DBError = 6
    }

    /// <summary>
    /// This enum is byte-backed with two explicit values. Through DataContractSerializer, any byte
    /// other than 0 or 1 cast to this type fails to serialize, since no member matches it.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public enum Separator : byte
    {
        [EnumMember]
        Lakhs = 0,
        [EnumMember]
        Millions = 1
    }

    /// <summary>
    /// This enum carries Serializable but no DataContract, so DataContractSerializer falls back to
    /// its default enum contract, which includes every member by name.
    /// </summary>
    [Serializable]
    public enum SoftwareType : byte
    {
        /// <summary>
        /// Values rise from 0 to 3 in declaration order. A numeric comparison such as value &gt;=
        /// Professional is true only for Professional and Enterprise, and Lite at 0 is
        /// default(SoftwareType).
        /// </summary>
        Lite = 0,
        Standard = 1,
        Professional  = 2,
        Enterprise = 3
    };

    /// <summary>
    /// Handlers receive the sender typed as ITabMdi rather than object, so they need no cast. An
    /// existing EventHandler instance cannot be assigned to this type directly, but a method
    /// declared with (object, EventArgs) parameters can be, because method group conversion accepts
    /// the wider sender type.
    /// </summary>
    public delegate void Stretching(ITabMdi sender, EventArgs e);

    /// <summary>
    /// Types of Services can be configured.
    /// </summary>
    public enum ServiceType
    {
        /// <summary>
        /// Transaction Service Reference
        /// </summary>
        Transaction,
        /// <summary>
        /// RD Service Reference
        /// </summary>
        RD,
        /// <summary>
        /// Security Service Reference
        /// </summary>
        Security,
        /// <summary>
        /// Payroll Service References ( For Payroll, Probably not used)
        /// </summary>
        Payroll, Common, DataManagement, Company, CoreMasters, CoreTransaction, CreditManagement, Home, Masters, Organization, Synchronization, DbMnt, Scheduler,
        /// <summary>
        /// POS Service References
        /// </summary>
        POS,
        /// <summary>
        /// No member has an explicit value, so these count on from POS at 16: SynchronizationNode
        /// is 17 and OrganizationNode is 24. Adding a member anywhere above this line renumbers all
        /// of them.
        /// </summary>
        SynchronizationNode, TransactionNode, MastersNode,POSNode, CoreMastersNode, CoreTransactionNode, CreditManagementNode, OrganizationNode,
        /// <summary>
        /// FixedAssets Service reference
        /// </summary>
        FixedAssets,
        /// <summary>
        /// FixedAssets is 25, and RestaurantPOS, ExternalPosting and ExternalCall follow at 26, 27
        /// and 28.
        /// </summary>
        RestaurantPOS,
        ExternalPosting,
        ExternalCall, 
        /// <summary>
        /// WMS is the last of 30 members, with value 29. ServiceType has neither Serializable nor
        /// DataContract and uses the default int base.
        /// </summary>
        WMS
    };

    /// <summary>
    /// Each member's key text lives in its DescriptionAttribute, not in the numeric value. It can
    /// be read by reflection, for example typeof(ShortcutKey).GetField(key.ToString()) followed by
    /// GetCustomAttribute&lt;DescriptionAttribute&gt;(). The values run without gaps from 0 to 17
    /// in a byte base.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public enum ShortcutKey : byte
    {
        /// <summary>
        /// Descriptions for New through Wizard, values 0 to 5, join a Ctrl modifier and a letter
        /// with a plus sign.
        /// </summary>
        [Description("Ctrl+N")]
        New = 0,
        [Description("Ctrl+P")]
        Print = 1,
        [Description("Ctrl+S")]
        Save = 2,
        [Description("Ctrl+O")]
        Open = 3,
        [Description("Ctrl+E")]
        Export = 4,
        [Description("Ctrl+W")]
        Wizard = 5,
        /// <summary>
        /// From Delete onward, each description is a single key name with no modifier.
        /// </summary>
        [Description("Delete")]
        Delete = 6,
        [Description("Escape")]
        Back = 7,
        [Description("PageUp")]
        Next = 8,
        [Description("PageuDown")]
        Previous = 9,
        [Description("Home")]
        First = 10,
        [Description("End")]
        Last = 11,
        /// <summary>
        /// Function keys follow the values in order: F2 is Help at 12, through F7 as Filter at 17.
        /// </summary>
        [Description("F2")]
        Help = 12,
        [Description("F3")]
        Search = 13,
        [Description("F4")]
        Exit = 14,
        [Description("F5")]
        Refresh = 15,
        [Description("F6")]
        Customize = 16,
        [Description("F7")]
        Filter = 17
    }

    /// <summary>
    /// Only TestService has an explicit value, and every later member is one more than the one
    /// before. SaveOfflineExport is 1, and the 70 members end at 69. No attributes are applied, so
    /// the base is int.
    /// </summary>
    public enum SynchronizationMethods
    {
        TestService = 0,
        SaveOfflineExport,
        GetAllSynchronizations,
        GetSynchronizationDetails,
        UpdateOfflineExport,
        GetAllCustomersOrVendors,
        ExportSynchronizationData,
        InsertLogData,
        InsertImportSyncLogData,
        SendSyncFilesToByteArray,
        GetSyncName,
        GetSyncLogDetails,
        GetSyncLogLogDetailsAccStatus,
        UpdateLogStatus,
        GetRecurrencePattern,
        UpdateRegistrationId,
        GetCustomerEmailId,
        GetFileDetailsToImport,
        UpdateImportLogStatus,
        GetAllExportedFilesForImporting,
        GetAllFilesToImport,
        GetFileDetails,
        GetMasterDetails,
        GetProductsNames,
        GetAccounts,
        GetVochers,
        SaveImportSettings,
        GetMapVocherDetails,
        GetImportSettingsMappedData,
        GetMappedMasterId,
        UpdateMappedMasterId,
        ImportDataFromSyncXMLFile,
        ReadSyncXMLFileFromServer,
        GetSynchronizationsToRegister,
        SendAcknowledgement,
        SendSyncFilesWebServices,
        SendSyncFilesFTP,
        GetSynchronizationDetailsToExport,
        UpdateExportLogStatus,
        DeleteSynchronization,
        CopyFileToServer,
        SendDetailedAcknowledgement,
        GetSyncFailedIds,
        SaveSyncFailedStatus,
        GetLocationWiseSyncStatusReport,
        GetSyncRejectedData,
        DeleteSyncRejectedIds,
        GetSchedulerStatus,
        GetSyncMappingData,
        SaveSyncMappingData,
        UpdateSyncMappingData,
        PullServerExportData,
        ReadServerFileInChunks,
        SetExportImportStatus,
        SaveScheduleImport,
        GetScheduleImport,
        ResetExportLogStatus,
        GetExportImportDetails,
        GetLocationIdsFromExportLogTable,
        GetMissingRecordsToSync,
        ExportAllMastersIDCode,
        UpdateModifiedDate,
        GetAllLocationsInTransaction,
        GetServerSyncId,
        GetAllVoucherTags,
        LoadSyncMaxIdsToRevert,
        RevertToPreviousSyncPoint,
        GetServerToOutletsSyncData,
        SaveSyncScheduleDelete,
        /// <summary>
        /// GetSyncScheduleDelete is 69. Appending after it leaves every earlier value unchanged,
        /// while inserting above it shifts its value.
        /// </summary>
        GetSyncScheduleDelete
    }

    /// <summary>
    /// Enums for Text Orientation
    /// </summary>
    [Serializable]
    public enum TextOrientation
    {
        /// <summary>
        /// LeftToRight is 0, so default(TextOrientation) and a new field of this type are
        /// LeftToRight until set.
        /// </summary>
        LeftToRight,
        RightToLeft
    };

    /// <summary>
    /// TestService is explicitly 0 and every other member is implicit, so each value equals the
    /// number of members declared before it. Blank lines and inline comments take no value:
    /// GetLinkData is 121, and ExportVoucherWizardData, after the blank line, is 122.
    /// </summary>
    public enum TransMethods
    {
        TestService = 0,
        GetTransVoucherDetails,
        SaveTransHomeView,
        GetViews,
        DeleteTransVoucherDetails,
        CheckStrings,
        GetVoucherData,
        GetViewFieldInfo,
        GetTranHomeData,
        GetNewVoucherNoEx,
        GetNewVoucherNo,
        DeleteVoucher,
        PostVoucher,
        LoadVoucherById,
        LoadVoucher,
        DeleteChequeSeries,        
        SaveChequeSeries,
        CheckSeriesNumber,
        SaveTransHomeCustomization,
        GetTransHomeCustomization,
        CopyDocGetVoucherData,
        GetBodyData,
        GetTransBodyData,
        GetLastRate,
        GetStock,
        GetAccountBalance,
        LoadBatchWiseData,
        SaveDeptAppropriation,
        LoadDeptAppropriation,
        LoadBillAdjustments,
        LoadBillAdjustmentForCreditManagement,
        SaveGridCustomization,
        LoadGridCustomization,
        LoadUnadjustChequeData,
        GetStockRate,
        GetProfit,
        GetStockRates,
        GetProfits,
        ExportTrans,       
        ExportTransactions,        
        ExportTransVoucherData,
        ImportTransactions,
        ImportTrans,
        SaveTranAuditTrail,  
        LoadBinDetails,
        LoadDocHistory,
        SaveDocHistoy,
        LoadLinkData,
        LoadDetailedLinkData,
        GetAuthorization,
        GetMasterValues,
        GetHirePurchaseSale,
        ReleaseMutex,
        LoadPreference,
        SavePreference,
        ExportPreference,
        ImportPreference,
        LoadVouchers,

        /// <summary>
        /// The blank line above takes no value, so LoadVouchers is 57 and GetDefaultReportsName
        /// follows at 58.
        /// </summary>
        GetDefaultReportsName,
        LoadVoucherTree,
        LoadVoucherSettings,
        LoadVoucherFields,
        LoadGridCustomizationOnScreenId,
        /// <summary>
        /// SaveGridCustmozation is a separate member from SaveGridCustomization, with value 63
        /// against 31. The two are not aliases and compare unequal.
        /// </summary>
        SaveGridCustmozation,
        SaveVoucherSettings,
        SaveVoucherScreenFields,
        SaveVoucherFields,
        SaveVoucherTriggers,
        GetVoucherFields,
        SaveVoucherViewFields,
        DeleteVoucherField,
        CreateNewVoucher,
        DeleteVoucherSettings,
        DeleteVoucherView,
        DeleteVoucherTrigger,
        LoadGeneralSettings,
        GetDocFields,
        GetViewFields,
        GetViewsForUser,
        LoadExtraFields,
        ExportVoucherWizard,
        ImportVoucherWizard,
        LoadMaster,
        GetRecentItems,
        SaveCalendar,
        LoadCalendarInfomation,
        LoadCalendar,
        DeleteCalendar,
        GetHolidayList,
        GetRMAColumns,
        UpdatePreferenceData,
        GetVoucherName,
        SaveSettingsWizard,
        DeleteLayoutVoucherFields,
        DeleteScreenVoucherFields,
        GetLastBatchUsed,
        LoadInventoryVouchers,
        UpdateInventoryVouchers,
        GetRMASearchData,
        LoadProductData,
        CheckRMAOutwordDateAndVoucherNo,
        CheckRMAExist,
        UpdateFinancialAccount,
        LoadFinancialDocument,
        LoadFinancialCurrency,
        LoadFinancialARAP,
        LoadFinancialPosting,
        LoadInventoryStock,
        LoadIfImported,
        GetAmountInWord,
        GetReservationDetails,
        SaveStockReservation,
        CancelReservation,
        ReleaseReservation,
        GetReservedStock,
        ExportTransactionsNode,
        GetReservedQtyRemaining,
        GetInwardResDetails,
        LoadLinkedVouchers,
        RaiseAutoIndent,
        UpdateAutoIndent,
        GetLinkData,

        ExportVoucherWizardData,
        ImportVoucherWizardData,
        SaveCancelledCheque,
        GetChequeSeriesDetails,
        GetDocFieldsForFilter,

        GetStockData,

        AuthorizeVoucher,
        RejectVoucher,

        LoadVoucherTriggers,
        PostVoucherWithTriggers,
        GetFieldName,
        GetAccountDetails,

        RePostVouchers, 
        EraseAll,
        LoadInvoicesFromReturns, 
        GetStockDataFromLocation,
        IsPreferencesCheck,
        GetAccountNames,
        StopVoucher,
        GetInfoPanelDetails, 
        GetVariableValue,
        GetCOGSDetails,
        Preferencechange,
        LoadNextAuthData,
        UpdateServerSettings,
        GetFilterVoucherTypeId,
        GetFilterVoucherTypeIdFromServer,
        GetSyncVoucherTypes , 
        ReSyncVoucher,
        GetProductAccount,
        GetExhaustedLinkData,
        CheckCreditLimit,
        //Barcode MEthods
        VoidRows,
        /// <summary>
        /// CheckCreditLimit is 153, VoidRows is 154 and DeleteRows is 155. The comment line above
        /// VoidRows adds nothing to the count.
        /// </summary>
        DeleteRows,
        CancelVoucher,
        AppendVoucher,
        TranSettingsValidation,
        GetRemainingToIssue,
        GetBinsDisplay,
        SaveProductionOrder,
        LoadProductionOrderAlternative,
        LoadProductionOrder,
        SearchProductionOrder,
        CheckRMAUsage,
        CanbeSuspended,
        UpdateTransactionStatus,
        PostExchgRateFlux,
        LoadExtraHeaderFldsByTransId,
        AuthorizeVouchers,
        RejectVouchers,
        SuspendVouchers,
        SavePIO,
        LoadPIO,
        MakeToOrder,
        PendingProductionOrder,
        RaisePendingPO,
        CanChangeTag,
        ChangeTag,
        LoadDefCurrencyData,
        ValidationBatchRMA,
        CheckBatchProductCount,
        CheckBinValue,
        GetOpeningBalanceofBin,
        SearchPIRDocno,
        ExportProductionOrder,
        ImportProductionOrder,
        SaveDocumentSet,
        LoadDocumentSet,
        LoadAllDocumentSet,
        DeleteDocumentSet,
        //Added for TimeTracking
        CheckTransaction,
        GetMaxLevelOfMaster,
        GetLevelWiseMasters,        
        LoadTagwiseData,
        LoadBinwiseData,
        GetSetsDetails,
        //Added for VAT Wizard
        SaveVATWizard,
        //Added for Postdated Cheque
        CallBouncedChequeAdjustments,
        /// <summary>
        /// Counting SaveVATWizard at 198 and CallBouncedChequeAdjustments at 199 just above,
        /// IncrementPrintCount is 200.
        /// </summary>
        IncrementPrintCount,
        GetAdjustedVouchers,
        GetMasterId,
        CloseLink,
        GetNextAuth,
        LoadFooterData,
        GetProductionOrderDataForReciept,
        GetProductionOrderDataForIssue,
        SaveTDSWizard,
        LoadLinkMasterFields,
        GetOrderRate,
        GetRemainingProdQty,
        GetFormulaFields,
        VATPreloadValue,
        GetNextChequeNo,
        IsChequeValid,
        GetSqlFnValue,
        GetMastersData,
        GetAlertDetail,
        StopVouchers, 
        CheckRMAProductCount,
        GetMasterHierarchy,
        GetDependantMasters,
        GetAllLinkData, 
        UpdatePendingLinkStatus, 
        DeleteViewMasterField,
        CheckMinimumInstallments,
        PostVoucherVersion,
        GetLocalCurrencyDetails,
        TransBalancesToPnL,
        GetProductLabelData,
        RepostCogs,
        GetCurrencyId,
        GetSelectedMasterId,
        DeleteVoucherRule,
        LoadDocumentMasters,
        CheckForValidRMA,
        MarkConverted,
        GetVoucherCountsByAcc,
        DeleteVoucherById,
        GetAllDocFields,
        GetAllVoucherSettings,
        GetRFIDData,
        CheckForValidBatch,
        CheckReservedStock,
        SaveMRPWizard,
        GetDocFieldsForHome,
        SaveSkidDefinition,
        GetBatchDetails,
        GetZeroBatchDetails,
        LoadSkidNumber,
        SkidIdExists,
        PreFetchData,
        AuditLogDelete,

        AuthorizeVouchersByNo,
        RejectVouchersByNo,
        /// <summary>
        /// AuditLogDelete is 253, AuthorizeVouchersByNo 254 and RejectVouchersByNo 255.
        /// StopVouchersByNo is 256, the first value past the byte range, so this enum cannot take a
        /// byte base like the smaller enums above.
        /// </summary>
        StopVouchersByNo,
        ReSaveVoucher,
        SettingsAuditLogDetails,
        SaveBatchCodeGeneration,
        LoadBatchCodeGeneration,
        CheckStock,
        MenuIndexUpdate,
        EnableWMS,
        LoadDefaultLayoutForVoucher,
        //Sales Forecast
        GetMaxNoForForeCast,
        GetForeCastDtls,
        SaveForeCastData,
        DeleteForeCastData,
        SearchForecast,
        LoadPartialTrans,
        GetLinkTransactionId,
        //EDI
        SaveEDIData,
        LoadEDITemplates,
        LoadEDIData,
        DeleteEDIData,
        LoadPartialTransBinFilter,
        LaodEDIVoucherHeaders,
        UnloadVoucher,
        GetAccountType,
        AdjustNewReferences,
        SaveVoucherReport,
        LoadVoucherReport,
        CheckSkidAllocationSetting,
        //Quality control
        GetMaxNoForQCTestDef,
        GetQCTestDefDtls,
        SaveQCTestDefDtls,
        DeleteQCTestDefDtls,
        CheckTestNameExists,
        GetMaxNoForQCRequisition,
        QCGetRequisitionDtls,
        SaveQcRequisitionData,
        DeleteQCRequisitionData,
        SaveRequisionSetting,
        LoadRequisionSetting,
        LoadRequisionSettingsBasedOnProduct,
        LoadExistingProductsOnTestSelection,
        LoadGroupProducts,
        SaveMapTestToProduct,
        DeleteQCMapProduct,
        GetMaxNoForSampleCheck,
        GetQCSampleCheckData,
        GetQcSampleCheckParamData,
        SaveQcSampleCheckData,
        DeleteQCSampleCheckData,
        GetQcRequistionTestStatusData,
        CanReturnCheque,
        UpdateFieldsOrder,
        GetMasterNameFieldId,
        GetVoucherDates,
        //ExchangeRateDetails
        SaveCurrentRateDetails,
        SaveAllProductRateDetails,
        GetCurrentRateDetails,
        EditCurrentRateDetails,
        DeleteCurrentRateDetails,
        GetExchRateForLocalCurr,
        GetDocumentViewFieldData,
        GetMasterImageFields,
        GetMenuId,
        GetBomName,
        // Carton
        LoadCartonRFIDPrefix,
        LoadCartonRFIDMaxCount,
        SaveCartonRFID,
        DeletePIO,
        DeleteProductionOrder,
        GetExternalMastersData,
        SaveHoldStock,
        LoadHoldStock,
        CheckValidCarton,
        GetDataForOutwardCarton,
        GetDataForInwardCarton,
        UpdateHoldStatus,
        GetLCDetails,

        GetStockRequestDistributionWMS,
        GetMRPDocsData,
        GetProductsPolicyInfo,
        MRPRaisePO,
        MRPSavePIOForBOMandPRT,
        MRPGetProductionDetails,
        MRPSaveIssueToProductionNew,
        UpdatePDRQuantity,
        UpdateMRPDoneStatus,
        MRPGetMaxLeadTimeForRM,
        CorrectPDRTableData,
        MRPRaiseIssueToProduction,
        MRPInsertInProdOrderLinksTable,
        MRPRaiseStockReservation,
        MRPRaiseDependentOrders,
        MRPRaisePurchaseOrder,
        MRPRaiseProductionOrder,
        MRPGetReservationDetails,
        MRPGetBOMExplodedWithAlternative,
        //Dependents
        GetDependentRequirementData,
        GetReleaseProductionOrderData,
        SaveReleaseProductionOrderData,
        GetAvailableStocks,
        CheckFixedAssestsTagUsed,
        GetEmailIds,
        GetProcurementPosting,
        GetUnitsData,
        GetClearStock,
        GetTransactionFromAudit,
        GetCreditLimitRemaining,
        GetSqlFnValueString,
        CheckLinkExists,
        GetVoucherLinkId,
        GetStockAllocation,
        CheckOverdueBills,
        //WMS
        WMSEnquiryByItem,
        WMSEnquiryByLocation,
        WMSEnquiryBySkid,
        PrintWebVoucher,
        SaveGSTWizard, 
        UpdateDBConfiguration,
        GetNewBatchNo,      
        GetProductionOrderSeries,
        LoadProductionOrderSeries,
        SaveProductionOrderSeries,
        DeleteProductionOrderSeries,
        GetMaxMRPProductionOrder,
        GetMRPProductionOrders,
        SaveRaisePO,
        GetSellingAndBuyingrates,
        GetRaisedProductionOrder,
        GetOtherWarehouse,
        GetAdjustedBillsNos,
        GetDependentProductionRequirement,
        DeleteMRPProductionOrder,
        GetAlternateItems,
        GetOngoingRepost,
        GetUpdateCogsDate,
        GetBomAuthorization,
        UpdateAllBomAuthorize,
        GetReservedQty,
        GetBOMDetails,
        UpdateVariantId,
        GetMaxPIO,
        GetPIODetails,
        GetPIOData,
        SaveMRPPIO,
        DeleteMRPPIO,
        GetFocusTags,
        GetProductionOrderLanding,
        GetProductionOrderLandingAllRecords,
        GetAvalableStockToReserve,
        GetPIOPlannedStatus,
        LoadAdjustmentsForPendingBills,
        GetDefaultEmails,
        CheckIfProcurementIsDoneForPO,
        GetRecentVendorHistory,
        CanChangeCurrency,
        LoadTaxRates,
        GetStocksToReserve,
        MRPSavePDR,
        DeleteExtraPDR,
        GetSearchPIOData,
        UpdateBinSkidAfterMove,
        SaveRouting,
        ScheduleTheHierarchy,
        CanReservedStockBeMoved,
        IncrementEmailCount,
        IncrementPrintEmailCount,
        /// <summary>
        /// This name starts with a lowercase letter. Enum.Parse is case-sensitive by default, so
        /// text must match it exactly, and it is a different member from LoadBom.
        /// </summary>
        loadBomDetails,
        SaveBomProcessData,
        GetBomProcessData,
        ProductCosting,
        LoadLinksData,
        CloseMRPProductionOrder,
        GetProductionOrderDataForIssueProcessWise,
        DeleteBOMProcess,
        GetProductionOrderDataForRecieptProcessWise,
        LoadBomExtraFieldData,
        LoadBom,
        SaveBom,
        SaveBOMFromXL,
        DeleteBom,
        GetExplodeBOM,
        GetBOMExplodedDataAtFirstLevel,
        GetAverageRateForBOM,
        CheckBOMAlreadyExistforProduct,
        GetBomIdFromVariantId,
        LoadBOMLanding,
        BOMExportToExcel,
        BOMPrintingData,
        GetCurrencyDetails,
        GetProdOrderSeries,
        AutoAdjustBills,
        ProductionCalendarOrders,
        MRPGetCloseProdOrderData,
        AdjustCloseMRPPO,
        CancelMRPPO,
        GetPendingLinkValue,
        GetRoutingData,
        UpdateRouting,
        DeleteSchedule,
        GetAdvanceFilterProdOrderLanding,
        MRPSaveRoutingTemplate,
        MRPDeleteRoutingTemplate,
        MRPGetTemplateData,
        InitializeSocket,
        LoadMasterFieldValue,
        DisableSocket,
        EnableSocket,
        GetReleasePrefPOData,
        GetNextVoucherNoInSeries,
        CheckIsBomUsed,
        CheckBOMCodeExistsOrNot,
        ProductionBOMBody,
        GetMasterTreeValue,
        LoadQCEnabledVocherTypes,
        RefreshProductionRates,
        LoadVoucherDataToPrint,
        GetCostPercentageForOutPutProducts,
        DeleteReservationWithDate,
        GetNextNumberForField,
        ValidateBatchProcureDate,
        DeleteMultipleBom,
        LoadChequeDetails,
        SaveBatchCustomization,
        LoadBatchCustomization,
        ValidateProdOrdOnReceipt,
        BOMAllExportToExcel,
        GetNextChequeNoSeries,
        GetIssuesAlternatesforProduct,
        GetPaymentTermDetails,
        LoadPreferenceAuditLog,
        GetStockQty,
        GetBudgetValue,
        GetProductLeadTime,
        GetUserDepartment, 
        GetSkidNo,
        GetBodyDataByBatchId,
        PrintVoucherFromAPI,
        GetRefrenceBalanceAmount,
        GetMasterName,
        SaveDocumentOrder,
        LoadDocumentOrder,
        GetCustomerName,
        GetLineinfo, 
        GetNextTextIncrementalFromSeries,
        GetNarrationData,
        UpdateStockVal,
        GetOtherWarehouseInfo,
        SaveEInvoiceWizard,
        LoadEmailsSent,
        GetProductDetailsForReserveStock,
        GetAccountInfo,
        CheckMaxQtyToIssue,
        GetItemTaxCategory,
        LotDetail,
        LoadBins2Data,
        GetBaseStockId,
        GetWaitQLen,
        GetAccountCreditLimitDetails,
        GetVoucherCount,
        IsBinFromWarehouse,
        GetAlternateStockQty,

        GetRefrenceBalanceAmountByTag,
        /// <summary>
        /// GetUsedInLinkVoucher is the last member, with value 518, making 519 members in all. An
        /// entry appended after it gets 519 without disturbing any earlier value.
        /// </summary>
        GetUsedInLinkVoucher
    }
    #endregion
}
