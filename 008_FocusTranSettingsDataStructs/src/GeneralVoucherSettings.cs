/*
 * Defines serializable option enumerations, whose descriptions cover receivables, payables, credit
 * limits, automatic indents, account setup, ABC analysis and banking integration, plus a small
 * settings class holding two integer options. Every enum is marked both [Serializable] and
 * [DataContract], and each member carries EnumMember. DataContractSerializer therefore writes
 * members by name, while code that stores or casts them sees their integer values. Apart from the
 * banking enum, only the first member of each enum has an explicit value, so a member's number
 * depends on its position. The settings class has no constructor, so both of its integers start at
 * zero.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    #region Enums

    /// <summary>
    /// Only ARTag has an explicit value; the rest follow by position, so SalesAccount is 1,
    /// OverDueCheck is 21 and the last, DefineCreditDaysbyFATag, is 27, giving 28 members.
    /// Inserting or reordering members renumbers every later one and changes what any stored
    /// integer refers to. Renaming a member changes the name DataContractSerializer writes.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ARAP
    {
        /// <summary>
        /// The Description text is metadata read through reflection for display; it affects neither
        /// the numeric value nor the serialized name.
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Maintain Account Payble by Tag")]
        ARTag = 0,

        [EnumMember, System.ComponentModel.Description("Sales account")]
        SalesAccount,

        [EnumMember, System.ComponentModel.Description("Account receivable Item")]
        ARProduct,

        [EnumMember, System.ComponentModel.Description("Account payable Tag")]
        APTag,

        [EnumMember, System.ComponentModel.Description("Purchase account")]
        PurchaseAccount,

        [EnumMember, System.ComponentModel.Description("Account payable Item")]
        APProduct,

        [EnumMember, System.ComponentModel.Description("Credit limit exceeded")]
        CreditLimitExceeded,

        [EnumMember, System.ComponentModel.Description("Enable credit limit")]
        EnableCreditLimit,

        [EnumMember, System.ComponentModel.Description("Include pending Sales Orders value in credit limit check")]
        IncludePendingSOValueInCreditLimitCheck,

        [EnumMember, System.ComponentModel.Description("Use Credit days instead of Due date for limit check")]
        CreditDaysInsteadOfDueDateForLimitCheck,

        [EnumMember, System.ComponentModel.Description("Depends on maintain bill wise for AR/AP")]
        DependsOnMaintainBillwiseForARAP,

        [EnumMember, System.ComponentModel.Description("Maintain AR transaction currencies")]
        MaintainARTransactionCurrencies,

        [EnumMember, System.ComponentModel.Description("Maintain AP transaction currencies")]
        MaintainAPTransactionCurrencies,

        [EnumMember, System.ComponentModel.Description("Input Narration in references")]
        InputNarrationInReferences,

        [EnumMember, System.ComponentModel.Description("Pick credit day from sales account")]
        PickCreditDayFromSalesAccount,

        [EnumMember, System.ComponentModel.Description("Pick credit day from sales account group")]
        PickCreditDayFromSalesAccountGroup,

        [EnumMember, System.ComponentModel.Description("Change payment term in invoice")]
        ChangePaymentTermInInvoice,

        [EnumMember, System.ComponentModel.Description("Pending bills")]
        PendingBills,

        [EnumMember, System.ComponentModel.Description("Receivables")]
        Receivables,

        [EnumMember, System.ComponentModel.Description("Tag wise Receivables")]
        TagwiseReceivables,

        [EnumMember, System.ComponentModel.Description("Check credit limit in orders")]
        CheckCreditLimitInOrders,

        /// <summary>
        /// Names and description wording differ here, OverDueCheck against Enable Overdue Check, so
        /// a lookup by description must use the description text rather than the member name.
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Enable Overdue Check")]
        OverDueCheck,

        [EnumMember, System.ComponentModel.Description("When Overdue exceeded")]
        OverdueExceed,

        [EnumMember, System.ComponentModel.Description("Define credit limit by Financial Tag")]
        DefineCreditLimitbyFATag,

        [EnumMember, System.ComponentModel.Description("Allow credit limit authorization")]
        AllowCreditLimitAuthorization,

        [EnumMember, System.ComponentModel.Description("Apply Payment Discount on Partial Payment")]
        ApplyPaymentDiscountOnPartialPayment,

        [EnumMember, System.ComponentModel.Description("Use direct conversion for adjustments")]
        Usedirectconversionforadjustments,

        [EnumMember, System.ComponentModel.Description("Define credit Days by Financial Tag")]
        DefineCreditDaysbyFATag
    }

    /// <summary>
    /// These members carry EnumMember but no descriptions. Values run by position from
    /// CheckForItemsBelowReorder at 0 to IgnoreItemBalanceWhileRaising at 27. For example, ExYearly
    /// is 12 and HRecStartDate is 18, so adding a member before either one moves its number.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum AutoIndent
    {
        [EnumMember]
        CheckForItemsBelowReorder = 0,
        [EnumMember]
        SendAlertOnceIndentIsRaised,
        [EnumMember]
        ExRecurrencePattern,
        [EnumMember]
        ExDaily,
        [EnumMember]
        ExWeekly,
        [EnumMember]
        ExWeeklyDays,
        [EnumMember]
        ExDayMonth,
        [EnumMember]
        DExRecurrMonthly,
        [EnumMember]
        DExRecurrMonths,
        [EnumMember]
        ExRecurrMonthly,
        [EnumMember]
        ExDay1,
        [EnumMember]
        ExRecurrMonths,
        [EnumMember]
        ExYearly,
        [EnumMember]
        ExYDays,
        [EnumMember]
        ExYMonth,
        [EnumMember]
        ExYearlyWeek,
        [EnumMember]
        ExDay2,
        [EnumMember]
        ExYearlyMonth,
        [EnumMember]
        HRecStartDate,
        [EnumMember]
        HRecStartTime,
        [EnumMember]
        RangeOfRecurrence,
        [EnumMember]
        Occurences,
        [EnumMember]
        EndBy,
        [EnumMember]
        EndByTime,
        [EnumMember]
        CutOffTimeForIndenTautoApproval,
        [EnumMember]
        Messageforrequestraisedaftercutofftime,
        [EnumMember]
        RaiseAutoIndentForInventoryTag,
        [EnumMember]
        IgnoreItemBalanceWhileRaising
    }

    /// <summary>
    /// This enum has 32 members numbered 0 to 31 by position: AssetGroup is 0, TDSAccount is 16,
    /// UniqueId is 25 and RoundoffExchgainloss is 31. Entries described as groups, single accounts
    /// and checks share one numbering sequence, so the number alone does not show which kind a
    /// member is.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum Account
    {
        [EnumMember, System.ComponentModel.Description("Assets group")]
        AssetGroup = 0,

        [EnumMember, System.ComponentModel.Description("Cash and bank group")]
        CashAndBankGroup,

        [EnumMember, System.ComponentModel.Description("Control account")]
        ControlAccount,

        [EnumMember, System.ComponentModel.Description("Depreciation and amortization")]
        DepreciationAndAmortization,

        [EnumMember, System.ComponentModel.Description("Expenses group")]
        Expenses,

        [EnumMember, System.ComponentModel.Description("Foreign exchange gain account")]
        ForeignExchangeGainAccount,

        [EnumMember, System.ComponentModel.Description("Foreign exchange loss account")]
        ForeignExchangeLossAccount,

        [EnumMember, System.ComponentModel.Description("General and administrative expenses")]
        GeneralAndAdministrativeExpenses,

        [EnumMember, System.ComponentModel.Description("Income tax account")]
        IncomeTaxAccount,

        [EnumMember, System.ComponentModel.Description("Incomes group")]
        IncomeGroup,

        [EnumMember, System.ComponentModel.Description("Liabilities group")]
        Liabilities,

        [EnumMember, System.ComponentModel.Description("Other expenses account")]
        OtherExpenses,

        [EnumMember, System.ComponentModel.Description("Petty cash expenses group")]
        PettyCashExpensesGroup,

        [EnumMember, System.ComponentModel.Description("Profit/loss account")]
        ProfitLossAccount,

        [EnumMember, System.ComponentModel.Description("Purchases group")]
        PurchaseGroup,

        [EnumMember, System.ComponentModel.Description("Sales group")]
        SalesGroup,

        [EnumMember, System.ComponentModel.Description("TDS account")]
        TDSAccount,

        /// <summary>
        /// The four negative-cash members are consecutive: NegativeCashByTag is 17,
        /// NegativeCashByTagGroup is 18, NegativeCashBalance is 19 and NegativeCashBalanceGroup is
        /// 20.
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Check negative cash by Tag")]
        NegativeCashByTag,

        [EnumMember, System.ComponentModel.Description("Check negative cash by Tag group")]
        NegativeCashByTagGroup,

        [EnumMember, System.ComponentModel.Description("Check negative cash by balance")]
        NegativeCashBalance,

        [EnumMember, System.ComponentModel.Description("Check negative cash by balance group")]
        NegativeCashBalanceGroup,

        [EnumMember, System.ComponentModel.Description("Receivables group")]
        ReceivablesGroup,

        [EnumMember, System.ComponentModel.Description("Receipts group")]
        ReceiptsGroup,

        [EnumMember, System.ComponentModel.Description("Payments group")]
        PaymentsGroup,

        [EnumMember, System.ComponentModel.Description("Payable group")]
        PayablesGroup,

        [EnumMember, System.ComponentModel.Description("Unique Id")]
        UniqueId,

        [EnumMember, System.ComponentModel.Description("Do not balance stock transfers when posting to FA")]
        DoNotBalance,

        [EnumMember, System.ComponentModel.Description("Maintain bill")]
        MaintainBill,

        [EnumMember, System.ComponentModel.Description("Track bill currency")]
        TrackBillCurrency,

        /// <summary>
        /// The description text here speaks of Department, so display code that reads descriptions
        /// shows that wording rather than the member name.
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Restrict account based on Department")]
        RestrictAccountBasedOnFATag,

        [EnumMember, System.ComponentModel.Description("Margin account")]
        MarginAccount,

        [EnumMember, System.ComponentModel.Description("Round off for Exchange gain / loss")]
        RoundoffExchgainloss
    }

    /// <summary>
    /// ProductClassification takes 0, and the codes follow in A, B, C triplets per measure: value 1
    /// to 3, margin 4 to 6, revenue 7 to 9 and carrying cost 10 to 12. For example, CodeRevenueB is
    /// 8. While the triplets stay contiguous and in A, B, C order, each code is three apart from
    /// the same letter in the next measure, such as CodeValueB at 2 and CodeMarginB at 5.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ABCAnalysis
    {
        [EnumMember]
        ProductClassification = 0,

        [EnumMember]
        CodeValueA,
        [EnumMember]
        CodeValueB,
        [EnumMember]
        CodeValueC,

        [EnumMember]
        CodeMarginA,
        [EnumMember]
        CodeMarginB,
        [EnumMember]
        CodeMarginC,

        [EnumMember]
        CodeRevenueA,
        [EnumMember]
        CodeRevenueB,
        [EnumMember]
        CodeRevenueC,

        [EnumMember]
        CodeCarryingCostA,
        [EnumMember]
        CodeCarryingCostB,
        [EnumMember]
        CodeCarryingCostC
    }

    /// <summary>
    /// Both members have explicit values, 0 and 1, so their numbers stay fixed even if the members
    /// are reordered.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum BankingIntegration
    {
        [EnumMember]
        Fluxpay = 0,
        [EnumMember]
        ICICIbank = 1
    }

    #endregion

    /// <summary>
    /// Holds two integer options marked DataMember. With no constructor, both start at 0 when built
    /// with new, and a deserialized payload lacking either one also leaves it at 0.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GeneralVoucherSettings
    {
        #region DataMembers

        /// <summary>
        /// Stored as a plain int rather than as the ARAP enum, so any value in int range is
        /// accepted and no enum member name is written for it.
        /// </summary>
        [DataMember]
        public int ARAPOptions { get; set; }

        [DataMember]
        public int ARAPBillAdj { get; set; }

        #endregion
    }
}
