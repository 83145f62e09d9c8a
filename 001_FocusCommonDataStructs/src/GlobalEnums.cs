using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{

    /// <summary>
    /// Values are implicit and follow declaration order, from None = 0 to TrustReceipt = 39, so
    /// inserting or reordering members changes every stored number after that point. None and
    /// CashPettyCash have no Description, so code reading that attribute finds none for them.
    /// </summary>
    public enum AccountTypes : byte
    {
        /// <summary>
        /// Enum EnumMember for None
        /// </summary>
        [EnumMember]
        None,
        /// <summary>
        /// Enum EnumMember for Cash
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Cash")]
        Cash,
        /// <summary>
        /// Enum EnumMember for Bank
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Bank")]
        Bank,
        /// <summary>
        /// Enum EnumMember for Sales
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Sales")]
        Sales,
        /// <summary>
        /// Enum EnumMember for Purchases
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Purchases")]
        Purchases,
        /// <summary>
        /// Enum EnumMember for Customer
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Customer")]
        Customer,
        /// <summary>
        /// Enum EnumMember for Vendor
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Vendor")]
        Vendor,
        /// <summary>
        /// Enum EnumMember for CustomerVendor
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Customer/Vendor")]
        CustomerVendor,
        /// <summary>
        /// Enum EnumMember for Assets
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Assets")]
        Assets,
        /// <summary>
        /// Enum EnumMember for Liabilities
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Liabilities")]
        Liabilities,
        /// <summary>
        /// Enum EnumMember for Income
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Income")]
        Income,
        /// <summary>
        /// Enum EnumMember for Expenses
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Expenses")]
        Expenses,
        /// <summary>
        /// Enum EnumMember for PettyCashExpenses
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Petty Cash Expenses")]
        PettyCashExpenses,
        /// <summary>
        /// Enum EnumMember for TravelAndEntertainmentExpenses
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Travel & Entertainment expenses")]
        TravelAndEntertainmentExpenses,
        /// <summary>
        /// Enum EnumMember for SellingExpenses
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Selling Expenses")]
        SellingExpenses,
        /// <summary>
        /// Enum EnumMember for ManufacturingExpenses
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Manufacturing Expenses")]
        ManufacturingExpenses,
        /// <summary>
        /// Enum EnumMember for TDS
        /// </summary>
        [EnumMember, System.ComponentModel.Description("TDS")]
        TDS,
        /// <summary>
        /// Enum EnumMember for TaxesPayable
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Taxes Payable")]
        TaxesPayable,
        /// <summary>
        /// Enum EnumMember for GeneralAndAdministration
        /// </summary>
        [EnumMember, System.ComponentModel.Description("General AndAdministration")]
        GeneralAndAdministration,
        /// <summary>
        /// Enum EnumMember for DepreciationAndAmortization
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Depreciation And Amortization")]
        DepreciationAndAmortization,
        /// <summary>
        /// Enum EnumMember for OtherExpenses
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Other Expenses")]
        OtherExpenses,
        /// <summary>
        /// Enum EnumMember for Control
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Control")]
        Control,
        /// <summary>
        /// Enum EnumMember for Cost
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Cost")]
        Cost,
        /// <summary>
        /// Enum EnumMember for TreasuryStock
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Treasury Stock")]
        TreasuryStock,
        /// <summary>
        /// Enum EnumMember for ShortTermInvestments
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Short Term Investments")]
        ShortTermInvestments,
        /// <summary>
        /// Enum EnumMember for RevenuesNotProducingWorkingCapital
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Revenues Not Producing Working Capital")]
        RevenuesNotProducingWorkingCapital,
        /// <summary>
        /// Enum EnumMember for SinkingFundPayable
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Sinking Fund Payable")]
        SinkingFundPayable,
        /// <summary>
        /// Enum EnumMember for SalesReturnsAndDiscounts
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Sales Returns And Discounts")]
        SalesReturnsAndDiscounts,
        /// <summary>
        /// Enum EnumMember for PropertyPlantAndEquipment
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Property Plant And Equipment")]
        PropertyPlantAndEquipment,
        /// <summary>
        /// Enum EnumMember for ProjectOperationExpense
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Project Operation Expense")]
        ProjectOperationExpense,
        /// <summary>
        /// Enum EnumMember for PreferredDividends
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Preferred Dividends")]
        PreferredDividends,
        /// <summary>
        /// Enum EnumMember for Prospect
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Prospects")]
        Prospect,
        /// <summary>
        /// Enum EnumMember for Inventory
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Inventory")]
        Inventory,
        /// <summary>
        /// Enum EnumMember for FixedAssets
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Fixed Assets")]
        FixedAssets,
        /// <summary>
        /// Enum EnumMember for TradingAccount
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Trading Account")]
        TradingAccount,
        /// <summary>
        /// Enum EnumMember for CashPettyCash
        /// </summary>
        [EnumMember]
        CashPettyCash,
        /// <summary>
        /// Enum EnumMember for Employee
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Employee")]
        Employee,
        /// <summary>
        /// Enum EnumMember for AssetsLiabilities
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Assets / Liabilities")]
        AssetsLiabilities,
        /// <summary>
        /// Enum EnumMember for IncomeExpense
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Income / Expense")]
        IncomeExpense,
        /// <summary>
        /// Enum EnumMember for TrustReceipt
        /// </summary>
        [EnumMember, System.ComponentModel.Description("Trust Receipt Account")]
        TrustReceipt
    }

    /// <summary>
    /// Implicit values: Desktop 0, Web 1, Mobile 2, API 3.
    /// </summary>
    public enum ActionSource : byte
    {
        Desktop,
        Web, /* Focus.Mobile Authentication */
        Mobile, /* Focus.Mobile Authentication */
        API
    }

    /// <summary>
    /// Under [DataContract] an enum value travels by member name, so renaming a member breaks
    /// exchanged data. Its number, ADD 0 through REPLACE 3, matters wherever it is stored as a
    /// byte.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ActionType : byte
    {
        [EnumMember]
        ADD,
        [EnumMember]
        REMOVE,
        [EnumMember]
        RESET,
        [EnumMember]
        REPLACE
    }

    /// <summary>
    /// Day 0 through Second 5. Hour, Minute and Second are 3, 4 and 5 here but 0, 1 and 2 in AddTime, so
    /// convert between the two by name rather than by casting.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum AddDateTime : byte
    {
        [EnumMember]
        Day,
        [EnumMember]
        Month,
        [EnumMember]
        Year,
        [EnumMember]
        Hour,
        [EnumMember]
        Minute,
        [EnumMember]
        Second
    }

    [Serializable]
    [DataContract]
    public enum AddTime : byte
    {
        [EnumMember]
        Hour,
        [EnumMember]
        Min,
        [EnumMember]
        Sec
    }

    [Serializable]
    [DataContract]
    public enum AddressType : byte
    {
        [EnumMember]
        Assembly,
        [EnumMember]
        URL
    }


    /// <summary>
    /// Info 0 through Reject 5 in declaration order, so reordering changes stored numbers even
    /// though data-contract names stay the same.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum AlertPurpose : byte
    {
        [EnumMember]
        Info,
        [EnumMember]
        View,
        [EnumMember]
        Authorization,
        [EnumMember]
        Save,
        [EnumMember]
        ConvertMaturedPDC,
        [EnumMember]
        Reject
    }

    /// <summary>
    /// Numbers are explicit and 1 is skipped. Casting 1 to AlertStatus gives an unnamed value, for
    /// which Enum.IsDefined is false and ToString returns "1".
    /// </summary>
    [Serializable]
    [DataContract]
    public enum AlertStatus
    {
        [EnumMember]
        Open = 0,
        [EnumMember]
        Close = 2,
        [EnumMember]
        Suspend = 3,
        [EnumMember]
        UnRead = 4,
        [EnumMember]
        Deleted = 5
    }


    /// <summary>
    /// Implicit byte values run from ReloadMenus 0 to OpenProductQuery 12. New events go at the end
    /// to keep the existing numbers.
    /// </summary>
    public enum AplicationEvents : byte
    {
        ReloadMenus,
        Maximize,
        Restore,
        AddInNewTab,
        AddMaster,
        Logout,
        OpenCompany,
        AddTab,
        OpenReport,
        OpenVoucher,
        ShutDown,
        OpenPendingVoucher,
        OpenProductQuery
    }

    public enum AuditActionType : byte
    {
        Start,
        End
    }

    public enum AuditType : byte
    {
        Transactions,
        Masters
    }

    /// <summary>
    /// Implicit values 0 to 3 in declaration order.
    /// </summary>
    public enum AverageRateType : byte
    {
        QtyRateByInvTag,
        QtyByInvTagRateOverall,
        QtyRateOverall,
        QtyByInvTagRatēByFaTag
    }

    

    /// <summary>
    /// Every value is explicit, 0 through 15, so reordering members does not change stored codes.
    /// Spaces through BarCode3 continue the same numbering as 9 to 15.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum BarCodeField : byte
    {
        /// <summary>
        /// BarCode field Batches
        /// </summary>
        Batches = 0,
        /// <summary>
        /// BarCode field Gross
        /// </summary>
        Gross = 1,
        /// <summary>
        /// BarCode field Quantity
        /// </summary>
        Quantity = 2,
        /// <summary>
        /// BarCode field Rates
        /// </summary>
        Rates = 3,
        /// <summary>
        /// BarCode field Product Name
        /// </summary>
        ProductName = 4,
        /// <summary>
        /// BarCode field ProductCode
        /// </summary>
        ProductCode = 5,
        /// <summary>
        /// BarCode field ProductId
        /// </summary>
        ProductId = 6,
        /// <summary>
        /// BarCode field RMA
        /// </summary>
        RMA = 7,
        /// <summary>
        /// BarCode field Units
        /// </summary>
        Units = 8,
        Spaces = 9,
        Slash = 10,
        Minus = 11,
        Underscore = 12,
        BarCode1 = 13,
        BarCode2 = 14,
        BarCode3 = 15
    }

    /// <summary>
    /// PDCMASK covers bits 0 to 29 and PDCBALANCEBIT is bit 30, so they do not overlap. For
    /// 0x40002005, value &amp; PDCMASK is 0x2005 and value &amp; PDCBALANCEBIT is non-zero. BRSBIT
    /// is bit 13, inside PDCMASK, so masking keeps it.
    /// </summary>
    public enum BitFlags
    {
        PDCBALANCEBIT = 0x40000000,

        PDCMASK = 0x3FFFFFFF,

        BRSBIT = 0x2000,
    }


    /// <summary>
    /// All 0, Debit 1, Credit 2.
    /// </summary>
    public enum BalanceType : byte
    {
        All,
        Debit,
        Credit
    }


    #region CColoumnAlign
    /// <summary>
    /// int values 0, 1, 2 in declaration order.
    /// </summary>
    [Serializable]
    public enum CColAlign : int
    {
        DT_LEFT = 0,
        DT_CENTER,
        DT_RIGHT
    }

    #endregion CColoumnAlign

    #region CalendarDay
    /// <summary>
    /// Starts at 20 and runs to YearToDate = 32. CalendarMonth uses 10 to 14 and CalendarWeek 15 to
    /// 19, so the ranges do not overlap and one int shows which enum it belongs to: 17 is NextWeek,
    /// 31 is MonthToDate.
    /// </summary>
    public enum CalendarDay : int
    {
        /// <summary>
        /// Description supplies display text, but Enum.ToString still returns the member name, e.g.
        /// "Previous7Days" rather than "Previous 7 Days".
        /// </summary>
        [System.ComponentModel.Description("Today")]
        Today = 20,
        [System.ComponentModel.Description("Yesterday")]
        Yesterday,
        [System.ComponentModel.Description("Tomorrow")]
        Tomorrow,
        [System.ComponentModel.Description("Previous 7 Days")]
        Previous7Days,
        [System.ComponentModel.Description("Previous 30 Days")]
        Previous30Days,
        [System.ComponentModel.Description("Previous 60 Days")]
        Previous60Days,
        [System.ComponentModel.Description("Previous 90 Days")]
        Previous90Days,
        [System.ComponentModel.Description("Next 7 Days")]
        Next7Days,
        [System.ComponentModel.Description("Next 30 Days")]
        Next30Days,
        [System.ComponentModel.Description("Next 60 Days")]
        Next60Days,
        [System.ComponentModel.Description("Next 90 Days")]
        Next90Days,
        [System.ComponentModel.Description("Month to date")]
        MonthToDate,
        [System.ComponentModel.Description("Year to date")]
        YearToDate
    }
    #endregion CalendarDay

    #region CalendarMonth
    /// <summary>
    /// CurrentMonth 10 through CurrentAndPrevoiusMonth 14. A sixth member would take 15 and collide
    /// with CalendarWeek.CurrentWeek.
    /// </summary>
    public enum CalendarMonth : int
    {
        /// <summary>
        /// Current Month
        /// </summary>
        [System.ComponentModel.Description("Current Month")]
        CurrentMonth = 10,
        /// <summary>
        /// Previous Month
        /// </summary>
        [System.ComponentModel.Description("Prevoius Month")]
        PrevoiusMonth,
        /// <summary>
        /// Next Month
        /// </summary>
        [System.ComponentModel.Description("Next Month")]
        NextMonth,
        /// <summary>
        /// Current and Next Month
        /// </summary>
        [System.ComponentModel.Description("Current and Next Month")]
        CurrentAndNextMonth,
        /// <summary>
        /// Current and Previous Month
        /// </summary>
        [System.ComponentModel.Description("Current and Prevoius Month")]
        CurrentAndPrevoiusMonth
    }
    #endregion CalendarMonth

    #region CalendarType
    /// <summary>
    /// Explicit values 0 to 4. None = 0 is also what an unset field holds.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum CalendarType : byte
    {
        /// <summary>
        /// Nothing
        /// </summary>
        [EnumMember]
        None = 0,
        /// <summary>
        /// Gregorean
        /// </summary>
        [EnumMember]
        Gregorean = 1,
        /// <summary>
        /// Hijri
        /// </summary>
        [EnumMember]
        Hijri = 2,
        /// <summary>
        /// Shamsi
        /// </summary>
        [EnumMember]
        Shamsi = 3,
        /// <summary>
        /// Nepali
        /// </summary>
        [EnumMember]
        Nepali = 4,
        Islamic = Hijri,
        Arabic = Hijri,
        Persian = Shamsi,
    }
    #endregion CalendarType

    #region CalendarWeek
    /// <summary>
    /// CurrentWeek 15 through CurrentAndPrevoiusWeek 19. A sixth member would take 20, the value of
    /// CalendarDay.Today.
    /// </summary>
    public enum CalendarWeek : int
    {
        /// <summary>
        /// Current Week
        /// </summary>
        [System.ComponentModel.Description("Current Week")]
        CurrentWeek = 15,
        /// <summary>
        /// Prevoius Week
        /// </summary>
        [System.ComponentModel.Description("Prevoius Week")]
        PrevoiusWeek,
        /// <summary>
        /// Next Week
        /// </summary>
        [System.ComponentModel.Description("Next Week")]
        NextWeek,
        /// <summary>
        /// Current and Next Week
        /// </summary>
        [System.ComponentModel.Description("Current and Next Week")]
        CurrentAndNextWeek,
        /// <summary>
        /// Current and Prevoius Week
        /// </summary>
        [System.ComponentModel.Description("Current and Prevoius Week")]
        CurrentAndPrevoiusWeek
    }
    #endregion CalendarWeek
}
