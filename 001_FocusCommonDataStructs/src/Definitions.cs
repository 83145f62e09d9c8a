/*
 * Defines enums for product modules and their aliases, a bit-flag set of implemented modules,
 * filter operators with readable labels, recurrence units, rounding modes and flags naming value
 * groups to reload. There are no methods or state. The two flag enums use powers of two so that
 * several values combine into one number with bitwise OR.
 */
using System;
using System.Runtime.Serialization;
namespace Focus.Common.DataStructs
{
    #region Enumeration

    /// <summary>
    /// Primary members have explicit values 0 to 16, each with a Description label and EnumMember.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum Module
    {
        [EnumMember]
        [System.ComponentModel.Description("None")]
        None = 0,
        [EnumMember]
        [System.ComponentModel.Description("Master")]
        CoreMasters = 1,
        [EnumMember]
        [System.ComponentModel.Description("Financial Accounting")]
        CoreTransactions = 2,
        [EnumMember]
        [System.ComponentModel.Description("CRM")]
        CRM = 3,
        [EnumMember]
        [System.ComponentModel.Description("MRP")]
        MRP = 4,
        [EnumMember]
        [System.ComponentModel.Description("Quality")]
        Quality = 5,
        [EnumMember]
        [System.ComponentModel.Description("Fixed Assets")]
        FixAssets = 6,
        [EnumMember]
        [System.ComponentModel.Description("Maintenance")]
        Maintenance = 7,
        [EnumMember]
        [System.ComponentModel.Description("Payroll")]
        Payroll = 8,
        [EnumMember]
        [System.ComponentModel.Description("WMS")]
        WMS = 9,
        [EnumMember]
        [System.ComponentModel.Description("POS")]
        POS = 10,
        [EnumMember]
        [System.ComponentModel.Description("Win Tax")]
        WinTax = 11,
        [EnumMember]
        [System.ComponentModel.Description("TDS")]
        TDS = 12,
        [EnumMember]
        [System.ComponentModel.Description("ARMS")]
        ARMS = 13,
        [EnumMember]
        [System.ComponentModel.Description("Inventory")]
        Inventory = 14,
        [EnumMember]
        [System.ComponentModel.Description("Security")]
        Security = 15,
        [EnumMember]
        [System.ComponentModel.Description("Production")]
        Production = 16,
        /// <summary>
        /// These aliases add names, not values: Accounts, FocusAccounts and Finance are 2, while
        /// Common and FocusInventory are 14. None of them has a Description of its own.
        /// </summary>
        Accounts = CoreTransactions,
        FocusAccounts = CoreTransactions,
        Finance = CoreTransactions,
        Master = CoreMasters,
        FixedAssets = FixAssets,
        FocusInventory = Inventory,
        Common = Inventory,
        QC = Quality,
        Restaurant = POS,
        POSRestaurant = POS,
        /// <summary>
        /// Loyalty, Ledger and Reports take 20 to 22, leaving 17 to 19 unnamed.
        /// </summary>
        Loyalty = 20,
        Ledger = 21,
        Reports = 22,
    }

    /// <summary>
    /// Each member is a distinct power of two, so CoreMaster | CoreTransaction | POS = 0x1 + 0x2 +
    /// 0x400 = 0x403 (1027). A module is present when value &amp; flag is nonzero.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ModulesImplemented
    {
        CoreMaster = 0x1,
        CoreTransaction = 0x2,
        CRM = 0x4,
        MRP = 0x8,
        Quality = 0x10,
        FixedAsset = 0x20,
        Maintenance = 0x40,
        Payroll = 0x80,
        GST = 0x100,
        WMS = 0x200,
        POS = 0x400,
        WinTax = 0x800,
        TDS = 0x1000,
        AIM = 0x2000,

        Restaurant = 0x4000,
        VAT = 0x8000,
        MRP1 = 0x10000,
        MRP2 = 0x20000,
        WMS3PL = 0x40000,
        SubLedger = 0x80000,
        EInvoicing = 0x100000

    }

    /// <summary>
    /// Numbered 0 to 14 in the same order as RuleOperators; each member's label text sits in its
    /// DisplayText attribute.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum Operators
    {
        [DisplayText("Equal to")]
        [EnumMember]
        Equalto,
        [DisplayText("Not equal to")]
        [EnumMember]
        NotEqualto,
        [DisplayText("Less Than")]
        [EnumMember]
        LessThan,
        [DisplayText("Greater Than")]
        [EnumMember]
        GreaterThan,
        [DisplayText("Less than or equal to")]
        [EnumMember]
        LessThanOrEqualTo,
        [DisplayText("Greater than or equal to")]
        [EnumMember]
        GreaterThanOrEqualTo,
        [DisplayText("Is Present")]
        [EnumMember]
        IsPresent,
        [DisplayText("Is Not Present")]
        [EnumMember]
        IsNotPresent,
        [DisplayText("Is Blank")]
        [EnumMember]
        IsBlank,
        [DisplayText("Is Not Blank")]
        [EnumMember]
        IsNotBlank,
        [DisplayText("Begins With")]
        [EnumMember]
        BeginsWith,
        [DisplayText("Does Not Begins With")]
        [EnumMember]
        DoesNotBeginsWith,
        [DisplayText("Match Patern")]
        [EnumMember]
        MatchPatern,
        [DisplayText("Does Not Match Patern")]
        [EnumMember]
        DoesNotMatchPatern,
        [DisplayText("Negation")]
        [EnumMember]
        Negation
    }

    /// <summary>
    /// Byte-backed units in ascending size, from Minute = 0 to Year = 5.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum RecurrenceType : byte
    {
        [EnumMember]
        Minute,
        [EnumMember]
        Hour,
        [EnumMember]
        Day,
        [EnumMember]
        Week,
        [EnumMember]
        Month,
        [EnumMember]
        Year
    }

    /// <summary>
    /// None is 0, so an unset RoundingType means no rounding.
    /// </summary>
    [Serializable]
    public enum RoundingType
    {
        [System.ComponentModel.Description("None")]
        None,
        [System.ComponentModel.Description("Nearest")]
        Nearest,
        [System.ComponentModel.Description("Down")]
        Down,
        [System.ComponentModel.Description("Up")]
        Up
    }

    /// <summary>
    /// Powers of two, so Preferences | Core_Currency is 5 and all six together are 63. No member is
    /// 0.
    /// </summary>
    public enum ReloadValsSocket
    {
        Preferences = 1,
        DocumentPreferences = 2,
        Core_Currency = 4,
        ExternalModules = 8,
        BuyerPriceBook = 16,
        SellerPriceBook = 32
    }

    #endregion
}
