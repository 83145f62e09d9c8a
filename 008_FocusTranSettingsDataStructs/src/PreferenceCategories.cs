using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    /// <summary> 
    /// Represents the categories of preferences available for User Preferences management. 
    /// </summary>
    [Serializable]
    [DataContract]
    public enum PreferenceCategories
    {
        /// <summary> Maps to the Tag preferences category. </summary>
        [EnumMember]
        Tag = 0,
        /// <summary> Maps to the Accounts preferences category. </summary>
        [EnumMember]
        Accounts = 1,
        /// <summary> Maps to the Budgets preferences category. </summary>
        [EnumMember]
        Budgets = 2,
        /// <summary> Maps to the ARAP preferences category. </summary>
        [EnumMember]
        ARAP = 3,
        /// <summary> Maps to the Misc preferences category. </summary>
        [EnumMember]
        Misc = 4,
        /// <summary> Maps to the PDC preferences category. </summary>
        [EnumMember]
        PDC = 5,
        /// <summary> Maps to the Items preferences category. </summary>
        [EnumMember]
        Inventory = 6,
        /// <summary> Maps to the Items batch preferences category. </summary>
        [EnumMember]
        InventoryBatchNumber = 7,
        /// <summary> Maps to the Items bins preferences category. </summary>
        [EnumMember]
        Bins = 8,
        /// <summary> Maps to the Hire Purchase preferences category. </summary>
        [EnumMember]
        HirePurchase = 9,
        /// <summary> Maps to the Quotation Analysis preferences category. </summary>
        [EnumMember]
        QuotationAnalysis = 10,
        /// <summary> Maps to the Print preferences category. </summary>
        [EnumMember]
        Print = 11,
        /// <summary> Maps to the Internet preferences category. </summary>
        [EnumMember]
        Internet = 12,
        /// <summary> Maps to the Mail server preferences category. </summary>
        [EnumMember]
        MailSettings = 13,
        /// <summary> Maps to the ABC Analysis preferences category. </summary>
        [EnumMember]
        ABCAnalysis = 14,
        /// <summary> Maps to the InternetRefreshNode preferences category. </summary>
        [EnumMember]
        InternetRefreshNode = 15,
        /// <summary> Maps to the Master preferences category. </summary>
        [EnumMember]
        Masters = 16,
        /// <summary> Maps to the ExternalModule preferences category. </summary>
        [EnumMember]
        ExternalModule = 17,
        /// <summary> Maps to the Information preferences category. </summary>
        [EnumMember]
        Info = 18,
        // <summary> Maps to the Production Preferences category. </summary>
        [EnumMember]
        Production = 19,
        // <summary> Maps to the MRP Preferences category. </summary>
        [EnumMember]
        MRP = 20,
        /// <summary> Maps to the Quality Control Preferences category. </summary>
        [EnumMember]
        QualityControl = 21,
        /// <summary> Maps to the Fixed Assets preferences category. </summary>
        [EnumMember]
        FixedAssets = 22,
        /// <summary> Maps to the Template Directories preferences category. </summary>
        [EnumMember]
        TemplateDirectories = 23,
        /// <summary> Maps to the Data management preferences category. </summary>
        [EnumMember]
        DataManagement = 24,
        /// <summary> Maps to the VAT preferences category. </summary>
        [EnumMember]
        VAT = 25,
        /// <summary> Maps to the GST preferences category. </summary>
        [EnumMember]
        GST = 26,
        /// <summary> Maps to the TDS preferences category. </summary>
        [EnumMember]
        TDS = 27,
        /// <summary> Maps to the POS preferences category. </summary>
        [EnumMember]
        POS = 28,
        /// <summary> Maps to the AutoIndent preferences category. </summary>
        [EnumMember]
        AutoIndent = 29,
        /// <summary> Maps to the RMA preferences category. </summary>
        [EnumMember]
        RMA = 30,
        /// <summary> Maps to the Currencies preferences category. </summary>
        [EnumMember]
        Currencies = 31,
        /// <summary> Maps to the Work Flow Definiton preferences category. </summary>
        [EnumMember]
        WorkFlowDef = 32,
        /// <summary> Maps to the InternetSync preferences category. </summary>
        [EnumMember]
        InternetSync = 33,
        /// <summary> Maps to the RFID preferences category. </summary>
        [EnumMember]
        RFID = 34,
        /// <summary> Maps to the WMS preferences category. </summary>
        [EnumMember]
        WMS = 35,
        /// <summary> Maps to the LetterOfCredit preferences category. </summary>
        [EnumMember]
        LetterOfCredit = 36,
        /// <summary> Maps to the PronghornSettings preferences category. </summary>
        [EnumMember]
        PronghornSettings = 37,
        /// <summary> Maps to the keyboardShortcuts preferences category. </summary>
        [EnumMember]
        ShortcutKeys = 100,
        /// <summary>
        /// Declaration order is not numeric order here. ShortcutKeys is 100, and the members after
        /// it continue from 38 (AISettings) through 42. Iterating with Enum.GetValues returns
        /// values sorted by number, so ShortcutKeys comes last. Any new category must take a number
        /// not already used, including 100.
        /// </summary>
        [EnumMember]
        AISettings = 38,
        /// <summary> Maps to the WhatsApp preferences category. </summary>
        [EnumMember]
        WhatsApp = 39,
        /// <summary> Maps to the BankIntegration preferences category. </summary>
        [EnumMember]
        BankingIntegration = 40,
        /// <summary> Maps to the DocumentStorage preferences category. </summary>
        [EnumMember]
        DocumentStorage = 41,
        /// <summary> Maps to the ESigning preferences category. </summary>
        [EnumMember]
        ESigning = 42,
        Budget = Budgets,
    }
}
