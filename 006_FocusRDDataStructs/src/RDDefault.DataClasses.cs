/*
 * Defines serializable data shapes for point-of-sale X-reading totals, receipt print formats,
 * stock and report rows, currency settings, member and open orders, combo entries and page layout
 * settings. There is no logic beyond constructors and one conversion operator. Classes marked
 * DataContract tag most members with EmitDefaultValue = false and IsRequired = false. As a result,
 * zeros, nulls and false are left out when written, and members missing from a payload read back
 * as their defaults. Objects nest: PosXReading and OpenOrders carry IdNamePair arrays,
 * POSPrintFormat holds POSPrintFormatBody rows, and PageHeader owns a PageBodyClass and other
 * property objects. Only CurrencyDetail, ComboData and PageHeader have constructors that set
 * values; every other type starts at language defaults.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Focus.Common.DataStructs;
using Focus.TranSettings.DataStructs;

namespace Focus.RD.DataStructs
{
    public partial class RDDefault
    {
    }

    #region XReadindHeader

    /// <summary>
    /// The contract name is Header, not the class name, so the serialized element is named Header.
    /// Changing Name here breaks payloads already exchanged under the old name, while renaming the
    /// C# class alone does not.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Header")]
    public class XReadingHeader
    {
        /// <summary>
        /// iDateTime holds text, not a System.DateTime. Inside this class the simple name DateTime
        /// binds to the string property below, so a call like DateTime.Now written here would not
        /// reach System.DateTime.
        /// </summary>
        private string iCompanyName, iDateTime;
        /// <summary>
        /// The date fields carry an Id suffix that their properties FromDate and EndDate drop. A
        /// value of 0 in any of these ints is omitted on write and reads back as 0, so a missing
        /// value and a written 0 cannot be told apart.
        /// </summary>
        private int iFromDateId, iEndDateId, iStartTime, iEndTime, iShift, iCounterId;


        /// <summary>
        /// Setters in this class store values as given, with no trimming, null replacement or range
        /// check.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string CompanyName
        {
            get { return iCompanyName; }
            set { iCompanyName = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string DateTime
        {
            get { return iDateTime; }
            set { iDateTime = value; }
        }

        /// <summary>
        /// FromDate reads and writes iFromDateId, and EndDate below reads and writes iEndDateId.
        /// Nothing here checks that FromDate is not after EndDate.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int FromDate
        {
            get { return iFromDateId; }
            set { iFromDateId = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int EndDate
        {
            get { return iEndDateId; }
            set { iEndDateId = value; }
        }

        /// <summary>
        /// StartTime and EndTime are plain ints; no unit or range is enforced by this class.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int StartTime
        {
            get { return iStartTime; }
            set { iStartTime = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int EndTime
        {
            get { return iEndTime; }
            set { iEndTime = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int Shift
        {
            get { return iShift; }
            set { iShift = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int CounterId
        {
            get { return iCounterId; }
            set { iCounterId = value; }
        }
    }

    #endregion

    #region POSXReading

    [Serializable]
    [DataContract(Name = "PosXReading")]
    public class PosXReading
    {
        /// <summary>
        /// Each of these decimal fields backs exactly one property below, with direct get and set
        /// and no rounding. Counts such as items sold, receipts and covers are decimal as well, so
        /// adding or dividing them with amounts needs no cast.
        /// </summary>
        private decimal iTotalAmount, iPCASH, iExchangeGain, iSubTotal, iPROSSubTotal, iWISSubTotal, iTotalforSGD, itemsSold, itemVoid, dItemDiscount, dTotalDiscount, iTaxAmount, dTotalRedeemAmount, dTotalRedeemPoints, dNoOfCover, dAveragePerCover, dNoOfReceipts, dAveragePerReceipt, itemsDiscount, totalDiscount, dCancelation, dSalesTotalDiscount, dSalesRoundingAdjustment, dSalesTotal, dSalesReturn, dDamagedGood ,dPreorderCollected, dPreorderSalesCollection;
        /// <summary>
        /// These two fields are double, unlike the decimal fields above. Mixing them with decimal
        /// members needs an explicit cast, e.g. (decimal)TotalDiscountValue. A double also cannot
        /// hold a value such as 0.1 exactly.
        /// </summary>
        private double totalDiscountValue, openFooditemsValue;
        private string sCurrency, sPaymentCode;
        private string sErrorMsg;

        /// <summary>
        /// As with every member in this class, a value of 0 or null is not emitted, and reading a
        /// payload without it leaves the field at 0 or null.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal TotalAmount
        {
            get { return iTotalAmount; }
            set { iTotalAmount = value; }
        }

        /// <summary>
        /// Currency and PaymentCode are free strings; nothing here ties them to a CurrencyDetail.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Currency
        {
            get { return sCurrency; }
            set { sCurrency = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string PaymentCode
        {
            get { return sPaymentCode; }
            set { sPaymentCode = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal PCASH
        {
            get { return iPCASH; }
            set { iPCASH = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal ExchangeGain
        {
            get { return iExchangeGain; }
            set { iExchangeGain = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal SubTotal
        {
            get { return iSubTotal; }
            set { iSubTotal = value; }
        }

        /// <summary>
        /// PROSSubTotal and WISSubTotal are stored independently of SubTotal. This class never adds
        /// them up, so keeping them consistent is the filler's job.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal PROSSubTotal
        {
            get { return iPROSSubTotal; }
            set { iPROSSubTotal = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal WISSubTotal
        {
            get { return iWISSubTotal; }
            set { iWISSubTotal = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal TotalforSGD
        {
            get { return iTotalforSGD; }
            set { iTotalforSGD = value; }
        }

        /// <summary>
        /// A count of 0 here is omitted on write, exactly like a zero amount.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal NoOfItemsSold
        {
            get { return itemsSold; }
            set { itemsSold = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal NoOfVoidItems
        {
            get { return itemVoid; }
            set { itemVoid = value; }
        }

        /// <summary>
        /// NoOfItemsDiscount is backed by itemsDiscount, while ItemDiscount below is backed by
        /// dItemDiscount. The two similarly named fields must not be swapped when editing.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal NoOfItemsDiscount
        {
            get { return itemsDiscount; }
            set { itemsDiscount = value; }
        }

        /// <summary>
        /// Three discount fields are easy to confuse: totalDiscount backs NoOfTotalDiscount,
        /// dTotalDiscount backs TotalDiscount, and the double totalDiscountValue backs
        /// TotalDiscountValue.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal NoOfTotalDiscount
        {
            get { return totalDiscount; }
            set { totalDiscount = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal ItemDiscount
        {
            get { return dItemDiscount; }
            set { dItemDiscount = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal TotalDiscount
        {
            get { return dTotalDiscount; }
            set { dTotalDiscount = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal TaxAmount
        {
            get { return iTaxAmount; }
            set { iTaxAmount = value; }
        }

        /// <summary>
        /// NoOfReceipts and AveragePerReceipt are both stored as given. The average is not computed
        /// from the count here, so updating only one of them leaves the pair out of step.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal NoOfReceipts
        {
            get { return dNoOfReceipts; }
            set { dNoOfReceipts = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal AveragePerReceipt
        {
            get { return dAveragePerReceipt; }
            set { dAveragePerReceipt = value; }
        }

        /// <summary>
        /// NoOfCover and AveragePerCover are stored separately in the same way. For example, 10
        /// covers with an average of 12.5 must both be set by the producer.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal NoOfCover
        {
            get { return dNoOfCover; }
            set { dNoOfCover = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal AveragePerCover
        {
            get { return dAveragePerCover; }
            set { dAveragePerCover = value; }
        }

        /// <summary>
        /// TotalRedeemPoints is decimal like the amounts, so fractional points survive a round
        /// trip.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal TotalRedeemAmount
        {
            get { return dTotalRedeemAmount; }
            set { dTotalRedeemAmount = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal TotalRedeemPoints
        {
            get { return dTotalRedeemPoints; }
            set { dTotalRedeemPoints = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal Cancelation
        {
            get { return dCancelation; }
            set { dCancelation = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal SalesTotalDiscount
        {
            get { return dSalesTotalDiscount; }
            set { dSalesTotalDiscount = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal SalesRoundingAdjustment
        {
            get { return dSalesRoundingAdjustment; }
            set { dSalesRoundingAdjustment = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal SalesTotal
        {
            get { return dSalesTotal; }
            set { dSalesTotal = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal SalesReturn
        {
            get { return dSalesReturn; }
            set { dSalesReturn = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal DamagedGood
        {
            get { return dDamagedGood; }
            set { dDamagedGood = value; }
        }

        /// <summary>
        /// PROSPayments and WISPayments are null until assigned. A null array is not written, and
        /// it stays null after reading a payload that lacks it, so check for null before iterating.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public IdNamePair[] PROSPayments { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public IdNamePair[] WISPayments { get; set; }

        /// <summary>
        /// An ErrorMsg that is null is not emitted, so it reads back as null rather than as an
        /// empty string.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ErrorMsg
        {
            get { return sErrorMsg; }
            set { sErrorMsg = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal PreorderCollected
        {
            get { return dPreorderCollected; }
            set { dPreorderCollected = value; }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal PreorderSalesCollection
        {
            get { return dPreorderSalesCollection; }
            set { dPreorderSalesCollection = value; }
        }
        /// <summary>
        /// TotalDiscountValue and OpenFooditemsValue are double; a value of 0.0 is omitted on write
        /// like the decimal zeros.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public double TotalDiscountValue
        {
            get { return totalDiscountValue; }
            set { totalDiscountValue = value; }
        }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public double OpenFooditemsValue
        {
            get { return openFooditemsValue; }
            set { openFooditemsValue = value; }
        }
    }
    #endregion

    /// <summary>
    /// IsHide = false is left out on write and reads back as false. Variables is null when no
    /// IdValuePair entries were sent.
    /// </summary>
    [Serializable]
    [DataContract(Name = "InventorySalesInfo")]
    public class InventorySalesInfo
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int Id { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Name { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsHide { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public IdValuePair[] Variables { get; set; }
    }

    /// <summary>
    /// Template, Header and Footer are stored as raw strings; this class does not parse them.
    /// </summary>
    [Serializable]
    [DataContract(Name = "POSPrintFormat")]
    public class POSPrintFormat
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int PrintFormatId { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int LocationId { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Template { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Header { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Footer { get; set; }
        /// <summary>
        /// A false value in either print flag is not emitted and reads back as false.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool PrintInvoiceNumberBarcodeAtLast { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool PrintImageLogoAtStart { get; set; }
        /// <summary>
        /// A null Image is not written. When present, the data-contract serializer writes a byte
        /// array as base64 text.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public byte[] Image { get; set; }
        /// <summary>
        /// POSPrintFormatBody is null until assigned. Each row also carries its own PrintFormatId,
        /// and nothing here keeps it equal to the parent's PrintFormatId.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public POSPrintFormatBody[] POSPrintFormatBody { get; set; }
    }

    /// <summary>
    /// Body rows are ordered by LineNumber and FieldSequence only if the consumer sorts them; the
    /// array order is kept as sent.
    /// </summary>
    [Serializable]
    [DataContract(Name = "POSPrintFormatBody")]
    public class POSPrintFormatBody
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int PrintFormatDetailId { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int PrintFormatId { get; set; }
        /// <summary>
        /// LineNumber is a byte, so it only spans 0 to 255. Casting an int wraps it in an unchecked
        /// context, e.g. (byte)256 becomes 0, which is then omitted on write as a default.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public byte LineNumber { get; set; }
        /// <summary>
        /// FieldSequence has the same 0 to 255 byte range as LineNumber.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public byte FieldSequence { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int FieldId { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Caption { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int SubParentId { get; set; }
        /// <summary>
        /// FieldCharWidth is a short, so values must lie between -32768 and 32767.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public short FieldCharWidth { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string FieldAlias { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsTextWrap { get; set; }
        /// <summary>
        /// DecimalInColumn is an int with no range check here; 0 is omitted on write.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int DecimalInColumn { get; set; }
    }

    #region Reports

    /// <summary>
    /// This class has no DataContract or DataMember attributes, so only [Serializable] governs it,
    /// and serializers that honour that attribute work on its fields. Date is an int, not a
    /// DateTime.
    /// </summary>
    [Serializable]
    public class InventoryStock
    {
        public int Date { get; set; }
        public decimal Quantity { get; set; }
        public decimal Rate { get; set; }
        public decimal Value { get; set; }
        public bool IsInward { get; set; }
    }

    /// <summary>
    /// Schedule and ReportInput are opaque byte arrays that this class does not interpret. Output
    /// is an int and AttachmentType a byte, with no range checks.
    /// </summary>
    [Serializable]
    public class ReportSchedule
    {
        public int ReportId { get; set; }
        public byte[] Schedule { get; set; }
        public bool IsPickEmailFromCustomer { get; set; }
        public int Output { get; set; }
        public string OutputPath { get; set; }
        public byte AttachmentType { get; set; }
        public byte[] ReportInput { get; set; }
    }
    #endregion

    #region Currency

    /// <summary>
    /// All three constructors fix iRoundingType to Nearest and set the six unit, sub-unit and
    /// connector strings to String.Empty. Only the property setters change those later.
    /// </summary>
    [Serializable]
    public class CurrencyDetail
    {
        private int iId;
        private string sCode, sName, sCoin, sSymbol;
        /// <summary>
        /// iNoOfDecimal is a byte, so only 0 to 255 can be stored.
        /// </summary>
        private byte iNoOfDecimal;
        /// <summary>
        /// dRoundOff is a double, so a value like 0.01 is stored as the nearest binary fraction,
        /// not exactly.
        /// </summary>
        private double dRoundOff;
        private RoundingType iRoundingType;
        private string sCurrencyUnit, sCurrencySubUnit, sConnector, sCurrencyUnitAlias, sCurrencySubUnitAlias, sConnectorAlias;
        /// <summary>
        /// With the parameterless constructor, Id is 0, Code, Name and Coin are empty, Symbol is
        /// "?", decimals are 2 and RoundOff is 0.01. That round-off matches 2 decimals, since 10 to
        /// the power -2 is 0.01.
        /// </summary>
        public CurrencyDetail()
        {
            this.iId = 0;
            this.sCode = this.sName = this.sCoin = String.Empty;
            this.sSymbol = "?";
            this.iNoOfDecimal = 2;

            this.dRoundOff = 0.01;
            this.iRoundingType = RoundingType.Nearest;

            this.sCurrencyUnit = this.sCurrencySubUnit = this.sConnector = this.sCurrencyUnitAlias = this.sCurrencySubUnitAlias = this.sConnectorAlias = String.Empty;
        }
        /// <summary>
        /// Keeps the default 2 decimals, 0.01 round-off and Nearest rounding. The five arguments
        /// are stored as given, so a null code or symbol stays null instead of becoming empty or
        /// "?".
        /// </summary>
        public CurrencyDetail(int iCurrencyId, string sCurrencyCode, string sCurrencyName, string sCurrencyCoin, string sCurrencySymbol)
        {
            this.iId = iCurrencyId;
            this.sCode = sCurrencyCode;
            this.sName = sCurrencyName;
            this.sCoin = sCurrencyCoin;
            this.sSymbol = sCurrencySymbol;
            this.iNoOfDecimal = 2;

            this.dRoundOff = 0.01;
            this.iRoundingType = RoundingType.Nearest;

            this.sCurrencyUnit = this.sCurrencySubUnit = this.sConnector = this.sCurrencyUnitAlias = this.sCurrencySubUnitAlias = this.sConnectorAlias = String.Empty;
        }
        /// <summary>
        /// The caller chooses both the decimal count and the round-off, and the two are not checked
        /// against each other. For example, 3 decimals with a round-off of 0.05 is accepted.
        /// </summary>
        public CurrencyDetail(int iCurrencyId, string sCurrencyCode, string sCurrencyName, string sCurrencyCoin, string sCurrencySymbol, int iCurrencyNoOfDecimal, double dCurrencyRoundOff)
        {
            this.iId = iCurrencyId;
            this.sCode = sCurrencyCode;
            this.sName = sCurrencyName;
            this.sCoin = sCurrencyCoin;
            this.sSymbol = sCurrencySymbol;
            // In an unchecked context this cast wraps out-of-range ints: 300 becomes 44 and -1
            // becomes 255, while 0 to 255 pass through unchanged.
            this.iNoOfDecimal = (byte)iCurrencyNoOfDecimal;

            this.dRoundOff = dCurrencyRoundOff;
            this.iRoundingType = RoundingType.Nearest;

            this.sCurrencyUnit = this.sCurrencySubUnit = this.sConnector = this.sCurrencyUnitAlias = this.sCurrencySubUnitAlias = this.sConnectorAlias = String.Empty;
        }

        /// <summary>
        /// None of the setters in this class validate input, and a null string is accepted.
        /// </summary>
        public int Id
        {
            get
            {
                return this.iId;
            }
            set
            {
                this.iId = value;
            }
        }

        public string Code
        {
            get
            {
                return this.sCode;
            }
            set
            {
                this.sCode = value;
            }
        }

        public string Name
        {
            get
            {
                return this.sName;
            }
            set
            {
                this.sName = value;
            }
        }

        public string Coin
        {
            get
            {
                return this.sCoin;
            }
            set
            {
                this.sCoin = value;
            }
        }

        /// <summary>
        /// Symbol starts as "?" only through the parameterless constructor; the other constructors
        /// take it from their argument.
        /// </summary>
        public string Symbol
        {
            get
            {
                return this.sSymbol;
            }
            set
            {
                this.sSymbol = value;
            }
        }

        public byte NoOfDecimal
        {
            get
            {
                return this.iNoOfDecimal;
            }
            set
            {
                this.iNoOfDecimal = value;
            }
        }

        public double RoundOff
        {
            get
            {
                return this.dRoundOff;
            }
            set
            {
                this.dRoundOff = value;
            }
        }

        /// <summary>
        /// The property has the same name as its enum type. The constructors' RoundingType.Nearest
        /// still binds to the enum through C#'s rule for a member named like its type.
        /// </summary>
        public RoundingType RoundingType
        {
            get
            {
                return this.iRoundingType;
            }
            set
            {
                this.iRoundingType = value;
            }
        }

        /// <summary>
        /// CurrencyUnit, SubUnit, Connector and their aliases start empty in every constructor, so
        /// an unset value reads as String.Empty, not null, unless a setter assigns null.
        /// </summary>
        public string CurrencyUnit
        {
            get
            {
                return this.sCurrencyUnit;
            }
            set
            {
                this.sCurrencyUnit = value;
            }
        }

        public string SubUnit
        {
            get
            {
                return this.sCurrencySubUnit;
            }
            set
            {
                this.sCurrencySubUnit = value;
            }
        }

        public string Connector
        {
            get
            {
                return this.sConnector;
            }
            set
            {
                this.sConnector = value;
            }
        }

        public string CurrencyUnitAlias
        {
            get
            {
                return this.sCurrencyUnitAlias;
            }
            set
            {
                this.sCurrencyUnitAlias = value;
            }
        }

        public string SubUnitAlias
        {
            get
            {
                return this.sCurrencySubUnitAlias;
            }
            set
            {
                this.sCurrencySubUnitAlias = value;
            }
        }

        public string ConnectorAlias
        {
            get
            {
                return this.sConnectorAlias;
            }
            set
            {
                this.sConnectorAlias = value;
            }
        }
    }
    #endregion

    #region MemberOrderDetails
    /// <summary>
    /// FromDate and ToDate are plain ints, and nothing here orders them. OrderNo and MobileNumber
    /// are independent optional members.
    /// </summary>
    [Serializable]
    public class MemberInput
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool PreOrder { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int FromDate { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int ToDate { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string OrderNo { get; set; }                 //filter by order no
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public long MobileNumber { get; set; }              //filter by mobile no
    }

    /// <summary>
    /// Every display member, including Date and Time, is a string, so the producer formats them; Id
    /// is the only numeric member.
    /// </summary>
    [Serializable]
    public class MemberOutput
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int Id { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string OrderNo { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string MemberName { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Date { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Time { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Address { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string PhoneNumber { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Status { get; set; }
    }

    /// <summary>
    /// Delivery and order moments are each held twice: as a long and as separate date and time
    /// strings. Nothing ties the two forms together, so updating one leaves the other stale.
    /// </summary>
    [Serializable]
    public class OpenOrders
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string OrderNo { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string CustomerName { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string DeliveryAddress { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public long PhoneNo { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public long DeliveryDateTime { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string DeliveryDate { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string DeliveryTime { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public long OrderDateTime { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string OrderDate { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string OrderTime { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Remarks { get; set; }
        /// <summary>
        /// Status is a bool here, whereas MemberOutput uses a string Status, so mapping between the
        /// two needs an explicit conversion.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool Status { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public decimal NetAmount { get; set; }
        /// <summary>
        /// BodyData is an IdNamePair array and is null until assigned.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public IdNamePair[] BodyData { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string VehicleName { get; set; }
        /// <summary>
        /// StartingKM and EndKM are stored separately; no distance is derived from them here.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int StartingKM { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int EndKM { get; set; }
    }

    /// <summary>
    /// DeliveryDate is an int here, unlike the string and long forms in OpenOrders, so moving a
    /// date between the two classes needs explicit formatting.
    /// </summary>
    [Serializable]
    public class NonMemberData
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int TransactionId { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int MemberId { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string NonMemberName { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string NonMemberAddress { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public long PhoneNo { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int DeliveryDate { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int DeliveryOutletId { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Remarks { get; set; }
    }
    #endregion

    /// <summary>
    /// Unlike the other contracts, both members use EmitDefaultValue = true and IsRequired = true.
    /// An ID of 0 and a null Name are still written, and reading a payload that lacks either member
    /// throws a SerializationException.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ComboData")]
    public class ComboData
	{
        /// <summary>
        /// Leaves ID at 0 and Name at null; the conversion operator below starts from this
        /// constructor before filling both.
        /// </summary>
        public ComboData()
        { }

        public ComboData(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }

		[DataMember(EmitDefaultValue = true, IsRequired = true)]
        public int ID { get; set; }
		[DataMember(EmitDefaultValue = true, IsRequired = true)]
		public string Name { get; set; }

        /// <summary>
        /// Lets an IdNamePair be assigned wherever a ComboData is expected, copying ID and Name
        /// into a new instance. Changing ID on either object afterwards does not affect the other.
        /// An IdNamePair[] does not convert to ComboData[] this way, so each element must be
        /// converted.
        /// </summary>
        public static implicit operator ComboData(IdNamePair objData)
        {
            ComboData res = new ComboData();
            res.ID = objData.ID;
            res.Name = objData.Name;

            return res;
        }
	}

    /// <summary>
    /// Holds the settings of one page layout item: position and size as doubles, colours and
    /// alignment as ints, font settings, and nested TableProperties, AreaProperties,
    /// StaticTextProperties and PageBodyClass objects.
    /// </summary>
    [Serializable]
    [DataContract(Name = "PageHeader")]
    public class PageHeader
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int UID { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int MasterId { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int SubParentId { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int FieldId { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Text { get; set; }
        /// <summary>
        /// Left, Top, Width and Height are doubles with no unit or range enforced here; 0 is
        /// omitted on write.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public double Left { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public double Top { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public double Width { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public double Height { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public ControlType Type { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public ShowOnPage ShowOnPage { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public double BorderThickness { get; set; }
        /// <summary>
        /// BorderColor, BackColor and TextColor are ints, so a colour must be packed into one
        /// integer by the caller.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int BorderColor { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int BackColor { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int TextColor { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string TextFont { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public double FontSize { get; set; }
        /// <summary>
        /// FontWeight, FontStyle and FontEffect are shorts rather than enums, so any short value is
        /// accepted.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public short FontWeight { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public short FontStyle { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public short FontEffect { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public byte[] ImageSource { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public VariableType VariableType { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool Status { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int IsImageBackground { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int Alignment { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int DecimalInColumn { get; set; }
        /// <summary>
        /// RoundOffType and RoundUptoValue use the same RoundingType enum and double type as
        /// CurrencyDetail's RoundingType and RoundOff.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public RoundingType RoundOffType { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public double RoundUptoValue { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool WordWrap { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public PageList FieldOnPage { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsArabicDigit { get; set; }
        /// <summary>
        /// PageBody is not created by the constructor, so it is null until assigned.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public PageBody[] PageBody { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public TableClass TableProperties { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public AreaClass AreaProperties { get; set; }

        /// <summary>
        /// StaticTextProperties is the one nested object the constructor does not create, so it is
        /// null on a new PageHeader.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public StaticTextClass StaticTextProperties { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public PageBodyClass PageBodyClass { get; set; }

        /// <summary>
        /// Pre-creates TableProperties, AreaProperties and PageBodyClass so callers can set their
        /// members without null checks. The data-contract serializer does not run this constructor
        /// when reading, so on a deserialized instance any of them absent from the payload stays
        /// null.
        /// </summary>
        public PageHeader()
        {
            this.TableProperties = new TableClass();
            this.AreaProperties = new AreaClass();
            this.PageBodyClass = new PageBodyClass(); ;
        }
    }

    /// <summary>
    /// This class has no constructor, so on a new instance every bool is false, every number is 0,
    /// and the strings, OrderBy and the three FontClass members are null.
    /// </summary>
    [Serializable]
    [DataContract(Name = "PageBodyClass")]
    public class PageBodyClass
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public GridLineType ShowGridLineType { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsDoNotShowGridHeader { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsSkipLineBetweenRow { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsPrefixColumnNamePUPC { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsSkipPageAfterInvoice { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsDisplayPrevPageBalance { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsAddBalbfToPageTotal { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsDonotPrintPartialItem { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsBodyLengthVariable { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsPrintTotalOnEveryPage { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsHideItemUnderItemSet { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsSkipHeaderIfFooterSpill { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsDoNoPrintPartialFooter { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsAlternateRowColor { get; set; }

        /// <summary>
        /// BodyPositionIfHeaderSkip is an int stored as given; 0 is omitted on write.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int BodyPositionIfHeaderSkip { get; set; }

        /// <summary>
        /// ExternalModuleNamespace, ExternalModuleClass and ExternalModuleFunction are stored as
        /// plain strings, and nothing in this class resolves them.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ExternalModuleNamespace { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ExternalModuleClass { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ExternalModuleFunction { get; set; }

        /// <summary>
        /// WidthPercent and HeightPercent are doubles with no range check, so values above 100 or
        /// below 0 are kept.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public double WidthPercent { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public double HeightPercent { get; set; }

        /// <summary>
        /// OrderBy keeps the order of its IdNamePair entries as sent, and is null when none are
        /// set.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public IdNamePair[] OrderBy { get; set; }
               
        /// <summary>
        /// An enum member whose value is 0 is omitted on write and reads back as 0.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public GroupByOptions GroupByOption { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public ClubByOptions ClubByOption { get; set; }

        /// <summary>
        /// DefaultFont, HeadingFont and TotalFont are null until assigned, and a null one is not
        /// written.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public FontClass DefaultFont { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public FontClass HeadingFont { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public FontClass TotalFont { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsPrintTotalInsideGrid { get; set; }
    }
}
