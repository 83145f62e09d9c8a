/*
 * Defines the input and result shapes for VAT audit and VAT return data. VATAuditFileInput carries
 * the period and options. VATAuditFileData holds an Error string beside company, purchase, sales
 * and ledger arrays and a footer, all as text. The returns side has two shapes:
 * VATMonthlyReturnsData with a header and flat body rows, and VATReturnsReportData with one
 * VATReturnAmount per return line plus a keyed body and footer figures. All members are
 * auto-properties without logic, so arrays and objects stay null until filled.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Focus.RD.DataStructs
{
    [Serializable]
    public class VATAuditFileInput
    {
        /// <summary>
        /// The start and end dates are ints, not DateTime, and their encoding is not defined in
        /// this type.
        /// </summary>
        public int StartDate { get; set; }
        public int EndDate { get; set; }
        public int FaTagId { get; set; }
        public int CountryId { get; set; }
        public bool EnableLocalCurrency { get; set; }
    }

    [Serializable]
    public class VATAuditFileData
    {
        /// <summary>
        /// Error and the data arrays are independent properties; nothing here clears one when the
        /// other is set.
        /// </summary>
        public string Error { get; set; }
        /// <summary>
        /// These are arrays, not lists, so their size is fixed once assigned, and adding rows means
        /// building a new array.
        /// </summary>
        public VATCompanyInfo[]  CompanyInfos { get; set; }
        public VATPurchaseListing[]  Purchases { get; set; }
        public VATSalesListing[] Sales { get; set; }
        public VATGeneralLedger[] Ledger { get; set; }
        public VATFooter Footer { get; set; }
    }

    [Serializable]
    public class VATFooter
    {
        /// <summary>
        /// The footer totals are preformatted strings, so adding them up requires parsing.
        /// GLTCurrency is a separate string kept beside the ledger totals.
        /// </summary>
        public string PurchaseTotalAED { get; set; }
        public string PurchaseVATTotalAED { get; set; }
        public string PurchaseTransactionCountTotal { get; set; }

        public string SupplyTotalAED { get; set; }
        public string SupplyVATTotalAED { get; set; }
        public string SupplyTransactionCountTotal { get; set; }

        public string GLTotalDebit { get; set; }
        public string GLTotalCredit { get; set; }
        public string GLTransactionCountTotal { get; set; }

        public string GLTCurrency { get; set; }

    }

    [Serializable]
    public class VATCompanyInfo
    {
        /// <summary>
        /// The company header fields, English and Arabic names, TRN, agency and agent details,
        /// period and file metadata, are all free text with no validation.
        /// </summary>
        public string TaxablePersonNameEn  { get; set; }
        public string TaxablePersonNameAr { get; set; }
        public string TRN { get; set; }
        public string TaxAgencyName { get; set; }
        public string TAN { get; set; }
        public string TaxAgentName { get; set; }
        public string TAAN { get; set; }
        public string PeriodStart { get; set; }
        public string PeriodEnd { get; set; }
        public string FAFCreationDate { get; set; }
        public string ProductVersion { get; set; }
        public string FAFVersion { get; set; }
        public string FormType { get; set; }
        public string TaxFormFilingType { get; set; }
        public string TaxablePersonAddress { get; set; }
    }

    [Serializable]
    public class VATPurchaseListing
    {
        public string SupplierName { get; set; }
        public string SupplierTINTRN { get; set; }
        public string InvoiceDate { get; set; }
        public string InvoiceNo { get; set; }
        public string PermitNo { get; set; }
        public string LineNo { get; set; }
        public string ProductDescription { get; set; }
        /// <summary>
        /// The AED values sit apart from the FCY fields, and nothing converts between them.
        /// </summary>
        public string PurchaseValueAED { get; set; }
        public string VATValueAED { get; set; }
        public string TaxCode { get; set; }
        public string FCYCode { get; set; }
        public string PurchaseFCY { get; set; }
        /// <summary>
        /// This column is named AEDFCY here, while the sales listing's corresponding last column is
        /// VATFCY.
        /// </summary>
        public string AEDFCY { get; set; }
    }

    [Serializable]
    public class VATSalesListing
    {
        public string CustomerName { get; set; }
        public string CustomerTINTRN { get; set; }
        public string InvoiceDate { get; set; }
        public string InvoiceNo { get; set; }
        public string LineNo { get; set; }
        public string ProductDescription { get; set; }
        public string SupplyValueAED { get; set; }
        public string VATValueAED { get; set; }
        public string TaxCode { get; set; }
        public string Country { get; set; }
        public string FCYCode { get; set; }
        public string SupplyFCY { get; set; }
        public string VATFCY  { get; set; }

    }

    [Serializable]
    public class VATGeneralLedger
    {
        public string TransactionDate { get; set; }
        /// <summary>
        /// Called AccountCode here, while the GST LedgerEntry uses AccountID; both are text.
        /// </summary>
        public string AccountCode { get; set; }
        public string AccountName { get; set; }
        public string TransactionDescription { get; set; }
        public string Account2Name { get; set; }
        public string TransactionID { get; set; }
        public string SourceDocumentID { get; set; }
        public string SourceType { get; set; }
        public string Debit { get; set; }
        public string Credit { get; set; }
        public string Balance { get; set; }
    }


    // VATReturns
    /// <summary>
    /// Holds VAT Returns file data
    /// </summary>
    [Serializable]
    public class VATMonthlyReturnsData
    {
        public string Error { get; set; }
        public VATReturntHeader HeaderData { get; set; }
        public VATReturnsBodyData[] BodyData { get; set; }
    }

    [Serializable]
    public class VATReturnsBodyData
    {
        /// <summary>
        /// The body rows use double amounts, unlike the string amounts in the audit file classes,
        /// so they can be summed without parsing.
        /// </summary>
        public string Jurisdiction { get; set; }
        public string PlaceofSupply { get; set; }
        public string TaxCode { get; set; }
        public double Amount { get; set; }
        public double VAT { get; set; }
        public double Adjustments { get; set; }
    }

    [Serializable]
    public class VATReturnsReportData
    {
        public VATReturntHeader HeaderData { get; set; }
        /// <summary>
        /// Keyed by string with no fixed key set, so a read by indexer throws KeyNotFoundException
        /// for a missing key; TryGetValue avoids that.
        /// </summary>
        public Dictionary<string, VATReturnAmount> BodyData { get; set; }
        public VATReturnFooter FooterData { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Some return lines are single doubles that start at 0, while others are VATReturnAmount
        /// objects that start null and have no zero default.
        /// </summary>
        public double ZeroRateSupply { get; set; }
        public double ZeroRateExport { get; set; }
        public double ExemptedSupply { get; set; }
        public double CorrectionFromPreviousPeriod { get; set; }
        public VATReturnAmount ReverseChargeAmount { get; set; }
        public VATReturnAmount SupplierRCImport { get; set; }
        public VATReturnAmount SupplierImportCorrection { get; set; }
        public VATReturnAmount TouristRefund { get; set; }
        public VATReturnAmount TotalSales { get; set; }
        public VATReturnAmount StandardRateExpenses { get; set; }
        public VATReturnAmount SupplierReverseCharge { get; set; }
        public VATReturnAmount TotalPurchase { get; set; }

        public VATReturnAmount StandardRateSales { get; set; }
        /// <summary>
        /// Each property with a 5 suffix is separate from its unsuffixed pair, and nothing here
        /// links or sums the two.
        /// </summary>
        public VATReturnAmount StandardRateSales5 { get; set; }
        public VATReturnAmount IntraGCCSales { get; set; }
        public VATReturnAmount ZeroRateSales { get; set; }
        public VATReturnAmount ExportSales { get; set; }
        public VATReturnAmount ExemptedSales { get; set; }
        public VATReturnAmount AmendmentsToInputTaxSales { get; set; }
        public VATReturnAmount TouristSchemeSales { get; set; }

        public VATReturnAmount StandardRatePurchases { get; set; }
        public VATReturnAmount StandardRatePurchases5 { get; set; }
        public VATReturnAmount ImportToVATPaidCustomer { get; set; }
        public VATReturnAmount ImportToVATPaidCustomer5 { get; set; }
        public VATReturnAmount ImportToVATAccountReverse { get; set; }
        public VATReturnAmount ImportToVATAccountReverse5 { get; set; }
        public VATReturnAmount ZeroRatePurchases { get; set; }
        public VATReturnAmount ExemptedPurchases { get; set; }
        /// <summary>
        /// Fully qualified because this file does not import Focus.Common.DataStructs.
        /// </summary>
        public Focus.Common.DataStructs.IdValuePair[] VouchersCount { get; set; }


    }

    [Serializable]
    public class VATReturntHeader
    {
        public string FormType { get; set; }
        public string DocumentLocator { get; set; }
        public string TaxFromFillType { get; set; }
        public string SubmissionDate { get; set; }
        public string TRN { get; set; }
        public string TaxablePersonNameEn { get; set; }
        public string TaxablePersonNameAr { get; set; }
        public string TaxablePersonAddress { get; set; }
        public string TaxAgencyName { get; set; }
        public string TAN { get; set; }
        public string TaxAgentName { get; set; }
        public string TAAN { get; set; }
        public string VATReturnPeriod { get; set; }
        public string TaxYear { get; set; }
        public string PeriiodReferenceNo { get; set; }
    }

    /// <summary>
    /// The shared triple used by every return line: Amount, VATAmount and Adjustments, each a
    /// double starting at 0.
    /// </summary>
    [Serializable]
    public class VATReturnAmount
    {
        public double Amount { get; set; }
        public double VATAmount { get; set; }
        public double Adjustments { get; set; }
    }

    [Serializable]
    public class VATReturnFooter
    {
        /// <summary>
        /// These figures are stored, not derived, so NetVatDuePeriod is not recomputed when
        /// DueTaxPeriod or RecoverableTaxPeriod changes.
        /// </summary>
        public double DueTaxPeriod { get; set; }
        public double RecoverableTaxPeriod { get; set; }
        public double NetVatDuePeriod { get; set; }
    }
}
