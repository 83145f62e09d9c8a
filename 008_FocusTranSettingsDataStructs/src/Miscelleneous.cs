using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    #region Enums

    /// <summary> 
    /// Enumerated type defining Transaction Settings.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum Miscelleneous
    {
        /// <summary> The Transaction Setting maps to the "Add free item on new line to items" transaction setting key. </summary>
        [EnumMember, Description("Add free items on a new line")]
        AddFreeItemsOnNewLine = 0,
        /// <summary> The Transaction Setting maps to the "Calculate due-date from LR-date" transaction setting key. </summary>
        [EnumMember, Description("Calculate due-date from LR-date")]
        CalculateDueDateFromLRDate = 1,
        /// <summary> The Transaction Setting maps to the "Create customer profile field" transaction setting key. </summary>
        [EnumMember, Description("Create Customer Profile Fields")]
        CreateCustomerProfileFields = 2,
        /// <summary> The Transaction Setting maps to the "Use dialog based entry in vouchers" transaction setting key. </summary>
        [EnumMember, Description("Dialog based entry in vouchers")]
        DialogBasedEntryInVouchers = 3,
        /// <summary> The Transaction Setting maps to the "Do not refresh description with item/account details" transaction setting key. </summary>
        [EnumMember, Description("Do not refresh description with Account/Item in document")]
        DontRefreshDescriptionWithAccountOrProductInDocument = 4,
        /// <summary> The Transaction Setting maps to the "Include un-committed transaction records into reports" transaction setting key. </summary>
        [EnumMember, Description("Include un-committed transactions in reports")]
        IncludeUnCommittedTransactionInReports = 5,
        /// <summary> The Transaction Setting maps to the "Maintain links for one side of a stock transfer into reports" transaction setting key. </summary>
        [EnumMember, Description("Maintain links for only one side of stock transfer")]
        MaintainLinkForOnlyOneSideOfStockTransfer = 6,
        /// <summary> The Transaction Setting maps to the "Show message as both status and pop-up" transaction setting key. </summary>
        [EnumMember, Description("Show status message in popup also")]
        ShowStatusMassegaInPopupAlso = 7,
        /// <summary> The Transaction Setting maps to the "Use Non-Profit Organization's Terminology" transaction setting key. </summary>
        [EnumMember, Description("Use Non-Profit Organization's Terminology")]
        UseNonProfitWithGAAP = 8,
        /// <summary> The Transaction Setting maps to the "Default calendar" transaction setting key. </summary>
        [EnumMember, Description("Default calendar")]
        DefaultCalendar = 9,
        /// <summary> The Transaction Setting maps to the "Default currency" transaction setting key. </summary>
        [EnumMember, Description("Default currency")]
        DefaultCurrency = 10,
        /// <summary> The Transaction Setting maps to the "Image format" transaction setting key. </summary>
        [EnumMember, Description("Image format")]
        ImageFormat = 11,
        /// <summary> The Transaction Setting maps to the "Numeric separator" transaction setting key. </summary>
        [EnumMember, Description("Numeric separator")]
        NumericSeparator = 12,
        /// <summary> The Transaction Setting maps to the "Dispay formula dialog" transaction setting key. </summary>
        [EnumMember, Description("Display Formula dialog")]
        DisplayFarmulaDialog = 13,
        /// <summary> The Transaction Setting maps to the "Prefix location code while importing from different location" transaction setting key. </summary>
        [EnumMember, Description("Prefix location code while importing from different location")]
        PrefixLocationCodeWhileImporting = 14,
        /// <summary> The Transaction Setting maps to the "Show data in max mode" transaction setting key. </summary>
        [EnumMember, Description("Show Transaction data in max mode")]
        ShowTransactionInMaxMode = 15,
        /// <summary> The Transaction Setting maps to the "Open accounts" transaction setting key. </summary>
        [EnumMember, Description("Open ended accounts")]
        OpenEndedAccounts = 16,
        /// <summary> The Transaction Setting maps to the "Show the transaction data in FIFO order" transaction setting key. </summary>
        [EnumMember, Description("Show Transaction data in FIFO order")]
        ShowTransactionDataInFifo = 17,
        /// <summary> The Transaction Setting maps to the "Enable local currency conversion" transaction setting key. </summary>
        [EnumMember, Description("Enable local currency")]
        EnableLocalCurrency = 18,
        /// <summary> The Transaction Setting maps to the "Remove all opening balances from nominal ledger" transaction setting key. </summary>
        [EnumMember, Description("Do not show opening balances in nominal ledgers")]
        DontShowOpeningBalanceInNominalLedger = 19,
        /// <summary> The Transaction Setting maps to the "Do not store date along with time in entries" transaction setting key. </summary>
        [EnumMember, Description("Do not store dates of entries")]
        DontStoreDatesOfEntries = 20,
        /// <summary> The Transaction Setting maps to the "Include ledeger in different currencies" transaction setting key. </summary>
        [EnumMember, Description("Include ledger by burrency")]
        IncludeLedgerByCurrency = 21,
        /// <summary> The Transaction Setting maps to the "Show exchange rate difference recalculation" transaction setting key. </summary>
        [EnumMember, Description("Show exchange rate difference in ledger")]
        ShowExchangeRateDifferenceInLedger = 22,
        /// <summary> The Transaction Setting maps to the "Show hijri date" transaction setting key. </summary>
        [EnumMember, Description("Enable hijri date")]
        EnableHijriData = 23,
        /// <summary> The Transaction Setting maps to the "select localcurrency" transaction setting key. </summary>
        [EnumMember, Description("Local currency")]
        LocalCurrency = 24,
        /// <summary> The Transaction Setting maps to the "Item profitabilty trasaction checking" transaction setting key. </summary>
        [EnumMember, Description("Enable profitability check by Item")]
        EnableProfitabilityCheckByProduct = 25,
        /// <summary> The Transaction Setting maps to the "Do not load document in exclusive mode" transaction setting key. </summary>
        [EnumMember, Description("Do not Load document in exclusive mode")]
        DonotLoadDocInExlusivemode = 26,
        /// <summary> The Transaction Setting maps to the "Create master in transaction entry" transaction setting key. </summary>
        [EnumMember, Description("Create master in transaction entry")]
        CreateMasterinTransactionEntry = 27,
        /// <summary> The Transaction Setting maps to the "Document type or class" transaction setting key. </summary>
        [EnumMember, Description("Document type or class")]
        DocTypeOrClass = 28,
        /// <summary> The Transaction Setting maps to the "Automatically goto next voucher no after saving voucher" transaction setting key. </summary>
        [EnumMember, Description("Goto next voucher no after saving voucher")]
        GotoNextVoucherNoAfterSavingVoucher = 29,
        /// <summary> The Transaction Setting maps to the "Open search if master not found" transaction setting key. </summary>
        [EnumMember, Description("Open search if master not found")]
        OpenSearchIfMasterNotFound = 30,
        /// <summary> The Transaction Setting maps to the "Do not save document in background" transaction setting key. </summary>
        [EnumMember, Description("Do not save document in background")]
        DontSaveInBackground = 31,
        /// <summary> The Transaction Setting maps to the "Invoice email settings" transaction setting key. </summary>
        [EnumMember, Description("Invoice email settings")]
        InvoiceEmailSettings = 32,

        /// <summary> The Transaction Setting maps to the "Load date based on the last saved voucher" transaction setting key. </summary>
        [EnumMember, Description("Load date based on the last saved voucher")]
        LoadDateBasesonLastSavedVoucher = 33,
        /// <summary> The Transaction Setting maps to the "Filter Currency Based On FATag" transaction setting key. </summary>
        [EnumMember, Description("Filter Currency Based On FATag Filter currency based on Department")]
        FilterCurrencyBasedOnFATag = 34,
        /// <summary>
        /// Value 35 sits between the documented members 34 and 36. Its number, not its name, is
        /// what gets stored.
        /// </summary>
        [EnumMember, Description("Do not modified document, if trigger is raised")]
        DonotModifiedDocumentIfTriggerIsRaised = 35,
        /// <summary> The Transaction Setting maps to the "Use diffrent email for cutomer portal user" transaction setting key. </summary>
        [EnumMember, Description("Use different email for customer portal")]
        UseDifferentEmailForCustomerPortal = 36,
        /// <summary> The Transaction Setting maps to the "User validation require for E-Mail autherization" transaction setting key. </summary>
        [EnumMember, Description("User validation require for E-Mail authorization")]
        ValidationRequireForAuthorization = 37,
        /// <summary>
        /// Value 38; the Description text is what users see for this setting.
        /// </summary>
        [EnumMember, Description("Post separately")]
        PostSeparately = 38,
        /// <summary> The Transaction Setting maps to the "Apply scheme on edit of document" transaction setting key. </summary>
        [EnumMember, Description("Apply scheme on edit of document")]
        ApplySchemeOnEditOfDocument = 39,
        /// <summary> The Transaction Setting maps to the "Enable Login using Face recognition" transaction setting key. </summary>
        [EnumMember, Description("Enable Login using Face recognition")]
        EnableLoginUsingFaceRecognition = 40,


        /// <summary> The Transaction Setting maps to the "Enable Login using Finger Print" transaction setting key. </summary>
        [EnumMember, Description("Enable Login using Finger Print")]
        EnableLoginUsingFingerPrint = 41,
        /// <summary> The Transaction Setting maps to the "Round off behaviour" transaction setting key. </summary>
        [EnumMember, Description("Round off behaviour")]
        RoundOffBehaviour = 42,
        /// <summary> The Transaction Setting maps to the "Calculate profit and loss based on amount for the period" transaction setting key. </summary>
        [EnumMember, Description("Calculate profit and loss based on amount for the period")]
        ProfitLossBasedOnAmountForThePeriod = 43,
        /// <summary> The Transaction Setting maps to the "Enable Detailed Log" transaction setting key. </summary>
        [EnumMember, Description("Enable Detailed Log")]
        DetailedLog = 44,
        /// <summary> The Transaction Setting maps to the "Always Digitally Signed" transaction setting key. </summary>
        [EnumMember, Description("Always Digitally Signed")]
        Alwaysdigitallysigned = 45,
        /// <summary>
        /// Value 46 is not defined in this enum, so RoundOffVAT is 47. Converting a stored 46 gives
        /// an undefined enum value rather than an error.
        /// </summary>
        [EnumMember, Description("Do not round off VAT")]
        RoundOffVAT = 47,
        /// <summary>
        /// Value 48. The Description is the display text, and the number is the stored key.
        /// </summary>
        [EnumMember, Description("Allow difference in forex JV")]
        AllowDifferenceForexJV = 48,
        /// <summary> The Transaction Setting maps to the "Apply restriction based on Saudi law" transaction setting key. </summary>
        [EnumMember, Description("Apply restriction based on Saudi law")]
        ApplyrestrictionbasedonSaudilaw = 49,
        /// <summary> The Transaction Setting maps to the "AutoSave" transaction setting key. </summary>
        [EnumMember, Description("Auto save documents")]
        AutoSave = 50,
        /// <summary> The Transaction Setting maps to the "SaveAuditLogInFiles" transaction setting key. </summary>
        [EnumMember, Description("Save audit log in files")]
        SaveAuditLogInFiles = 51,
        /// <summary> The Transaction Setting maps to the "TransColAlign" transaction setting key. </summary>
        [EnumMember, Description("Column alignment in transactions")]
        TransColAlign = 52
    }

    #endregion
}
