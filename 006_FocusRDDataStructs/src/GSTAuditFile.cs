/*
 * Models a GST audit file as a plain, mutable object graph. A GSTAuditFile holds one Companies
 * object, which holds lists of company headers, purchase lines, supply lines, ledgers (each a list
 * of LedgerEntry rows) and footers. Each property only reads or writes its private backing field,
 * with no validation, defaults or conversion, so every reference and list stays null until a
 * caller assigns it. Every value, dates, amounts and counts included, is a string, so formatting
 * is decided by whoever fills the graph. The classes are partial and public and have only the
 * implicit parameterless constructor.
 */
using System;
namespace Focus.RD.DataStructs
{
    using System.Xml.Serialization;
	using System.Collections.Generic;

	#region Serializable Classes
	
    [System.SerializableAttribute()]
    public partial class GSTAuditFile {
        
        /// <summary>
        /// The single Companies root is null on a new GSTAuditFile, so code that walks
        /// Companies.Company or the other lists must assign it first.
        /// </summary>
        private Companies companiesField;
        /// <summary>
        /// The getter returns the stored reference itself, so changes made through it show in this
        /// GSTAuditFile. Setting null drops the whole body.
        /// </summary>
        public Companies Companies
        {
            get
            {
                return this.companiesField;
            }
            set
            {
                this.companiesField = value;
            }
        }
    }
    [System.SerializableAttribute()]
    public partial class Companies {
        
        /// <summary>
        /// Declared as a List, so the type allows zero, one or several company header entries.
        /// </summary>
        private List<GSTCompany> companyField;

        /// <summary>
        /// Has no initializer, so Purchases stays null until assigned, and calling Add on it before
        /// then throws NullReferenceException.
        /// </summary>
        private List<Purchases> purchasesField;
        
        /// <summary>
        /// Supply lines are held apart from purchases. Their shape is alike except that Country
        /// takes the place of ImportDeclarationNo.
        /// </summary>
        private List<Supplies> suppliesField;
        
        /// <summary>
        /// A list of Ledger objects, each wrapping its own list of LedgerEntry rows, so ledger rows
        /// sit two list levels below Companies.
        /// </summary>
        private List<Ledger> ledgerField;

        /// <summary>
        /// Footer is also a list. Nothing here ties its totals to the row lists above, so the two
        /// are set independently.
        /// </summary>
        private List<Footer> footerField;

        /// <summary>
        /// The getter hands back the live list, so callers can add rows through it without calling
        /// the setter.
        /// </summary>
        public List<GSTCompany> Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        public List<Purchases> Purchases {
            get {
                return this.purchasesField;
            }
            set {
                this.purchasesField = value;
            }
        }
        
        /// <summary>
        /// Assigning a new list replaces the old one entirely; rows in the earlier list are not
        /// merged.
        /// </summary>
        public List<Supplies> Supplies
        {
            get
            {
                return this.suppliesField;
            }
            set
            {
                this.suppliesField = value;
            }
        }
        public List<Ledger> Ledger
        {
            get
            {
                return this.ledgerField;
            }
            set
            {
                this.ledgerField = value;
            }
        }

        public List<Footer> Footer
        {
            get
            {
                return this.footerField;
            }
            set
            {
                this.footerField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    public partial class GSTCompany {
        
        /// <summary>
        /// The business identity fields are free text, and no length, format or presence check is
        /// made when they are set.
        /// </summary>
        private string businessNameField;
        
        private string businessRNField;
        
        /// <summary>
        /// GSTNumber is stored exactly as given, with no pattern or check-digit validation.
        /// </summary>
        private string gstNumberField;
        
        /// <summary>
        /// The period bounds are strings, so nothing checks that PeriodStart is a date or that it
        /// comes before PeriodEnd. Their format is whatever the producer writes.
        /// </summary>
        private string periodStartField;
        
        private string periodEndField;
        
        /// <summary>
        /// Kept as text and set independently of the period fields.
        /// </summary>
        private string gAFCreationDateField;
        
        /// <summary>
        /// ProductVer and GAFVersion are separate strings, and neither is read or compared anywhere
        /// in these classes.
        /// </summary>
        private string productVerField;

        private string gAFVersionField;

        public string BusinessName {
            get {
                return this.businessNameField;
            }
            set {
                this.businessNameField = value;
            }
        }
        
        public string BusinessRN {
            get {
                return this.businessRNField;
            }
            set {
                this.businessRNField = value;
            }
        }
        
        public string GSTNumber {
            get {
                return this.gstNumberField;
            }
            set {
                this.gstNumberField = value;
            }
        }
        
        public string PeriodStart {
            get {
                return this.periodStartField;
            }
            set {
                this.periodStartField = value;
            }
        }
        
        public string PeriodEnd {
            get {
                return this.periodEndField;
            }
            set {
                this.periodEndField = value;
            }
        }
        
        public string GAFCreationDate {
            get {
                return this.gAFCreationDateField;
            }
            set {
                this.gAFCreationDateField = value;
            }
        }
        
        public string ProductVer {
            get {
                return this.productVerField;
            }
            set {
                this.productVerField = value;
            }
        }
        public string GAFVersion
        {
            get
            {
                return this.gAFVersionField;
            }
            set
            {
                this.gAFVersionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    public partial class Purchases {
        
        /// <summary>
        /// There is no separate invoice header object, so the supplier and invoice fields sit on
        /// each purchase line object. A line is told apart by InvoiceNumber together with
        /// LineNumber.
        /// </summary>
        private string supplierNameField;
        
        private string supplierBRNField;
        
        private string invoiceDateField;
        
        private string invoiceNumberField;
        
        /// <summary>
        /// Present only on purchase lines; the matching slot on Supplies is Country.
        /// </summary>
        private string importDeclarationNoField;
        
        /// <summary>
        /// LineNumber is a string, so sorting by it is textual: "10" sorts before "2" unless the
        /// numbers are padded.
        /// </summary>
        private string lineNumberField;
        
        private string productionDescriptionField;
        
        /// <summary>
        /// The RM amounts and the FCY amounts are separate strings. Nothing here converts one into
        /// the other or checks that they agree.
        /// </summary>
        private string purchaseValueRMField;
        
        /// <summary>
        /// The tax amount is stored as given; nothing recomputes it from PurchaseValueRM and
        /// TaxCode.
        /// </summary>
        private string gSTValueRMField;
        
        private string taxCodeField;
        
        /// <summary>
        /// A currency code stored beside the PurchaseFCY and GSTFCY amounts of the same line.
        /// </summary>
        private string fCYCodeField;
        
        private string purchaseFCYField;
        
        private string gSTFCYField;

        public string SupplierName {
            get {
                return this.supplierNameField;
            }
            set {
                this.supplierNameField = value;
            }
        }
        
        public string SupplierBRN {
            get {
                return this.supplierBRNField;
            }
            set {
                this.supplierBRNField = value;
            }
        }
        
        public string InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }
        
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        public string ImportDeclarationNo {
            get {
                return this.importDeclarationNoField;
            }
            set {
                this.importDeclarationNoField = value;
            }
        }
        
        public string LineNumber {
            get {
                return this.lineNumberField;
            }
            set {
                this.lineNumberField = value;
            }
        }
        
        public string ProductionDescription {
            get {
                return this.productionDescriptionField;
            }
            set {
                this.productionDescriptionField = value;
            }
        }
        
        public string PurchaseValueRM {
            get {
                return this.purchaseValueRMField;
            }
            set {
                this.purchaseValueRMField = value;
            }
        }
        
        public string GSTValueRM {
            get {
                return this.gSTValueRMField;
            }
            set {
                this.gSTValueRMField = value;
            }
        }
        
        public string TaxCode {
            get {
                return this.taxCodeField;
            }
            set {
                this.taxCodeField = value;
            }
        }


        public string FCYCode {
            get {
                return this.fCYCodeField;
            }
            set {
                this.fCYCodeField = value;
            }
        }

        public string PurchaseFCY {
            get {
                return this.purchaseFCYField;
            }
            set {
                this.purchaseFCYField = value;
            }
        }
        
        public string GSTFCY {
            get {
                return this.gSTFCYField;
            }
            set {
                this.gSTFCYField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    public partial class Supplies {
        
        /// <summary>
        /// The customer-side counterpart of Purchases; a Supplies object likewise holds one invoice
        /// line with the customer and invoice fields repeated on it.
        /// </summary>
        private string customerNameField;
        
        private string customerBRNField;
        
        private string invoiceDateField;
        
        private string invoiceNumberField;
        
        
        private string lineNumberField;
        
        private string productionDescriptionField;
        
        /// <summary>
        /// The supply amount as text, parallel to PurchaseValueRM on purchase lines.
        /// </summary>
        private string supplyValueRMField;
        
        private string gSTValueRMField;
        
        private string taxCodeField;
        
        /// <summary>
        /// Country appears only on supply lines.
        /// </summary>
        private string countryField;
        
        private string fCYCodeField;
        
        private string supplyFCYField;
        
        private string gSTFCYField;
        
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        public string CustomerBRN {
            get {
                return this.customerBRNField;
            }
            set {
                this.customerBRNField = value;
            }
        }
        
        public string InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }
        
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        public string LineNumber {
            get {
                return this.lineNumberField;
            }
            set {
                this.lineNumberField = value;
            }
        }
        
        public string ProductionDescription {
            get {
                return this.productionDescriptionField;
            }
            set {
                this.productionDescriptionField = value;
            }
        }
        
        public string SupplyValueRM {
            get {
                return this.supplyValueRMField;
            }
            set {
                this.supplyValueRMField = value;
            }
        }
        
        public string GSTValueRM {
            get {
                return this.gSTValueRMField;
            }
            set {
                this.gSTValueRMField = value;
            }
        }
        
        public string TaxCode {
            get {
                return this.taxCodeField;
            }
            set {
                this.taxCodeField = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string FCYCode {
            get {
                return this.fCYCodeField;
            }
            set {
                this.fCYCodeField = value;
            }
        }
        
        public string SupplyFCY {
            get {
                return this.supplyFCYField;
            }
            set {
                this.supplyFCYField = value;
            }
        }
        
        public string GSTFCY {
            get {
                return this.gSTFCYField;
            }
            set {
                this.gSTFCYField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    public partial class Ledger {

        /// <summary>
        /// Null until assigned, so a ledger with no rows (an empty list) and a ledger whose rows
        /// were never set (null) look different to a reader.
        /// </summary>
        private List<LedgerEntry> ledgerEntryField;

        public List<LedgerEntry> LedgerEntry
        {
            get
            {
                return this.ledgerEntryField;
            }
            set
            {
                this.ledgerEntryField = value;
            }
        }
    }
    [System.SerializableAttribute()]
    public partial class LedgerEntry 
    {
        /// <summary>
        /// Each LedgerEntry holds one posting. Debit, Credit and Balance are separate strings, and
        /// nothing here derives Balance from the other two.
        /// </summary>
        private string transactionDateField;

        private string accountIDField;

        private string accountNameField;

        private string transactionDescriptionField;

        /// <summary>
        /// Name is stored apart from AccountName, and the two are set independently.
        /// </summary>
        private string nameField;

        /// <summary>
        /// TransactionID and SourceDocumentID are text, so an id with leading zeros keeps them:
        /// "00125" stays "00125" rather than becoming 125.
        /// </summary>
        private string transactionIDField;

        private string sourceDocumentIDField;

        /// <summary>
        /// SourceType is a plain string rather than one of the enums in this namespace, so any text
        /// is accepted.
        /// </summary>
        private string sourceTypeField;

        private string debitField;

        private string creditField;

        private string balanceField;

        public string TransactionDate
        {
            get
            {
                return this.transactionDateField;
            }
            set
            {
                this.transactionDateField = value;
            }
        }

        public string AccountID
        {
            get
            {
                return this.accountIDField;
            }
            set
            {
                this.accountIDField = value;
            }
        }

        public string AccountName
        {
            get
            {
                return this.accountNameField;
            }
            set
            {
                this.accountNameField = value;
            }
        }

        public string TransactionDescription
        {
            get
            {
                return this.transactionDescriptionField;
            }
            set
            {
                this.transactionDescriptionField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string TransactionID
        {
            get
            {
                return this.transactionIDField;
            }
            set
            {
                this.transactionIDField = value;
            }
        }

        public string SourceDocumentID
        {
            get
            {
                return this.sourceDocumentIDField;
            }
            set
            {
                this.sourceDocumentIDField = value;
            }
        }

        public string SourceType
        {
            get
            {
                return this.sourceTypeField;
            }
            set
            {
                this.sourceTypeField = value;
            }
        }

        public string Debit
        {
            get
            {
                return this.debitField;
            }
            set
            {
                this.debitField = value;
            }
        }

        public string Credit
        {
            get
            {
                return this.creditField;
            }
            set
            {
                this.creditField = value;
            }
        }

        public string Balance
        {
            get
            {
                return this.balanceField;
            }
            set
            {
                this.balanceField = value;
            }
        }

    }


    [System.SerializableAttribute()]
    public partial class Footer {
        
        /// <summary>
        /// The purchase totals are stored, not computed. After two more Purchases lines are added,
        /// TotalPurchasesCount still reads its old value until it is reassigned.
        /// </summary>
        private string totalPurchasesCountField;
        
        private string totalPurchasesAmountField;
        
        private string totalPurchasesAmountGSTField;
        
        /// <summary>
        /// The supply totals mirror the purchase totals field for field.
        /// </summary>
        private string totalSupplyCountField;
        
        private string totalSupplyAmountField;
        
        private string totalSupplyAmountGSTField;
        
        /// <summary>
        /// The ledger totals are a count, debit, credit and balance. Like the other totals, they
        /// are strings set by the producer.
        /// </summary>
        private string totalLedgerCountField;

        private string totalLedgerDebitField;

        private string totalLedgerCreditField;

        private string totalLedgerBalanceField;

        /// <summary>
        /// The count is kept as text, so a count of 3 is stored as "3", and adding counts together
        /// means parsing them first.
        /// </summary>
        public string TotalPurchasesCount {
            get {
                return this.totalPurchasesCountField;
            }
            set {
                this.totalPurchasesCountField = value;
            }
        }
        
        public string TotalPurchasesAmount {
            get {
                return this.totalPurchasesAmountField;
            }
            set {
                this.totalPurchasesAmountField = value;
            }
        }
        
        public string TotalPurchasesAmountGST {
            get {
                return this.totalPurchasesAmountGSTField;
            }
            set {
                this.totalPurchasesAmountGSTField = value;
            }
        }
        
        public string TotalSupplyCount {
            get {
                return this.totalSupplyCountField;
            }
            set {
                this.totalSupplyCountField = value;
            }
        }
        
        public string TotalSupplyAmount {
            get {
                return this.totalSupplyAmountField;
            }
            set {
                this.totalSupplyAmountField = value;
            }
        }
        
        public string TotalSupplyAmountGST {
            get {
                return this.totalSupplyAmountGSTField;
            }
            set {
                this.totalSupplyAmountGSTField = value;
            }
        }
        
        public string TotalLedgerCount {
            get {
                return this.totalLedgerCountField;
            }
            set {
                this.totalLedgerCountField = value;
            }
        }

        public string TotalLedgerDebit
        {
            get
            {
                return this.totalLedgerDebitField;
            }
            set
            {
                this.totalLedgerDebitField = value;
            }
        }

        public string TotalLedgerCredit
        {
            get
            {
                return this.totalLedgerCreditField;
            }
            set
            {
                this.totalLedgerCreditField = value;
            }
        }

        public string TotalLedgerBalance
        {
            get
            {
                return this.totalLedgerBalanceField;
            }
            set
            {
                this.totalLedgerBalanceField = value;
            }
        }
    }
	#endregion
}
