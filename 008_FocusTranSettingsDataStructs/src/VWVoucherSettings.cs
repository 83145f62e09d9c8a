/*
 * Gathers the full setup of one voucher type into a single data-contract object. It holds the
 * document, miscellaneous and inventory sections, formulas, series, screen and voucher fields,
 * panels, triggers, views, rules, the linked previous and next vouchers, and reports. No
 * constructor runs, so every object and array member starts null and callers must handle null
 * before indexing.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [Serializable]
    [DataContract]
    public class VWVoucherSettings
    {
        #region DataMembers

        [DataMember]
        public int VoucherType { get; set; }

        [DataMember]
        public VWDocument Documents { get; set; }

        [DataMember]
        public VWMiscellenous Misc { get; set; }

        [DataMember]
        public VWInventory Inventory { get; set; }

        [DataMember]
        public VWIntraCompany IntraCompExportFlds { get; set; }

        [DataMember]
        public int RateFormulaBehaviour { get; set; }

        /// <summary>
        /// The formulas and the restriction message are kept as strings; this class neither parses
        /// nor checks them.
        /// </summary>
        [DataMember]
        public string RateFormula { get; set; }

        [DataMember]
        public string QtyFormula { get; set; }

        [DataMember]
        public string RestrictFormula { get; set; }

        [DataMember]
        public string RestrictFormulaMessage { get; set; }

        /// <summary>
        /// WarnAndStop is a byte, so its codes are limited to 0 through 255.
        /// </summary>
        [DataMember]
        public byte WarnAndStop { get; set; }

        [DataMember]
        public VWVoucherSeries[] VoucherSeries { get; set; }

        /// <summary>
        /// ScreenFields and VoucherFields share the VWVoucherFields type but are separate arrays;
        /// filling one leaves the other untouched.
        /// </summary>
        [DataMember]
        public VWVoucherFields[] ScreenFields { get; set; }

        [DataMember]
        public VWVoucherFields[] VoucherFields { get; set; }

        [DataMember]
        public int iMaxScreenFooterMap { get; set; }

        [DataMember]
        public int iMaxScreenBodyMap { get; set; }

        [DataMember]
        public VWVoucherPanels[] VoucherPanels { get; set; }

        [DataMember]
        public VWVoucherTriggers[] VoucherTriggers { get; set; }

        [DataMember]
        public VWViews[] VoucherViews { get; set; }

        [DataMember]
        public ExternalModules[] ArrExternalModules { get; set; }

        [DataMember]
        public VWVoucherTree VTree { get; set; }
        
        [DataMember]
        public Focus.Common.DataStructs.IdNamePair[] ArrDefaultFlds { get; set; }

        [DataMember]
        public VWHirePurchase VoucherHP { get; set; }

        [DataMember]
        public Focus.Masters.DataStructs.Rules[] ArrVoucherRules { get; set; }

        [DataMember]
        public Focus.Masters.DataStructs.Rules[] ArrViewRules { get; set; }

        [DataMember]
        public bool UsedAsBase { get; set; }

        [DataMember]
        public bool IsAuthDefined { get; set; }

        [DataMember]
        public Focus.Common.DataStructs.IdNamePair[] PrevVouchers { get; set; }

        [DataMember]
        public Focus.Common.DataStructs.IdNamePair[] NextVouchers { get; set; }

        [DataMember]
        public VoucherReport[] VoucherReports { get; set; }

        /// <summary>
        /// Without DataMember, DataContractSerializer leaves VoucherScheme out, so it is null after
        /// a data-contract round trip; serialization through [Serializable] still includes it.
        /// </summary>
        public VoucherScheme VoucherScheme { get; set; }

        #endregion
    }
}
