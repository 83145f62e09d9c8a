/*
 * Serializable settings records for vouchers. VWMiscellenous carries one voucher type's options as
 * flags, bytes and ids; its default constructor sets starting values and its copy constructor
 * duplicates a record. DocumentSetHeader names a document for a voucher type and owns an array of
 * DocumentSetBody entries, each tying an advance filter, a layout id and a printer name to a body
 * id. LocalExchangeRate and FilterString are not data members, so data-contract serialization
 * leaves them out.
 */
using System;

using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable()]
    public class VWMiscellenous
    {
        /// <summary>
        /// DefaultAccount1 and DefaultAccount2 start at -1, every other number at 0 and the listed
        /// flags at false; Abbr and PmtTermsFormula stay null. Data-contract deserialization does
        /// not run this constructor, so members absent from a payload keep their type defaults,
        /// including 0 for the two accounts.
        /// </summary>
        public VWMiscellenous()
        {
            DefaultAccount1 = -1;
            DefaultAccount2 = -1;
            DueDate = 0;
            // Chained assignment runs right to left, so all eleven flags in the chain end up
            // false.
            UpdateInventory = UpdateFA = AccountInLine = PostVAT = 
            PostSalesTax = NoEditing = DetailedPosting = MaintainChequeSeries = DontPostCogs = AdjustBillInLine = DontCheckCreditDays = false;
            MiscFlag = 0; CurrencyPos = 0;
            ARAPBillAdj = 0; ARAPOptions = 0;
            NarrationFieldId = 0;            
            RuleOption = 0;
        }
        
        /// <summary>
        /// Copy constructor; copies every member of the given object.
        /// </summary>
        public VWMiscellenous(VWMiscellenous obj)
        {
            // All 35 properties are value types or strings, so the new object shares nothing
            // mutable with obj, and later changes to either one stay separate. obj must not be
            // null. Any property added to the class must also be copied here, or copies silently
            // drop it.
            VoucherType = obj.VoucherType;
            Abbr = obj.Abbr;
            UpdateInvCanBeChanged = obj.UpdateInvCanBeChanged;
            LocalExchangeRate = obj.LocalExchangeRate;
            PostExchangeRate = obj.PostExchangeRate;
            PostTDS = obj.PostTDS;
            SelectBillsBeforeAmount = obj.SelectBillsBeforeAmount;
            PostDiscount = obj.PostDiscount;
            InputPaymentTerms = obj.InputPaymentTerms;
            DontCheckCreditLimit = obj.DontCheckCreditLimit;
            PmtTermsFormula = obj.PmtTermsFormula;
            OnlinePayment = obj.OnlinePayment;
            DefaultAccount1 = obj.DefaultAccount1;
            DefaultAccount2 = obj.DefaultAccount2;
            DueDate = obj.DueDate;
            UpdateInventory = obj.UpdateInventory;
            DetailedPosting = obj.DetailedPosting;
            UpdateFA = obj.UpdateFA;
            AccountInLine = obj.AccountInLine;
            PostVAT = obj.PostVAT;
            PostSalesTax = obj.PostSalesTax;
            NoEditing = obj.NoEditing;
            MaintainChequeSeries = obj.MaintainChequeSeries;
            MiscFlag = obj.MiscFlag;
            CurrencyPos = obj.CurrencyPos;
            ARAPBillAdj = obj.ARAPBillAdj;
            ARAPOptions = obj.ARAPOptions;
            NarrationFieldId = obj.NarrationFieldId;
            PickEmailFrom = obj.PickEmailFrom;
            RuleOption = obj.RuleOption;
            DontPostCogs = obj.DontPostCogs;
            InputExchangeRate = obj.InputExchangeRate;
            AdjustBillInLine = obj.AdjustBillInLine;
            RoundOffBehaviour = obj.RoundOffBehaviour;
            DontCheckCreditDays = obj.DontCheckCreditDays;
        }        

        [DataMember]
        public int VoucherType { get; set; }
        [DataMember]
        public string Abbr { get; set; }
        [DataMember]
        public int DefaultAccount1 { get; set; }
        [DataMember]
        public int DefaultAccount2 { get; set; }
        [DataMember]
        public bool UpdateFA { get; set; }
        [DataMember]
        public bool UpdateInventory { get; set; }
        [DataMember]
        public bool UpdateInvCanBeChanged { get; set; }
        [DataMember]
        public bool AccountInLine { get; set; }
        [DataMember]
        public bool DetailedPosting { get; set; }
        [DataMember]
        public byte CurrencyPos { get; set; }
        [DataMember]
        public bool InputExchangeRate { get; set; }
        /// <summary>
        /// Has no [DataMember], so data-contract serialization skips it and a deserialized object
        /// reads false; the copy constructor still copies it.
        /// </summary>
        public bool LocalExchangeRate { get; set; }
        [DataMember]
        public bool PostExchangeRate { get; set; }
        [DataMember]
        public bool PostVAT { get; set; }
        [DataMember]
        public bool PostSalesTax { get; set; }
        [DataMember]
        public bool PostTDS { get; set; }
        [DataMember]
        public bool NoEditing { get; set; }
        [DataMember]
        public bool MaintainChequeSeries { get; set; }
        [DataMember]
        public UInt64 MiscFlag { get; set; }
        [DataMember]
        public byte DueDate { get; set; }
        [DataMember]
        public byte ARAPOptions { get; set; }
        [DataMember]
        public bool SelectBillsBeforeAmount { get; set; }
        [DataMember]
        public bool PostDiscount { get; set; }
        [DataMember]
        public bool InputPaymentTerms { get; set; }
        [DataMember]
        public byte ARAPBillAdj { get; set; }
        [DataMember]
        public int NarrationFieldId { get; set; }
        [DataMember]
        public bool DontCheckCreditLimit { get; set; }
        [DataMember]
        public int PickEmailFrom { get; set; }
        [DataMember]
        public byte RuleOption { get; set; }
        [DataMember]
        public bool DontPostCogs { get; set; }
        [DataMember]
        public string PmtTermsFormula { get; set; }
        [DataMember]
        public bool AdjustBillInLine { get; set; }
        [DataMember]
        public byte RoundOffBehaviour { get; set; }
        [DataMember]
        public byte OnlinePayment { get; set; }
        [DataMember]
        public bool DontCheckCreditDays { get; set; }
    }

    /// <summary>
    /// Ties a named document to a voucher type; EjectPaper is a single flag and DocumentBody holds
    /// the per-body settings.
    /// </summary>
    [DataContract]
    [Serializable()]
    public class DocumentSetHeader
    {
        [DataMember]
        public int HeaderId { get; set; }
        [DataMember]
        public string DocumentName { get; set; }
        [DataMember]
        public bool EjectPaper { get; set; }
        [DataMember]
        public int VoucherType { get; set; }
        [DataMember]
        public DocumentSetBody[] DocumentBody { get; set; }
    }

    [DataContract]
    [Serializable()]
    public class DocumentSetBody
    {
        [DataMember]
        public Common.DataStructs.AdvanceFilterQuery[] AdvanceFilter { get; set; }
        [DataMember]
        public int BodyId { get; set; }
        /// <summary>
        /// Not a data member, so data-contract serialization does not carry it, unlike the
        /// AdvanceFilter beside it.
        /// </summary>
        public string FilterString { get; set; }
        [DataMember]
        public int LayoutId { get; set; }
        [DataMember]
        public string Printer { get; set; }
    }
}
