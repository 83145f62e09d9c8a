/*
 * Declares enumerations used by master and authorization settings. Most carry DataContract and
 * EnumMember, so the data-contract serializer writes them by member name; AccountFilter,
 * AuthorizationDefType and AuthorizationTypes carry neither. Several set explicit values that skip
 * numbers or run out of declaration order, so stored numbers must be read against the declared
 * values, not by position.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// All is 3, which equals BalanceSheet | ProfitLoss bitwise, though the enum has no Flags
    /// attribute; no member is 0, so a default AccountFilter matches none of them.
    /// </summary>
    public enum AccountFilter
    {
        BalanceSheet = 1,
        ProfitLoss = 2,
        All = 3
    }

    /// <summary>
    /// Backed by byte with implicit values Transaction 0, Base 1, Local 2 and All 3, so a default
    /// value is Transaction.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum AgeingCurrencytype : byte
    {
        [EnumMember]
        Transaction,
        [EnumMember]
        Base,
        [EnumMember]
        Local,
        [EnumMember]
        All
    }

    /// <summary>
    /// Each member carries a Description text beside its name. Values 0 to 33 are explicit, and the
    /// unnumbered members count on from FixedAssets: TradingAccount is 34, CashPettyCash 35,
    /// Employee 36, AssetsLiabilities 37, IncomeExpense 38 and TrustReceipt 39. Inserting a member
    /// among those shifts every later one.
    /// </summary>
    [DataContract]
    [Serializable]
    public enum AccountType
    {
        /// <summary>
        /// None
        /// </summary>
        [EnumMember, Description("None")]
        None = 0,

        /// <summary>
        /// Cash
        /// </summary>
        [EnumMember, Description("Cash")]
        Cash = 1,
        /// <summary>
        /// Bank
        /// </summary>
        [EnumMember, Description("Bank")]
        Bank = 2,
        /// <summary>
        /// Sales
        /// </summary>
        [EnumMember, Description("Sales")]
        Sales = 3,
        /// <summary>
        /// Purchases
        /// </summary>
        [EnumMember, Description("Purchases")]
        Purchases = 4,
        /// <summary>
        /// Customer
        /// </summary>
        [EnumMember, Description("Customer")]
        Customer = 5,
        /// <summary>
        /// Vendor
        /// </summary>
        [EnumMember, Description("Vendor")]
        Vendor = 6,
        /// <summary>
        /// Customer_or_Vendor
        /// </summary>
        [EnumMember, Description("Customer/Vendor")]
        CustomerOrVendor = 7,
        /// <summary>
        /// Assets
        /// </summary>
        [EnumMember, Description("Assets")]
        Assets = 8,
        /// <summary>
        /// Liabilities
        /// </summary>
        [EnumMember, Description("Liabilities")]
        Liabilities = 9,
        /// <summary>
        /// Income
        /// </summary>
        [EnumMember, Description("Income")]
        Income = 10,
        /// <summary>
        /// Expenses
        /// </summary>
        [EnumMember, Description("Expenses")]
        Expenses = 11,
        /// <summary>
        /// PettyCashExpenses
        /// </summary>
        [EnumMember, Description("Petty Cash Expenses")]
        PettyCashExpenses = 12,
        /// <summary>
        /// TravelAndEntertainmentExpenses
        /// </summary>
        [EnumMember, Description("Travel And Entertainment Expenses")]
        TravelAndEntertainmentExpenses = 13,
        /// <summary>
        /// SellingExpenses
        /// </summary>
        [EnumMember, Description("Selling Expenses")]
        SellingExpenses = 14,
        /// <summary>
        /// ManufacturingExpenses
        /// </summary>
        [EnumMember, Description("Manufacturing Expenses")]
        ManufacturingExpenses = 15,
        /// <summary>
        /// TDS
        /// </summary>
        [EnumMember, Description("TDS")]
        TDS = 16,
        /// <summary>
        /// Taxes_Payable
        /// </summary>
        [EnumMember, Description("Taxes Payable")]
        TaxesPayable = 17,
        /// <summary>
        /// GeneralAndAdministration
        /// </summary>
        [EnumMember, Description("General And Administration")]
        GeneralAndAdministration = 18,
        /// <summary>
        /// DepreciationAndAmortization
        /// </summary>
        [EnumMember, Description("Depreciation And Amortization")]
        DepreciationAndAmortization = 19,
        /// <summary>
        /// OtherExpenses
        /// </summary>
        [EnumMember, Description("Other Expenses")]
        OtherExpenses = 20,
        /// <summary>
        /// Control
        /// </summary>
        [EnumMember, Description("Control")]
        Control = 21,
        /// <summary>
        /// Cost
        /// </summary>
        [EnumMember, Description("Cost")]
        Cost = 22,
        /// <summary>
        /// TreasuryStock
        /// </summary>
        [EnumMember, Description("Treasury Stock")]
        TreasuryStock = 23,
        /// <summary>
        /// ShortTermInvestment
        /// </summary>
        [EnumMember, Description("Short Term Investment")]
        ShortTermInvestment = 24,
        /// <summary>
        /// RevenuesNotProducingWorkingCapital
        /// </summary>
        [EnumMember, Description("Revenues Not Producing Working Capital")]
        RevenuesNotProducingWorkingCapital = 25,
        /// <summary>
        /// SinkingFundPayable
        /// </summary>
        [EnumMember, Description("Sinking Fund Payable")]
        SinkingFundPayable = 26,
        /// <summary>
        /// SalesReturnsAndDiscounts
        /// </summary>
        [EnumMember, Description("Sales Returns And Discounts")]
        SalesReturnsAndDiscounts = 27,
        /// <summary>
        /// PropertyPlantAndEquipment
        /// </summary>
        [EnumMember, Description("Property Plant And Equipment")]
        PropertyPlantAndEquipment = 28,
        /// <summary>
        /// ProjectOperationExpense
        /// </summary>
        [EnumMember, Description("Project Operation Expense")]
        ProjectOperationExpense = 29,
        /// <summary>
        /// PreferredDividends
        /// </summary>
        [EnumMember, Description("Preferred Dividends")]
        PreferredDividends = 30,
        /// <summary>
        /// Prospect
        /// </summary>
        [EnumMember, Description("Prospect")]
        Prospect = 31,
        /// <summary>
        /// Inventory
        /// </summary>
        [EnumMember, Description("Inventory")]
        Inventory = 32,
        /// <summary>
        /// Fixed_Assets
        /// </summary>
        [EnumMember, Description("Fixed Assets")]
        FixedAssets = 33,
        /// <summary>
        /// Trading
        /// </summary>
        [EnumMember, Description("Trading Account")]
        TradingAccount,
        /// <summary>
        /// Cash/Petty Cash
        /// </summary>
        [EnumMember, Description("Cash/Petty Cash Account")]
        CashPettyCash,
        /// <summary>
        /// Employee
        /// </summary>
        [EnumMember, Description("Employee")]
        Employee,
        /// <summary>
        /// Assets/Liabilities
        /// </summary>
        [EnumMember, Description("Assets/Liabilities")]
        AssetsLiabilities,
        /// <summary>
        /// Income/Expense
        /// </summary>
        [EnumMember, Description("Income/Expense")]
        IncomeExpense,
        /// <summary>
        /// Trust Receipt
        /// </summary>
        [EnumMember, Description("Trust Receipt Account")]
        TrustReceipt,
        /// <summary>
        /// Expense, OtherExpense and CostOfGoodsSold are aliases that share the values 11, 20 and
        /// 22 with Expenses, OtherExpenses and Cost, so they compare equal, and ToString on such a
        /// value may return either name.
        /// </summary>
        Expense = Expenses,
        OtherExpense = OtherExpenses,
        CostOfGoodsSold = Cost,
        /// <summary>
        /// OtherIncome 40 and AdditionalCost 41 follow TrustReceipt's implicit 39; like the aliases
        /// above, they carry no EnumMember attribute, so they are not part of the data contract.
        /// </summary>
        OtherIncome = 40,
        AdditionalCost = 41,
    }

    /// <summary>
    /// Members are 0 to 3 and EnumMember sets no Value, so the serialized text is the member name
    /// exactly as written, including the lower-case user.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum AlertsType
    {
        [EnumMember]
        user = 0,
        [EnumMember]
        Role = 1,
        [EnumMember]
        Hirarchy = 2,
        [EnumMember]
        LoggedInUser = 3
    }

    /// <summary>
    /// Has implicit values 0 and 1, so reordering the two members swaps their stored numbers.
    /// </summary>
    public enum AuthorizationDefType
    {
        wndMasterAuthorizationDefinition,
        wndTransactionAuthorizationDefinition
    }

    /// <summary>
    /// Numbered 1 to 8, so 0, the default of an unset field, is not a named member.
    /// </summary>
    public enum AuthorizationTypes
    {
        Masters = 1,
        Transaction = 2,
        Pricebook = 3,
        Budget = 4,
        FixedAsset = 5,
        Forms = 6,
        QualityControl = 7,
        Production = 8 
    }

    /// <summary>
    /// Values run 0 to 4 with None at 0, so an unset value reads as None.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum CharecterCasing
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Upper = 1,
        [EnumMember]
        Lower = 2,
        [EnumMember]
        Proper = 3, 
        [EnumMember]
        Sentence = 4
    }

    /// <summary>
    /// None is 0, the default for an unset field, and Value, Field and Formula follow as 1 to 3.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum CompareWith
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Value = 1,
        [EnumMember]
        Field = 2,
        [EnumMember]
        Formula = 3
    }

    /// <summary>
    /// Only is 0, so a default value is Only rather than And or Or.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ConjunctionType
    {
        [EnumMember]
        Only = 0,
        [EnumMember]
        And = 1,
        [EnumMember]
        Or = 2
    }

    /// <summary>
    /// Numbered 0 to 5 in declaration order, with None at 0.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ControlBehaviourType
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        PasswordField = 1,
        [EnumMember]
        Selection = 2,
        [EnumMember]
        AutoComplete = 3,
        [EnumMember]
        MultiLine = 4,
        [EnumMember]
        Incremental = 5
    }

    /// <summary>
    /// Explicit values are neither sequential nor in declaration order: NONE 0, NOW 1, DAY_CURRENT
    /// 20, DAY_PREVIOUS 29, DAY_NEXT 30, WEEK_NEXT 25, MONTH_NEXT 19 and MONTH_FIRST_DATE 56.
    /// Sorting by value or testing a numeric range therefore does not follow the listing, and
    /// stored numbers have to match these exact values.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum DateTimeDefaultValues
    {
        /// <summary>
        /// Each Description repeats the member name with a space for each underscore, so
        /// DAY_CURRENT has the Description DAY CURRENT.
        /// </summary>
        [EnumMember, Description("NONE")]
        NONE = 0,

        [EnumMember, Description("NOW")]
        NOW = 1,

        [EnumMember, Description("DAY CURRENT")]
        DAY_CURRENT = 20,

        [EnumMember, Description("DAY PREVIOUS")]
        DAY_PREVIOUS = 29,

        [EnumMember, Description("DAY NEXT")]
        DAY_NEXT = 30,

        [EnumMember, Description("WEEK NEXT")]
        WEEK_NEXT = 25,

        [EnumMember, Description("MONTH NEXT")]
        MONTH_NEXT = 19,

        [EnumMember, Description("MONTH FIRST DATE")]
        MONTH_FIRST_DATE = 56
    }
}
