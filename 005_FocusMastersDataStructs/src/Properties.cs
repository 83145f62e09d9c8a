/*
 * Properties gathers on/off flags and small numeric settings as serializable data-member
 * properties, all starting at false or zero. ProductAttributes wraps a list of ProdAttributes
 * entries that callers append to. Neither type does more than get, set and append.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// DataContractSerializer builds instances without running this constructor or the field
    /// initializers. Members absent from incoming data therefore hold CLR defaults, which here
    /// match the declared false and zero values.
    /// </summary>
    [DataContract]
    [Serializable()]
    public class Properties
    {
        /// <summary>
        /// Private backing fields carry no DataMember attribute, so data-contract serialization
        /// writes these values under the public property names below.
        /// </summary>
        private Int16 m_iDisplayCreditTotal = 0;
        private bool m_bShowAcctSummary = false;
        private bool m_bClubTranOfSameName = false;
        private bool m_bHideItemsUnderGrpInReports = false;
        private bool m_bClubTranOfGrpWhenDispInLedger = false;
        private Int16 m_Consolidationoftransactions = 0;
        private bool m_SuspendCreditLimit = false;
        private bool m_bDontMaintainStockbyBatch = false;
        private bool m_bInputBreakupofQuantitiesForEachCategories = false;
        private bool m_bDontMaintainStocksByRMA = false;
        private bool m_bDonotPrintInBill = false;
        private bool m_bNotAllowedforHomeDelivery = false;


        private bool m_bStarProduct = false;
        private bool m_bDonotUpdateStock = false;
        private bool m_bDoNotInputBin = false;

        private short m_InventoryAllocation = 0;
        private bool m_IgnoreFractionInQty = false;

        /// <summary>
        /// Reassigns the same false and zero values the field initializers give;
        /// m_InventoryAllocation, m_IgnoreFractionInQty and the auto-properties rely on their
        /// initializers or CLR defaults alone.
        /// </summary>
        public Properties()
        {
            m_iDisplayCreditTotal = 0;
            m_bShowAcctSummary = false;
            m_bClubTranOfSameName = false;
            m_bHideItemsUnderGrpInReports = false;
            m_bClubTranOfGrpWhenDispInLedger = false;
            m_Consolidationoftransactions = 0;
            m_SuspendCreditLimit = false;
            m_bDontMaintainStockbyBatch = false;
            m_bInputBreakupofQuantitiesForEachCategories = false;
            m_bDontMaintainStocksByRMA = false;
            m_bDonotPrintInBill = false;
            m_bNotAllowedforHomeDelivery = false;
            m_bStarProduct = false;
            m_bDonotUpdateStock = false;
            m_bDoNotInputBin = false;
        }

        /// <summary>
        /// Int16 and short name the same type, so InventoryAllocation, Consolidationoftransactions,
        /// DisplayCreditTotal and the short auto-properties all hold values from -32768 to 32767.
        /// </summary>
        [DataMember]
        public Int16 InventoryAllocation
        {
            get { return m_InventoryAllocation; }
            set { m_InventoryAllocation = value; }
        }

        [DataMember]
        public bool IgnoreFractionInQty
        {
            get { return m_IgnoreFractionInQty; }
            set { m_IgnoreFractionInQty = value; }
        }

        [DataMember] public bool DontMaintainStockbyBatch { get => m_bDontMaintainStockbyBatch; set => m_bDontMaintainStockbyBatch = value; }
        [DataMember] public bool InputBreakupofQuantitiesForEachCategories { get => m_bInputBreakupofQuantitiesForEachCategories; set => m_bInputBreakupofQuantitiesForEachCategories = value; }
        [DataMember] public bool DontMaintainStocksByRMA { get => m_bDontMaintainStocksByRMA; set => m_bDontMaintainStocksByRMA = value; }
        [DataMember] public Int16 DisplayCreditTotal { get => m_iDisplayCreditTotal; set => m_iDisplayCreditTotal = value; }
        [DataMember] public bool ShowAcctSummary { get => m_bShowAcctSummary; set => m_bShowAcctSummary = value; }
        [DataMember] public bool ClubTranOfSameName { get => m_bClubTranOfSameName; set => m_bClubTranOfSameName = value; }
        [DataMember] public bool HideItemsUnderGrpInReports { get => m_bHideItemsUnderGrpInReports; set => m_bHideItemsUnderGrpInReports = value; }
        [DataMember] public bool ClubTranOfGrpWhenDispInLedger { get => m_bClubTranOfGrpWhenDispInLedger; set => m_bClubTranOfGrpWhenDispInLedger = value; }
        [DataMember] public Int16 Consolidationoftransactions { get => m_Consolidationoftransactions; set => m_Consolidationoftransactions = value; }
        [DataMember] public bool SuspendCreditLimit { get => m_SuspendCreditLimit; set => m_SuspendCreditLimit = value; }
        [DataMember] public bool DonotPrintInBill { get => m_bDonotPrintInBill; set => m_bDonotPrintInBill = value; }
        [DataMember] public bool NotAllowedforHomeDelivery { get => m_bNotAllowedforHomeDelivery; set => m_bNotAllowedforHomeDelivery = value; }
        [DataMember] public bool StarProduct { get => m_bStarProduct; set => m_bStarProduct = value; }
        [DataMember] public bool DonotUpdateStock { get => m_bDonotUpdateStock; set => m_bDonotUpdateStock = value; }
        /// <summary>
        /// Auto-properties from here on have no explicit backing field and start at false or 0
        /// without help from the constructor.
        /// </summary>
        [DataMember] public bool GenerateLedgerByCurrency { get; set; }
        [DataMember] public bool DisplayUnRealizeGainLossInLedger { get; set; }
        [DataMember] public bool SendSmsEmailWhereverAcDebitedCredited { get; set; }

        [DataMember] public bool IgnoreExpiryforthisItem { get; set; }
        [DataMember] public bool IgnoreMfgDateforthisItem { get; set; }
        [DataMember] public short ReservationType { get; set; }
        [DataMember] public short Batch { get; set; }
        [DataMember] public short Bin { get; set; }
        [DataMember] public short RMA { get; set; }

        /// <summary>
        /// The two tolerances are separate decimals with no range or sign check, and ToleranceType
        /// is a byte from 0 to 255; nothing in this class relates the three.
        /// </summary>
        [DataMember] public decimal NegativeTolerance { get; set; }
        [DataMember] public decimal PostiveTolerance { get; set; }
        [DataMember] public byte ToleranceType { get; set; }
        [DataMember] public bool DoNotAllowSalesReturnOrExchange { get; set; }
        /// <summary>
        /// Backed by m_bDoNotInputBin, which the constructor resets, unlike the auto-properties
        /// above it.
        /// </summary>
        [DataMember] public bool DoNotInputBin { get => m_bDoNotInputBin; set => m_bDoNotInputBin = value; }

    }

    /// <summary>
    /// Serializable the same way as Properties; its list is both a private data member and exposed
    /// through the ProdAttributes property.
    /// </summary>
    [DataContract]
    [Serializable()]
    public class ProductAttributes
    {
        [DataMember]
        private List<ProdAttributes> m_lstProdAttributes = null;

        /// <summary>
        /// Creates the list so AddAttribute can append immediately; if the setter later assigns
        /// null, AddAttribute throws NullReferenceException.
        /// </summary>
        public ProductAttributes()
        {
            m_lstProdAttributes = new List<ProdAttributes>();
        }


        [DataMember]
        public List<ProdAttributes> ProdAttributes
        {
            get { return m_lstProdAttributes; }
            set { m_lstProdAttributes = value; }
        }

        /// <summary>
        /// Appends without checking for duplicates or null entries.
        /// </summary>
        public void AddAttribute(ProdAttributes objProdAttributes)
        {
            m_lstProdAttributes.Add(objProdAttributes);
        }
    }
}
