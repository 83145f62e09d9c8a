/*
 * Serializable inventory settings for a transaction type: account ids, barcode, batch, bin, RFID
 * and rate options, and yes/no flags for quantities, rounding, QC and production orders. Each
 * property wraps a private backing field with no checks. The default constructor starts the two
 * accounts at -1, and the copy constructor copies all eighteen properties.
 */
using System;
using System.Runtime.Serialization;


namespace Focus.TranSettings.DataStructs
{
    [Serializable]
    [DataContract]
    public class VWInventory
    {
        #region Protected Members
        /// <summary>
        /// The backing fields are private; the copy constructor reads some of them directly on the
        /// source object, which gives the same values as the properties.
        /// </summary>
        private int iCostOfIssueAcc;

        private int iSalesPurAcc;

        private int iBarcodeField;

        private byte iProdRateOpt;

        private byte iReserveStock;

        private byte iBatchPick;

        private byte iBinsPick;

        private int iBarcode;

        private ulong iInvFlag;

        private byte iRFID;

        private int iLinkSeq;

        private bool bEnableQC;

        private bool bRaiseProductionOrder;
        private bool bDontRefreshRate;

        private int	iCashAc;
        private bool bDontRoundoffRate;

        private bool bDontAcceptNegQty;

        private bool bAllowZeroQty;
        #endregion

        #region Public Properties
        [DataMember]
        public int CostOfIssueAccount
        {
            get { return iCostOfIssueAcc; }
            set { this.iCostOfIssueAcc = value; }
        }
        [DataMember]
        public int SalesPurchaseAccount
        {
            get { return iSalesPurAcc; }
            set { this.iSalesPurAcc = value; }
        }

        [DataMember]
        public int BarcodeField
        {
            get { return iBarcodeField; }
            set { this.iBarcodeField = value; }
        }
        
        [DataMember]
        public byte ProductRate
        {
            get { return iProdRateOpt; }
            set { this.iProdRateOpt = value; }
        }
        [DataMember]
        public byte ReserveFlags
        {
            get { return iReserveStock; }
            set { this.iReserveStock = value; }
        }
        [DataMember]
        public byte BatchPick
        {
            get { return iBatchPick; }
            set { this.iBatchPick = value; }
        }
        [DataMember]
        public int BarcodeFlags
        {
            get { return iBarcode; }
            set { this.iBarcode = value; }
        }
       
        [DataMember]
        public ulong InventoryFlag
        {
            get { return iInvFlag; }
            set { this.iInvFlag = value; }
        }
     
        [DataMember]
        public byte RFID
        {
            get { return iRFID; }
            set { this.iRFID = value; }
        }
        [DataMember]
        public int LinkSeq
        {
            get { return iLinkSeq; }
            set { iLinkSeq = value; }
        }
        [DataMember]
        public bool EnableQC
        {
            get { return bEnableQC; }
            set { this.bEnableQC = value; }
        }

        /// <summary>
        /// Unlike the properties around it, this one and DontRefreshRate have no DataMember
        /// attribute, so a DataContractSerializer round trip drops them and they come back false;
        /// binary serialization under Serializable still carries their backing fields.
        /// </summary>
        public bool RaiseProductionOrder
        {
            get { return bRaiseProductionOrder; }
            set { this.bRaiseProductionOrder = value; }
        }
        public bool DontRefreshRate
        {
            get { return bDontRefreshRate; }
            set { this.bDontRefreshRate = value; }
        }
        
        [DataMember]
        public byte BinsPick
        {
            get { return iBinsPick; }
            set { this.iBinsPick = value; }
        }

        [DataMember]
        public int CashAccount
        {
            get { return iCashAc; }
            set { this.iCashAc = value; }
        }

        [DataMember]
        public bool DoNotRoundOffRate
        {
            get { return bDontRoundoffRate; }
            set { this.bDontRoundoffRate = value; }
        }

        [DataMember]
        public bool DoNotAcceptNegQty
        {
            get
            {
                return bDontAcceptNegQty;
            }
            set
            {
                bDontAcceptNegQty = value;
            }
        }

        [DataMember]
        public bool AllowZeroQty
        {
            get { return bAllowZeroQty; }
            set
            {
                bAllowZeroQty = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Normal constructor
        /// </summary>
        public VWInventory()
        {
            // Setting both accounts to -1 differs from the int default of 0, while the other three
            // assignments only restate zero defaults. DataContractSerializer does not call this
            // constructor, so a payload missing these members yields 0, not -1.
            CostOfIssueAccount = -1;
            SalesPurchaseAccount = -1;
            CashAccount = 0;
            ProductRate = 0;
            BatchPick = 0;
        }
        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="obj"></param>
        public VWInventory(VWInventory obj)
        {
            // Copies each of the eighteen properties from obj. Every field is a value type, so the
            // copy shares no state with the source. A null obj throws NullReferenceException on
            // the first read.
            CostOfIssueAccount = obj.CostOfIssueAccount;
            SalesPurchaseAccount = obj.SalesPurchaseAccount;
            ReserveFlags = obj.ReserveFlags;
            InventoryFlag = obj.InventoryFlag;
            RFID = obj.RFID;
            // EnableQC, RaiseProductionOrder, BatchPick, BinsPick and CashAccount are read from
            // obj's private fields instead of its properties; the values are the same because the
            // getters return those fields unchanged.
            EnableQC = obj.bEnableQC;
            // Copying RaiseProductionOrder and DontRefreshRate here keeps them in copies, even
            // though data contract serialization leaves them out.
            RaiseProductionOrder = obj.bRaiseProductionOrder;
            DontRefreshRate = obj.DontRefreshRate;
            BarcodeField = obj.BarcodeField;
            BarcodeFlags = obj.BarcodeFlags;
            BatchPick = obj.iBatchPick;
            BinsPick = obj.iBinsPick;
            CashAccount = obj.iCashAc;
            DoNotRoundOffRate = obj.DoNotRoundOffRate;
            DoNotAcceptNegQty = obj.DoNotAcceptNegQty;
            ProductRate = obj.ProductRate;
            LinkSeq = obj.LinkSeq;
            AllowZeroQty = obj.AllowZeroQty;
        }
        #endregion
    }
}
