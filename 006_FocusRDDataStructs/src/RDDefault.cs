/*
 * Builds the ordered column layout for a financial report: GetFAReportColumns takes a report id
 * and an optional input value and returns a ReportColumn array whose order is the order of the Add
 * and AddRange calls. Every layout starts with column 0, iHeaderId. A ComparePeriod input for a
 * compare report selects one fixed comparison layout; otherwise a switch on the report id picks
 * the columns. The input value is read differently per report: as a ComparePeriod, as a small
 * integer that picks a layout variant, as an IdNamePair or ComboData array that adds one column
 * per element, or as a count of levels. Several layouts also read class members such as
 * IsBaseColumnOnly, IsLocalCurrencyEnabled, IsSubLedgerEnabled and FinanceSlabs, so the same id
 * and input can give different columns when these differ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Xml.Serialization;
using Focus.TranSettings.DataStructs;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    public partial class RDDefault
    {
        /// <summary>
        /// Returns a fresh array on each call and caches nothing, so the result follows the class
        /// members it reads at the time of the call. A report id that matches no case of the
        /// switch, and is not a compare report with a ComparePeriod input, yields a one-element
        /// array holding only iHeaderId. The uint id is cast to FocusReport without a range check,
        /// so any value is accepted.
        /// </summary>
        public ReportColumn[] GetFAReportColumns(uint iReportId, object objInputValue)
        {
            // Loop counter shared by every loop below. The slab branches also rely on its value
            // after a loop ends, so each loop sets it again in its own initializer rather than
            // trusting what an earlier case left.
            int iLoop1 = 0;
            // Second counter, used as the column offset inside a slab group. After a slab loop it
            // holds the number of pairs read, and the padding loops continue from that value.
            int iLoop2 = 0;
            // Starting field id for repeated column blocks: it steps by 14 in the quarterly layout
            // and by 5 per authorization level.
            int iStartField = 0;
            List<ReportColumn> lstReportColumns = null;
            // Set only by the transaction type analysis case, where the input value is cast to a
            // ComboData array.
            ComboData[] arrTransactionTypes = null;

            // Columns are collected in call order, and that order becomes the array order callers
            // receive, so moving an Add changes a column's position even when its id stays the
            // same.
            lstReportColumns = new List<ReportColumn>();

            // Added before any branch, so iHeaderId is always the column at index 0 whatever the
            // report id. Its last argument, true, is the same flag later given to other i-prefixed
            // columns such as iMasterId and iRowSeq.
            lstReportColumns.Add(new ReportColumn(0, "iHeaderId", MasterDataType.Integer, true));

            // All three conditions must hold: the input is not null, IsCompareReport accepts the
            // id, and the input's runtime type is exactly ComparePeriod. Because this is a GetType
            // equality test, a subclass of ComparePeriod falls through to the switch. The null
            // test runs first, so GetType is never called on null. When this branch is taken, the
            // result always has 9 columns and the switch is skipped.
            if (objInputValue != null && IsCompareReport((FocusReport)iReportId) && objInputValue.GetType() == typeof(ComparePeriod))
                lstReportColumns.AddRange(new ReportColumn[]
                {  
                    new ReportColumn(1, "Particular"),
                    new ReportColumn(2, "Balance", MasterDataType.Amount),
                    new ReportColumn(3, "Balance previous period", MasterDataType.Amount),
                    new ReportColumn(4, "Percentage previous period", MasterDataType.Amount),
                    new ReportColumn(5, "Balance previous year", MasterDataType.Amount),
                    new ReportColumn(6, "Percentage previous year", MasterDataType.Amount),
                    new ReportColumn(7, "Balance previous YTD", MasterDataType.Amount),
                    new ReportColumn(8, "Percentage previous YTD", MasterDataType.Amount)
                });
            else
                switch ((FocusReport)iReportId)
                {
                    // Monthly master details has 6 columns in all. The closing balance uses id -4,
                    // the same negative id given to balance and cumulative balance columns in
                    // several layouts below.
                    case FocusReport.MonthlyMasterDetails:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {  
                            new ReportColumn(1, "Month"),
                            new ReportColumn(2, "Op Bal", MasterDataType.Amount),
                            new ReportColumn(3, "Debit", MasterDataType.Amount),
                            new ReportColumn(4, "Credit", MasterDataType.Amount),
                            new ReportColumn(-4, "Cl Balance", MasterDataType.Amount)
                        });
                        break;

                    // Log book adds six columns. The user name gets id -5 and the true flag, which
                    // none of the other five columns here receive; -5 is also the id of iMasterId
                    // in other layouts.
                    case FocusReport.LogBook:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {  
                            new ReportColumn(1, "Menu"),
                            new ReportColumn(2, "Open Date", MasterDataType.Date),
                            new ReportColumn(3, "Open Time", MasterDataType.Time),
                            new ReportColumn(4, "Domain Name"),
                            new ReportColumn(5, "Machine Name"),
                            new ReportColumn(-5, "User Name", MasterDataType.String, true)
                        });
                        break;
                    // Ledger and sub ledger share one layout of 16 columns after iHeaderId, plus
                    // one more when IsSubLedgerEnabled is true, so the result has 17 or 18
                    // columns. Each money group is Debit, Credit and Balance. The transaction
                    // group passes IsBaseColumnOnly; the local group passes IsBaseColumnOnly |
                    // IsLocalCurrencyEnabled, which is true when either flag is true; the base
                    // group passes no flag.
                    case FocusReport.Ledger:
                    case FocusReport.SubLedger:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(-5, "iMasterId", MasterDataType.Integer, true),
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Account"),

                            new ReportColumn((VTFIELDID)4, "Debit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)5, "Credit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)(-4), "Balance", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),

                            new ReportColumn((VTFIELDID)7, "Debit", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)8, "Credit", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)9, "Balance", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),

                            new ReportColumn((VTFIELDID)11, "Debit", MasterDataType.Amount, "Base"),
                            new ReportColumn((VTFIELDID)12, "Credit", MasterDataType.Amount, "Base"),
                            new ReportColumn((VTFIELDID)13, "Balance", MasterDataType.Amount, "Base"),

                            new ReportColumn(10, "Currency"),
                            new ReportColumn(14, "bHeader", MasterDataType.Bool, true),
                            new ReportColumn(15, "VoucherType", MasterDataType.Integer, true)
                        });
                        
                        // Read at call time. The Subledger column, id 16, goes last, after
                        // VoucherType, and only for the Ledger and SubLedger reports, never for
                        // LedgerDetail.
                        if (IsSubLedgerEnabled)
                            lstReportColumns.Add(new ReportColumn(16, "Subledger", MasterDataType.String, true));
                        break;

                    // Ledger detail repeats the first 13 Ledger columns with the same ids and
                    // flags but omits Currency, bHeader, VoucherType and Subledger, giving 14
                    // columns with iHeaderId. An id change in the shared part must be made in both
                    // lists to keep the two layouts aligned.
                    case FocusReport.LedgerDetail:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(-5, "iMasterId", MasterDataType.Integer, true),
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Account"),

                            new ReportColumn((VTFIELDID)4, "Debit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)5, "Credit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)(-4), "Balance", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),

                            new ReportColumn((VTFIELDID)7, "Debit", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)8, "Credit", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)9, "Balance", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),

                            new ReportColumn((VTFIELDID)11, "Debit", MasterDataType.Amount, "Base"),
                            new ReportColumn((VTFIELDID)12, "Credit", MasterDataType.Amount, "Base"),
                            new ReportColumn((VTFIELDID)13, "Balance", MasterDataType.Amount, "Base")
                        });
                        break;

                    // Sales register uses VTFIELD_ALIAS for Item and plain ids 4 and 5 for Gross
                    // and Quantity. It has no account column, unlike the sales return register.
                    case FocusReport.SalesRegister:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_ALIAS, "Item"),
                            new ReportColumn(4, "Gross", MasterDataType.Amount),
                            new ReportColumn(5, "Quantity", MasterDataType.Amount)
                        });
                        break;
                    // Sales return and purchase return registers have the same 7 columns in the
                    // same order, with Quantity, Rate and Gross at ids 5, 6 and 7. In the plain
                    // purchase register, Gross sits at id 4 and Quantity and Rate at 6 and 7.
                    case FocusReport.SalesReturnRegister:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Account"),
                            new ReportColumn(VTFIELDID.VTFIELD_ALIAS, "Item"),
                            new ReportColumn(5, "Quantity", MasterDataType.Amount),
                            new ReportColumn(6, "Rate", MasterDataType.Amount),
                            new ReportColumn(7, "Gross", MasterDataType.Amount)
                        });
                        break;
                    // Summary sales register has 4 columns after iHeaderId; the account field is
                    // captioned Customer and the voucher field Invoice.
                    case FocusReport.SummarySalesRegister:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Invoice"),
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Customer"),
                            new ReportColumn(4, "Gross", MasterDataType.Amount)
                        });
                        break;
                    // Purchase register places Gross (id 4) before Item, so column order here
                    // differs from id order. The array keeps insertion order and is never sorted
                    // by id.
                    case FocusReport.PurchaseRegister:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Party"),
                            new ReportColumn(4, "Gross", MasterDataType.Amount),
                            new ReportColumn(VTFIELDID.VTFIELD_ALIAS, "Item"),
                            new ReportColumn(6, "Quantity", MasterDataType.Amount),
                            new ReportColumn(7, "Rate", MasterDataType.Amount)
                        });
                        break;
                    case FocusReport.PurchaseReturnRegister:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Account"),
                            new ReportColumn(VTFIELDID.VTFIELD_ALIAS, "Item"),
                            new ReportColumn(5, "Quantity", MasterDataType.Amount),
                            new ReportColumn(6, "Rate", MasterDataType.Amount),
                            new ReportColumn(7, "Gross", MasterDataType.Amount)
                        });
                        break;
                    // Summary purchase register mirrors the summary sales register, captioning the
                    // account field Vendor.
                    case FocusReport.SummaryPurchaseRegister:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Vendor"),
                            new ReportColumn(4, "Gross", MasterDataType.Amount)
                        });
                        break;
                    // Four voucher registers share one 9-column layout: unflagged Debit and Credit
                    // at ids 4 and 5, transaction Debit and Credit at 6 and 7 with
                    // IsBaseColumnOnly, then local ones at 8 and 9 with IsBaseColumnOnly |
                    // IsLocalCurrencyEnabled. None of these registers has a Balance column.
                    case FocusReport.JournalEntryRegister:
                    case FocusReport.OpeningBalanceRegister:
                    case FocusReport.ReceipRegister:
                    case FocusReport.PaymentRegister:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Account"),
                            new ReportColumn(4, "Debit", MasterDataType.Amount),
                            new ReportColumn(5, "Credit", MasterDataType.Amount),
                            new ReportColumn((VTFIELDID)6, "Debit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)7, "Credit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)8, "Debit", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)9, "Credit", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled)
                        });
                        break;
                    // Credit and debit note registers have a single Amount column at id 4 and no
                    // currency groups.
                    case FocusReport.CreditNoteRegister:
                    case FocusReport.DebitNoteRegister:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Account"),
                            new ReportColumn(4, "Amount", MasterDataType.Amount)                        
                        });
                        break;
                    // Cash, bank and petty cash books list the base group first (ids 4, 5, 10),
                    // then transaction (6, 7, 11) and local (8, 9, 12). Each Balance id comes
                    // after all six debit and credit ids, so the ids within a group are not
                    // consecutive.
                    case FocusReport.CashBook:
                    case FocusReport.BankBook:
                    case FocusReport.PettyCashBook:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Account"),
                            new ReportColumn((VTFIELDID)4, "Debit", MasterDataType.Amount, "Base"),
                            new ReportColumn((VTFIELDID)5, "Credit", MasterDataType.Amount, "Base"),
                            new ReportColumn((VTFIELDID)10, "Balance", MasterDataType.Amount, "Base"),

                            new ReportColumn((VTFIELDID)6, "Debit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly), 
                            new ReportColumn((VTFIELDID)7, "Credit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)11, "Balance", MasterDataType.Amount, "Transaction", IsBaseColumnOnly), 

                            new ReportColumn((VTFIELDID)8, "Debit", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)9, "Credit", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)12, "Balance", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled)
                        });
                        break;
 
                    // Day book has no date column at the front; the date is added last with id -5,
                    // type String and the true flag. Cash Credit takes id 11 yet is listed before
                    // Cash Debit at id 4.
                    case FocusReport.DayBook:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Account"),
                            new ReportColumn(11, "Cash Credit", MasterDataType.Amount),
                            new ReportColumn(4, "Cash Debit", MasterDataType.Amount),
                            new ReportColumn(5, "Bank Credit", MasterDataType.Amount),
                            new ReportColumn(6, "Bank Debit", MasterDataType.Amount),
                            new ReportColumn(7, "Other Credit", MasterDataType.Amount),
                            new ReportColumn(8, "Other Debit", MasterDataType.Amount),
                            new ReportColumn(9, "Debit Amount", MasterDataType.Amount),
                            new ReportColumn(10, "Credit Amount", MasterDataType.Amount),
                            new ReportColumn((VTFIELDID)12, "Debit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)13, "Credit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)14, "Debit", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)15, "Credit", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn(-5, "Date", MasterDataType.String, true)
                        });
                        break;
                    
                    // Bank reconciliation adds a Cumulative Balance after each Balance, giving
                    // four columns per currency group. The order here is transaction, base, local,
                    // whereas the Ledger lists local before base. The transaction Balance keeps
                    // the -4 id used elsewhere, while the base and local balances use 13 and 9.
                    case FocusReport.BankReconciliationStatement:                
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Account"),
                            //transaction
                            new ReportColumn((VTFIELDID)4, "Debit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)5, "Credit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)(-4), "Balance", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)6, "Cumulative Balance", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            //base
                            new ReportColumn((VTFIELDID)11, "Dr (base)", MasterDataType.Amount, "Base"),
                            new ReportColumn((VTFIELDID)12, "Cr (base)", MasterDataType.Amount, "Base"),
                            new ReportColumn((VTFIELDID)13, "Balance (base)", MasterDataType.Amount, "Base"),
                            new ReportColumn((VTFIELDID)14, "Cumulative Balance", MasterDataType.Amount, "Base"),                            
                            //local
                            new ReportColumn((VTFIELDID)7, "Dr (local)", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)8, "Cr (local)", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)9, "Balance (local)", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)10, "Cumulative Balance", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled)      
                        });
                        break;
                    // Entry journal has an unflagged Debit, Credit and Balance trio (4, 5, -4) and
                    // Account Code at 6, ahead of the transaction group (7–9) and the local group
                    // (10–12).
                    case FocusReport.EntryJournal:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Account"),
                            new ReportColumn(4, "Debit", MasterDataType.Amount),
                            new ReportColumn(5, "Credit", MasterDataType.Amount),
                            new ReportColumn(-4, "Balance", MasterDataType.Amount),
                            new ReportColumn(6, "Account Code"),
                            //transaction
                            new ReportColumn((VTFIELDID)7, "Debit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)8, "Credit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)9, "Balance", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            //local
                            new ReportColumn((VTFIELDID)10, "Debit", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)11, "Credit", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)12, "Balance", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled)
                        });
                        break;
                    // Entry journal detail lists Voucher before Date. The credit account uses a
                    // cast id 4 rather than a named VTFIELDID member.
                    case FocusReport.EntryJournalDetailReport:
                        lstReportColumns.AddRange(new ReportColumn[]
                        { 
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Debit Account"),
                            new ReportColumn((VTFIELDID)4, "Credit Account"),
                            new ReportColumn(5,"Amount", MasterDataType.Amount)
                        });
                        break;
                    // PDC receipts and payments share 6 columns. Bank A/c at cast id 4 comes
                    // before Party Name, which uses the VTFIELD_ACCOUNT2 member.
                    case FocusReport.PDCRecieptsRegisters:
                    case FocusReport.PDCPaymentsRegisters:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn((VTFIELDID)4, "Bank A/c"),
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Party Name"),
                            new ReportColumn(5, "Amount", MasterDataType.Amount),
                            new ReportColumn(6, "Due Date", MasterDataType.Date)
                        });
                        break;
                    // Product-grouped sales and purchases use the item field (VTFIELD_ALIAS) as
                    // Particulars and the account field as the second column. The customer-,
                    // vendor- and department-grouped case below swaps these two.
                    case FocusReport.SalesGroupedByProduct:
                    case FocusReport.PurchasesGroupedByProduct:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_ALIAS, "Particulars"),
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2,"Customer"),                           
                            new ReportColumn(4, "Quantity", MasterDataType.Amount),
                            new ReportColumn(5, "Value", MasterDataType.Amount)  
                        });
                        break;

                    // Four groupings share this layout. The account field is Particulars and the
                    // item field comes second, the reverse of the product-grouped layout above.
                    case FocusReport.SalesGroupedByCustomer:
                    case FocusReport.SalesGroupedByDepartment:
                    case FocusReport.PurchasesGroupedByVendor:
                    case FocusReport.PurchasesGroupedByDepartment:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Particulars"),
                            new ReportColumn(VTFIELDID.VTFIELD_ALIAS,"Item"),                           
                            new ReportColumn(4, "Quantity", MasterDataType.Amount),
                            new ReportColumn(5, "Value", MasterDataType.Amount)
                        });
                        break;
                    // Advance cash flow puts the amount at id 74 and adds two flagged columns:
                    // Deduct, typed Bool, and Type at id -5.
                    case FocusReport.AdvanceCashFlow:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Particulars"),
                            new ReportColumn((VTFIELDID)74, "Amount", MasterDataType.Amount),
                            new ReportColumn(5, "Deduct", MasterDataType.Bool, true),
                            new ReportColumn(-5, "Type", MasterDataType.String, true)
                        });
                        break;
                    // Nine statement reports share a layout chosen by the input value, read
                    // through Convert.ToInt32. A null input converts to 0 and so selects the case
                    // 0 layout; an input that cannot be converted to an integer throws here.
                    case FocusReport.TrialBalance:
                    case FocusReport.ProfitAndLoss:
                    case FocusReport.TradingAccount:
                    case FocusReport.TradingAndProfitAndLoss:
                    case FocusReport.BalanceSheet:
                    case FocusReport.FinalAccountSchedules:
                    case FocusReport.FundsFlow:
                    case FocusReport.CashFlow:
                    case FocusReport.CashFlowAnalysis:
                        // The labels are 0, 1, 3, 4, 5 and default. Default is written between 1
                        // and 3, but C# matches the explicit labels regardless of order, so
                        // default receives 2 and every other value, including negatives and values
                        // above 5.
                        switch (Convert.ToInt32(objInputValue))
                        {
                            // Layout 0 has 9 columns of plain ids, with Details and Amount pairs
                            // for the period, the opening balance and year to date. Code and Alias
                            // use ids 8 and 9 yet come right after Particulars.
                            case 0: 
                                lstReportColumns.AddRange(new ReportColumn[]
                                {
                                    new ReportColumn(1, "Particulars"),
                                    new ReportColumn(8, "Code"),
                                    new ReportColumn(9, "Alias"),
                                    new ReportColumn(2, "Details", MasterDataType.Amount),
                                    new ReportColumn(3, "Amount", MasterDataType.Amount),
                                    new ReportColumn(4, "Details (Op bal)", MasterDataType.Amount),
                                    new ReportColumn(5, "Amount(Op bal)", MasterDataType.Amount),
                                    new ReportColumn(6, "Details (YTD)", MasterDataType.Amount),
                                    new ReportColumn(7, "Amount (YTD)", MasterDataType.Amount)
                                });
                                break;
                            // Layout 1 sets debit and credit accounts side by side: DrAccount and
                            // CrAccount each get a name and an amount, and later a code and an
                            // alias. Id 5 is not used in this layout.
                            case 1:
                                lstReportColumns.AddRange(new ReportColumn[]
                                { 
                                    new ReportColumn(1, "DrAccount"),
                                    new ReportColumn(2, "Debit", MasterDataType.Amount),
                                    new ReportColumn(3, "CrAccount"),
                                    new ReportColumn(4, "Credit", MasterDataType.Amount),
                                    new ReportColumn(6, "Dr (YTD)", MasterDataType.Amount),
                                    new ReportColumn(7, "Cr (YTD)", MasterDataType.Amount),
                                    new ReportColumn(8, "CrAccount Code"),
                                    new ReportColumn(9, "CrAccount Alias"),
                                    new ReportColumn(10, "DrAccount Code"),
                                    new ReportColumn(11, "DrAccount Alias"),
                                    new ReportColumn(12, "Amount debit", MasterDataType.Amount),
                                    new ReportColumn(13, "Amount credit", MasterDataType.Amount)
                                });
                                break;
                            // The default layout builds three currency groups of 8 columns each:
                            // base 2–7 and 10–11, transaction 12–19, local 22–29. It then adds
                            // report-specific budget and prior-year columns and finally 3
                            // percentage columns, so Trial Balance gets 31 columns with iHeaderId.
                            // Alias here passes IsBaseColumnOnly, which it does not do in layout
                            // 0.
                            default:
                                lstReportColumns.AddRange(new ReportColumn[]
                                { 
                                    new ReportColumn(1, "Particulars"),
                                    new ReportColumn(8, "Code"),
                                    new ReportColumn(9, "Alias", MasterDataType.String, IsBaseColumnOnly),
                                    new ReportColumn((VTFIELDID)2, "Debit", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)3, "Credit", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)4, "Dr (Op bal)", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)5, "Cr (Op bal)", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)6, "Dr (YTD)", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)7, "Cr (YTD)", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)10, "Debits for the period", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)11, "Credits for the period", MasterDataType.Amount, "Base"),

                                    new ReportColumn((VTFIELDID)12, "Debit (orig)", MasterDataType.Amount, "Transaction", IsBaseColumnOnly), 
                                    new ReportColumn((VTFIELDID)13, "Credit (orig)", MasterDataType.Amount, "Transaction", IsBaseColumnOnly), 
                                    new ReportColumn((VTFIELDID)14, "Dr (Op bal orig) ", MasterDataType.Amount, "Transaction", IsBaseColumnOnly), 
                                    new ReportColumn((VTFIELDID)15, "Cr (Op bal orig)", MasterDataType.Amount, "Transaction", IsBaseColumnOnly), 
                                    new ReportColumn((VTFIELDID)16, "Dr (YTD orig)", MasterDataType.Amount, "Transaction", IsBaseColumnOnly), 
                                    new ReportColumn((VTFIELDID)17, "Cr (YTD orig)", MasterDataType.Amount, "Transaction", IsBaseColumnOnly), 
                                    new ReportColumn((VTFIELDID)18, "Debits for the period", MasterDataType.Amount, "Transaction", IsBaseColumnOnly), 
                                    new ReportColumn((VTFIELDID)19, "Credits for the period", MasterDataType.Amount, "Transaction", IsBaseColumnOnly), 

                                    new ReportColumn((VTFIELDID)22, "Debit (local)", MasterDataType.Amount, "Local", IsLocalCurrencyEnabled | IsBaseColumnOnly), 
                                    new ReportColumn((VTFIELDID)23, "Credit (local)", MasterDataType.Amount, "Local", IsLocalCurrencyEnabled | IsBaseColumnOnly), 
                                    new ReportColumn((VTFIELDID)24, "Dr (Op bal local)", MasterDataType.Amount, "Local", IsLocalCurrencyEnabled | IsBaseColumnOnly), 
                                    new ReportColumn((VTFIELDID)25, "Cr (Op bal local)", MasterDataType.Amount, "Local", IsLocalCurrencyEnabled | IsBaseColumnOnly), 
                                    new ReportColumn((VTFIELDID)26, "Dr (YTD local)", MasterDataType.Amount, "Local", IsLocalCurrencyEnabled | IsBaseColumnOnly), 
                                    new ReportColumn((VTFIELDID)27, "Cr (YTD local)", MasterDataType.Amount, "Local", IsLocalCurrencyEnabled | IsBaseColumnOnly), 
                                    new ReportColumn((VTFIELDID)28, "Debits for the period", MasterDataType.Amount, "Local", IsLocalCurrencyEnabled | IsBaseColumnOnly), 
                                    new ReportColumn((VTFIELDID)29, "Credits for the period", MasterDataType.Amount, "Local", IsLocalCurrencyEnabled | IsBaseColumnOnly), 
                                });
                                // A second switch on the raw uint id. The (Int32) casts on the
                                // labels are constant conversions the compiler accepts because
                                // those enum values fit in uint. Only BalanceSheet, ProfitAndLoss
                                // and TradingAndProfitAndLoss add columns; the other six reports
                                // go straight to the percentage columns.
                                switch (iReportId)
                                {
                                    case (Int32)FocusReport.BalanceSheet:
                                    case (Int32)FocusReport.ProfitAndLoss:
                                    case (Int32)FocusReport.TradingAndProfitAndLoss:
                                        {
                                            // Budget uses the plain-id overload with
                                            // IsBaseColumnOnly as its flag, so it carries no group
                                            // caption, unlike the Budget-grouped columns 188–192
                                            // below.
                                            lstReportColumns.Add(new ReportColumn(30, "Budget", MasterDataType.Amount, IsBaseColumnOnly));
                                            // The prior-year columns, ids 31–36 with two per
                                            // currency group, are added only when GetYearId
                                            // returns a value above zero for the current company's
                                            // id. CurrentData.get() is called on every build, so
                                            // the result can change between calls. With these
                                            // columns Balance Sheet has 43 columns; without them,
                                            // 37.
                                            if (FConvert.GetYearId(CurrentData.get().CompanyId) > 0)
                                            {
                                                lstReportColumns.AddRange(new ReportColumn[]
                                                {
                                                    new ReportColumn((VTFIELDID)31, "Last year debit (base)", MasterDataType.Amount, "Base"), 
                                                    new ReportColumn((VTFIELDID)32, "Last year credit (base)", MasterDataType.Amount, "Base"), 
                                                    
                                                    new ReportColumn((VTFIELDID)33, "Last year debit (trans.)", MasterDataType.Amount, "Transaction", IsBaseColumnOnly), 

                                                    new ReportColumn((VTFIELDID)34, "Last year credit (trans.)", MasterDataType.Amount, "Transaction", IsBaseColumnOnly), 
                                                    
                                                    new ReportColumn((VTFIELDID)35, "Last year debit (local)", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled), 
                                                    new ReportColumn((VTFIELDID)36, "Last year credit (local)", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled)
                                                });
                                            } 
                                            // The five budget columns use ids 188 to 192 under the
                                            // Budget caption and all pass IsBaseColumnOnly. They
                                            // are added whether or not the prior-year block was.
                                            lstReportColumns.AddRange(new ReportColumn[]
                                           {
                                                new ReportColumn((VTFIELDID)188, "Define budget", MasterDataType.Amount, "Budget", IsBaseColumnOnly),
                                                new ReportColumn((VTFIELDID)189, "Spend budget", MasterDataType.Amount, "Budget", IsBaseColumnOnly),
                                                new ReportColumn((VTFIELDID)190, "Committed budget", MasterDataType.Amount, "Budget", IsBaseColumnOnly),
                                                new ReportColumn((VTFIELDID)191, "Pre-Committed budget", MasterDataType.Amount, "Budget", IsBaseColumnOnly),
                                                new ReportColumn((VTFIELDID)192, "Balance budget", MasterDataType.Amount, "Budget", IsBaseColumnOnly)
                                           });
                                        }
                                        break;
                                }
                                // Added for every report in the default layout after any budget
                                // block, so the three percentage columns are always last. Their
                                // ids, 37–39, follow the prior-year ids 31–36.
                                lstReportColumns.AddRange(new ReportColumn[]
                                {
                                    new ReportColumn((VTFIELDID)37, "Percentage", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)38, "Percentage (orig)", MasterDataType.Amount, "Transaction", IsBaseColumnOnly), 
                                    new ReportColumn((VTFIELDID)39, "Percentage (local)", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled)
                                });
                                break;
                            // Layout 3 is the smallest: Particulars and Total only, 3 columns with
                            // iHeaderId.
                            case 3:
                                lstReportColumns.AddRange(new ReportColumn[]
                                {
                                    new ReportColumn(1, "Particulars"),
                                    new ReportColumn(2, "Total", MasterDataType.Amount)
                                });
                                break;
                            // Layout 4 compares against the previous year (ids 3–5) and the
                            // previous period (6–8), with Row% and Column% at 9–10. Current Period
                            // takes id 15, which leaves 11–14 for the profit and loss extras
                            // below. That gives 12 columns, or 16 for profit and loss.
                            case 4:
                                lstReportColumns.AddRange(new ReportColumn[]
                                {
                                    new ReportColumn(1, "Particulars"),
                                    new ReportColumn(2, "Total", MasterDataType.Amount),
                                    new ReportColumn((VTFIELDID)3, "Amount as of PY", MasterDataType.Amount, "Previous year"),
                                    new ReportColumn((VTFIELDID)4, "Amount change", MasterDataType.Amount, "Previous year"),
                                    new ReportColumn((VTFIELDID)5, "Percentage change", MasterDataType.Amount, "Previous year"),
                                    new ReportColumn((VTFIELDID)6, "Amount as of PP", MasterDataType.Amount, "Previous period"),
                                    new ReportColumn((VTFIELDID)7, "Amount change", MasterDataType.Amount, "Previous period"),
                                    new ReportColumn((VTFIELDID)8, "Percentage change", MasterDataType.Amount, "Previous period"),
                                    new ReportColumn((VTFIELDID)9, "Row%", MasterDataType.Amount, "Percentage"),
                                    new ReportColumn((VTFIELDID)10, "Column%", MasterDataType.Amount, "Percentage"),
                                    new ReportColumn((VTFIELDID)15, "Current Period", MasterDataType.Amount)

                                });
                                // Only ProfitAndLoss gets Income%, Expense% and the year-to-date
                                // pair. They are appended after Current Period, so id 15 sits
                                // before ids 11–14 in the result.
                                if (iReportId == (int)FocusReport.ProfitAndLoss)
                                    lstReportColumns.AddRange(new ReportColumn[]
                                    {                                     
                                        new ReportColumn((VTFIELDID)11, "Income%", MasterDataType.Amount, "Percentage"),
                                        new ReportColumn((VTFIELDID)12, "Expense%", MasterDataType.Amount, "Percentage"),
                                        new ReportColumn((VTFIELDID)13, "Amount YTD", MasterDataType.Amount, "Year to date (YTD)"),
                                        new ReportColumn((VTFIELDID)14, "Percentage YTD", MasterDataType.Amount, "Year to date (YTD)")
                                    });
                                break;
                            // Layout 5 is two layouts in one: a flat list of 10 columns after
                            // iHeaderId for the balance sheet, or per-quarter blocks for the other
                            // eight reports.
                            case 5:
                                // The balance sheet uses the first ten columns of layout 4 without
                                // Current Period or the profit and loss extras.
                                if (iReportId == (int)FocusReport.BalanceSheet)
                                {
                                    lstReportColumns.AddRange(new ReportColumn[]
                                    {
                                        new ReportColumn(1, "Particulars"),
                                        new ReportColumn(2, "Total", MasterDataType.Amount),
                                        new ReportColumn((VTFIELDID)3, "Amount as of PY", MasterDataType.Amount, "Previous year"),
                                        new ReportColumn((VTFIELDID)4, "Amount change", MasterDataType.Amount, "Previous year"),
                                        new ReportColumn((VTFIELDID)5, "Percentage change", MasterDataType.Amount, "Previous year"),
                                        new ReportColumn((VTFIELDID)6, "Amount as of PP", MasterDataType.Amount, "Previous period"),
                                        new ReportColumn((VTFIELDID)7, "Amount change", MasterDataType.Amount, "Previous period"),
                                        new ReportColumn((VTFIELDID)8, "Percentage change", MasterDataType.Amount, "Previous period"),
                                        new ReportColumn((VTFIELDID)9, "Row%", MasterDataType.Amount, "Percentage"),
                                        new ReportColumn((VTFIELDID)10, "Column%", MasterDataType.Amount, "Percentage")
                                    });
                                }
                                else
                                {
                                    // The other reports start with Particulars and then add five
                                    // blocks of 14 columns each, 72 columns in all with iHeaderId.
                                    lstReportColumns.AddRange(new ReportColumn[]
                                    {
                                        new ReportColumn(1, "Particulars"),
                                    });
                                    // Each pass adds 14 consecutive ids starting at iStartField,
                                    // then advances iStartField by 14. Traced: pass 0 uses ids
                                    // 2–15, pass 1 uses 16–29, pass 2 uses 30–43, pass 3 uses
                                    // 44–57 and pass 4 uses 58–71, so the last id is 71. Changing
                                    // the number of columns in a block without changing the step
                                    // of 14 would make the blocks overlap or leave gaps.
                                    for (iLoop1 = 0, iStartField = 2; iLoop1 < 5; iLoop1++, iStartField = iStartField + 14)
                                    {
                                        // The group caption is Quarter 1 to Quarter 4 for passes 0
                                        // to 3 and Total for pass 4. String.Format with no
                                        // placeholders returns its text unchanged.
                                        string sField = iLoop1 == 4 ? String.Format("Total") : String.Format("Quarter {0}", iLoop1 + 1);
                                        // Within a block, the offset fixes the meaning: +0
                                        // Current, +1 to +3 previous year, +4 to +6 previous
                                        // period, +7 to +9 year to date, +10 Row%, +11 Column%,
                                        // +12 Income% and +13 Expense%. For Quarter 2, Column% is
                                        // 16 + 11 = 27.
                                        lstReportColumns.AddRange(new ReportColumn[]
                                        {
                                            new ReportColumn((VTFIELDID)iStartField, "Current", MasterDataType.Amount, sField),                                            
                                            new ReportColumn((VTFIELDID)(iStartField + 1), "Amount as of PY", MasterDataType.Amount, sField),
                                            new ReportColumn((VTFIELDID)(iStartField + 2), "Amount change PY", MasterDataType.Amount, sField),
                                            new ReportColumn((VTFIELDID)(iStartField + 3), "Percentage change PY", MasterDataType.Amount, sField),
                                            new ReportColumn((VTFIELDID)(iStartField + 4), "Amount as of PP", MasterDataType.Amount, sField),
                                            new ReportColumn((VTFIELDID)(iStartField + 5), "Amount change PP", MasterDataType.Amount, sField),
                                            new ReportColumn((VTFIELDID)(iStartField + 6), "Percentage change PP", MasterDataType.Amount, sField),
                                            new ReportColumn((VTFIELDID)(iStartField + 7), "Amount YTD", MasterDataType.Amount, sField),
                                            new ReportColumn((VTFIELDID)(iStartField + 8), "Percentage YTD", MasterDataType.Amount, sField),
                                            new ReportColumn((VTFIELDID)(iStartField + 9), "Amount YTD PY", MasterDataType.Amount, sField), 
                                            new ReportColumn((VTFIELDID)(iStartField + 10), "Row%", MasterDataType.Amount, sField),
                                            new ReportColumn((VTFIELDID)(iStartField + 11), "Column%", MasterDataType.Amount, sField),
                                            new ReportColumn((VTFIELDID)(iStartField + 12), "Income%", MasterDataType.Amount, sField),
                                            new ReportColumn((VTFIELDID)(iStartField + 13), "Expense%", MasterDataType.Amount, sField),
                                         });
                                    }
                                }
                                break;
                        }

                        break;

                    // Income and expense trend has Month plus the two amounts at ids 2 and 3.
                    case FocusReport.IncomeExpenseTrend:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(1, "Month"),
                            new ReportColumn(2, "Income", MasterDataType.Amount),
                            new ReportColumn(3, "Expense", MasterDataType.Amount)
                        });
                        break;
                    // Budget report picks monthly, quarterly or single-period columns from the
                    // input value. A null input converts to 0, which has no label here, so it gets
                    // the default monthly layout.
                    case FocusReport.BudgetReport:
                        switch (Convert.ToInt32(objInputValue))
                        {
                            // The default label is written first but still catches only values
                            // other than 1 and 2. It gives 25 columns after iHeaderId: a Budget
                            // and Actual pair per month at ids 2–25, from January at 2 and 3 to
                            // December at 24 and 25.
                            default:
                                {
                                    lstReportColumns.AddRange(new ReportColumn[]
                                   {  
                                       new ReportColumn(1, "Particulars"),
                                       new ReportColumn(2, "Jan Budget", MasterDataType.Amount),
                                       new ReportColumn(3, "Jan Actual", MasterDataType.Amount),
                                       new ReportColumn(4, "Feb Budget", MasterDataType.Amount),
                                       new ReportColumn(5, "Feb Actual", MasterDataType.Amount),
                                       new ReportColumn(6, "Mar Budget", MasterDataType.Amount),
                                       new ReportColumn(7, "Mar Actual", MasterDataType.Amount),
                                       new ReportColumn(8, "Apr Budget", MasterDataType.Amount),
                                       new ReportColumn(9, "Apr Actual", MasterDataType.Amount),
                                       new ReportColumn(10, "May Budget", MasterDataType.Amount),
                                       new ReportColumn(11, "May Actual", MasterDataType.Amount),
                                       new ReportColumn(12, "Jun Budget", MasterDataType.Amount),
                                       new ReportColumn(13, "Jun Actual", MasterDataType.Amount),
                                       new ReportColumn(14, "Jul Budget", MasterDataType.Amount),
                                       new ReportColumn(15, "Jul Actual", MasterDataType.Amount),
                                       new ReportColumn(16, "Aug Budget", MasterDataType.Amount),
                                       new ReportColumn(17, "Aug Actual", MasterDataType.Amount),
                                       new ReportColumn(18, "Sep Budget", MasterDataType.Amount),
                                       new ReportColumn(19, "Sep Actual", MasterDataType.Amount),
                                       new ReportColumn(20, "Oct Budget", MasterDataType.Amount),
                                       new ReportColumn(21, "Oct Actual", MasterDataType.Amount),
                                       new ReportColumn(22, "Nov Budget", MasterDataType.Amount),
                                       new ReportColumn(23, "Nov Actual", MasterDataType.Amount),
                                       new ReportColumn(24, "Dec Budget", MasterDataType.Amount),
                                       new ReportColumn(25, "Dec Actual", MasterDataType.Amount)
                                   });
                                }
                                break;
                            // Input 1 gives quarterly pairs, with Quarter-n Budget at id 2n and
                            // Actual at 2n + 1, so Quarter-3 uses ids 6 and 7.
                            case 1:
                                {
                                    lstReportColumns.AddRange(new ReportColumn[]
                                   {  
                                       new ReportColumn(1, "Particulars"),
                                       new ReportColumn(2, "Quarter-1 Budget", MasterDataType.Amount),
                                       new ReportColumn(3, "Quarter-1 Actual", MasterDataType.Amount),
                                       new ReportColumn(4, "Quarter-2 Budget", MasterDataType.Amount),
                                       new ReportColumn(5, "Quarter-2 Actual", MasterDataType.Amount),
                                       new ReportColumn(6, "Quarter-3 Budget", MasterDataType.Amount),
                                       new ReportColumn(7, "Quarter-3 Actual", MasterDataType.Amount),
                                       new ReportColumn(8, "Quarter-4 Budget", MasterDataType.Amount),
                                       new ReportColumn(9, "Quarter-4 Actual", MasterDataType.Amount)
                                   });
                                }
                                break;
                            // Input 2 gives a single Budget and Actual pair at ids 2 and 3.
                            case 2:
                                {
                                    lstReportColumns.AddRange(new ReportColumn[]
                                    {  
                                        new ReportColumn(1, "Particulars"),
                                        new ReportColumn(2, "Budget", MasterDataType.Amount),
                                        new ReportColumn(3, "Actual", MasterDataType.Amount)
                                    });
                                }
                                break;
                        }
                        break;
                    // Audit transactions lists Voucher before Date and puts Time, id 8, third. A
                    // second Date at id 11 carries the true flag, and Link close by at 12 closes
                    // the list.
                    case FocusReport.AuditTrnasactions:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date), 
                            new ReportColumn(8, "Time", MasterDataType.Time), 
                            new ReportColumn(VTFIELDID.VTFIELD_ACCOUNT2, "Account"),
                            new ReportColumn(5, "Amount", MasterDataType.Amount),
                            new ReportColumn(6, "Status"),
                            new ReportColumn(7, "Deleted/Modified"),
                            new ReportColumn(9, "Narration"),
                            new ReportColumn(10, "User"),
                            new ReportColumn(11, "Date",  MasterDataType.Date, true),
                            new ReportColumn(12, "Link close by", MasterDataType.String)
                        });
                        break;
                    // Unit conversion starts with a DateTime column, the only DateTime column this
                    // method builds. Item uses VTFIELD_ALIAS.
                    case FocusReport.UnitConversion:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(1, "Created/Modified Date", MasterDataType.DateTime),
                            new ReportColumn(2, "Base unit"),
                            new ReportColumn(3, "Unit"),
                            new ReportColumn(VTFIELDID.VTFIELD_ALIAS, "Item"),
                            new ReportColumn(6, "Conversion", MasterDataType.Amount),
                            new ReportColumn(7, "Description")
                        });
                        break;
                    // Audit login has four date and time pairs, for login, logout, open and close,
                    // at ids 2–9, then three machine columns: 13 columns with iHeaderId.
                    case FocusReport.AuditLogin:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(1, "Particulars"),
                            new ReportColumn(2, "Login date", MasterDataType.Date),
                            new ReportColumn(3, "Login time", MasterDataType.Time),
                            new ReportColumn(4, "Logout date", MasterDataType.Date),
                            new ReportColumn(5, "Logout time", MasterDataType.Time),
                            new ReportColumn(6, "Open date", MasterDataType.Date),
                            new ReportColumn(7, "Open time", MasterDataType.Time),
                            new ReportColumn(8, "Close date", MasterDataType.Date),
                            new ReportColumn(9, "Close time", MasterDataType.Time),
                            new ReportColumn(10, "Machine IP"),
                            new ReportColumn(11, "Machine name"),
                            new ReportColumn(12, "Domain name")
                        });
                        break;
                    // Outstanding bills for vendors and customers have 22 columns after iHeaderId,
                    // ending with iMasterId at -5. Net Amount takes id 75, while the transaction
                    // and local amounts use 14–19. iTransactioId at -10 is typed List and carries
                    // the true flag.
                    case FocusReport.VendorListingofOutstandingBills:
                    case FocusReport.CustomerListingofOutstandingBills:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(3, "Particulars"),
                            new ReportColumn(4, "Invoice Amount", MasterDataType.Amount),
                            new ReportColumn(5, "Balance Amount", MasterDataType.Amount),
                            new ReportColumn(-4, "Cumulative Balance", MasterDataType.Amount),
                            new ReportColumn((VTFIELDID)6, "Due Date", MasterDataType.Date),
                            new ReportColumn(-10, "iTransactioId", MasterDataType.List, true),
                            new ReportColumn(75, "Net Amount", MasterDataType.Amount),
                            new ReportColumn(14 ,"Invoice Tran Amount", MasterDataType.Amount),
                            new ReportColumn(15, "Balance Tran Amount", MasterDataType.Amount),
                            new ReportColumn(16, "Cumulative Tran Balance", MasterDataType.Amount),
                            new ReportColumn(17, "Invoice Local Amount", MasterDataType.Amount),
                            new ReportColumn(18, "Balance Local Amount", MasterDataType.Amount),
                            new ReportColumn(19, "Cumulative Local Balance", MasterDataType.Amount),
                            new ReportColumn(20, "Account Code", MasterDataType.String),
                            new ReportColumn(21, "Delay in payment", MasterDataType.Integer),
                            new ReportColumn(22, "iARAPTagId", MasterDataType.Integer, true),
                            new ReportColumn(23, "ARAP Name", MasterDataType.String), 
                            new ReportColumn(24, "ARAP Code", MasterDataType.String),
                            new ReportColumn(25, "iRowSeq", MasterDataType.Integer, true),
                            new ReportColumn(-5, "iMasterId", MasterDataType.Integer, true)
                        });
                        break;
                    // Bill-wise summaries for customers and vendors have 4 columns at ids 3–6; ids
                    // 1 and 2 are not used here.
                    case FocusReport.CustomerBillwiseSummary:
                    case FocusReport.VendorBillwiseSummary:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(3, "Particulars"),
                            new ReportColumn(4, "Receivable Amount", MasterDataType.Amount),
                            new ReportColumn(5, "Payable Amount", MasterDataType.Amount),
                            new ReportColumn(6, "Account Code", MasterDataType.String)
                        });
                        break;
                    // Statements and due-date analyses share 30 columns after iHeaderId. The
                    // flagged RowNo (id 19) comes first, followed by the visible amounts, a
                    // Transaction group at 21–24, flagged ordering fields at 26–32, a Due Date at
                    // 139 and the ARAP fields. iRowSeq appears at both id 32 and id 37, and
                    // Currency passes false explicitly.
                    case FocusReport.VendorStatements:
                    case FocusReport.VendorDueDateAnalysis:
                    case FocusReport.CustomerStatements:
                    case FocusReport.CustomerDueDateAnalysis:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(19, "RowNo", MasterDataType.Integer, true),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(3, "Particulars"),

                            new ReportColumn(4, "Invoice Amount", MasterDataType.Amount),
                            new ReportColumn(5, "Adjustment", MasterDataType.Amount),
                            new ReportColumn(18, "Unadjusted", MasterDataType.Amount),
                            new ReportColumn(17, "Balance", MasterDataType.Amount),
                            new ReportColumn(-4, "Cumulative Balance", MasterDataType.Amount),

                            new ReportColumn((VTFIELDID)21, "Invoice Amount", MasterDataType.Amount, "Transaction"),
                            new ReportColumn((VTFIELDID)22, "Adjustment", MasterDataType.Amount, "Transaction"), 
                            new ReportColumn((VTFIELDID)23, "Unadjusted", MasterDataType.Amount, "Transaction"), 
                            new ReportColumn((VTFIELDID)24, "Balance", MasterDataType.Amount, "Transaction"), 
                            new ReportColumn(16, "Delay in payment", MasterDataType.Integer),
                            new ReportColumn(10, "Currency", MasterDataType.String, false),

                            new ReportColumn(-5, "iMasterId", MasterDataType.Integer, true),
                            new ReportColumn(-10, "iTransactionId", MasterDataType.List, true),
                            new ReportColumn(26, "iRefType", MasterDataType.Integer, true),

                            new ReportColumn(27, "bOrder", MasterDataType.Integer, true),
                            new ReportColumn(28, "sVoucherNoOrder", MasterDataType.String, true),
                            new ReportColumn(29, "LensVoucherNoOrder", MasterDataType.Integer, true),
                            new ReportColumn(30, "iVoucherTypeOrder", MasterDataType.Integer, true),
                            new ReportColumn(31, "iDateOrder", MasterDataType.Integer, true),
                            new ReportColumn(32, "iRowSeq", MasterDataType.Integer, true),
                            new ReportColumn((VTFIELDID)139, "Due Date", MasterDataType.Date),
                            new ReportColumn(33, "Account Code", MasterDataType.String),
                            new ReportColumn(34, "iARAPTagId", MasterDataType.Integer, true),
                            new ReportColumn(35, "ARAP Name", MasterDataType.String), 
                            new ReportColumn(36, "ARAP Code", MasterDataType.String), 
                            new ReportColumn(37, "iRowSeq", MasterDataType.Integer, true)
                        });
                        break;
                    // Ageing summaries take one of two paths. An IdNamePair array input builds one
                    // column per pair in each currency group; any other input, null included, uses
                    // FinanceSlabs or the fixed 30-day ranges. Both paths begin with the same six
                    // Account and amount columns, and neither uses id 2.
                    case FocusReport.VendorAgeingSummaryBillwise:
                    case FocusReport.VendorSummaryAgeingByDueDate:
                    case FocusReport.CustomerAgeingSummaryBillwise:
                    case FocusReport.CustomerSummaryAgeingByDueDate:

                        #region Tag Report
                        // The is test matches an IdNamePair array of any length, including an
                        // empty one. With zero pairs, the per-pair part adds only the three Total
                        // amount columns.
                        if (objInputValue != null && objInputValue is IdNamePair[])
                        {
                            // These are the same six leading columns as the other path, so callers
                            // find the account and summary amounts at indexes 1–6 either way.
                            lstReportColumns.AddRange(new ReportColumn[]
                            {
                                new ReportColumn(1, "Account"),
                                new ReportColumn(3, "Balance Amount", MasterDataType.Amount),
                                new ReportColumn(4, "Ledger Balance Amount", MasterDataType.Amount),
                                new ReportColumn(5, "On Account Amount", MasterDataType.Amount),
                                new ReportColumn(6, "Unadjusted Amount", MasterDataType.Amount),
                                new ReportColumn(7, "Net Amount", MasterDataType.Amount)
                            });

                            // Base group: each pair gives id 20 + ID and the caption Name, a dash,
                            // then Tag as text; Convert.ToString returns an empty string for a
                            // null Tag. A pair with ID 3, Name "31" and Tag 60 becomes id 23,
                            // captioned 31-60. IDs 0–14 keep these ids between 20 and 34, below
                            // the Base total at 35.
                            for (iLoop1 = 0; iLoop1 < ((IdNamePair[])objInputValue).Length; iLoop1++)
                                lstReportColumns.Add(new ReportColumn((VTFIELDID)(20 + ((IdNamePair[])objInputValue)[iLoop1].ID), ((IdNamePair[])objInputValue)[iLoop1].Name + "-" + Convert.ToString(((IdNamePair[])objInputValue)[iLoop1].Tag), MasterDataType.Amount, "Base"));
                            // The base total sits at fixed id 35 after all pair columns, whatever
                            // the number of pairs.
                            lstReportColumns.Add(new ReportColumn((VTFIELDID)35, "Total amount", MasterDataType.Amount, "Base"));
                            // The transaction group repeats the pairs in the same order with id 37
                            // + ID, so the example pair becomes id 40. IDs up to 15 stay below the
                            // transaction total at 53.
                            for (iLoop1 = 0; iLoop1 < ((IdNamePair[])objInputValue).Length; iLoop1++)
                                lstReportColumns.Add(new ReportColumn((VTFIELDID)(37 + ((IdNamePair[])objInputValue)[iLoop1].ID), ((IdNamePair[])objInputValue)[iLoop1].Name + "-" + Convert.ToString(((IdNamePair[])objInputValue)[iLoop1].Tag), MasterDataType.Amount, "Transaction"));
                            // Fixed id 53 closes the transaction group. Each pair therefore adds
                            // three columns in all, one per currency group.
                            lstReportColumns.Add(new ReportColumn((VTFIELDID)53, "Total amount", MasterDataType.Amount, "Transaction"));
                            // The local group uses 58 + ID, so the example pair becomes id 61. IDs
                            // up to 12 stay below the local total at 71.
                            for (iLoop1 = 0; iLoop1 < ((IdNamePair[])objInputValue).Length; iLoop1++)
                                lstReportColumns.Add(new ReportColumn((VTFIELDID)(58 + ((IdNamePair[])objInputValue)[iLoop1].ID), ((IdNamePair[])objInputValue)[iLoop1].Name + "-" + Convert.ToString(((IdNamePair[])objInputValue)[iLoop1].Tag), MasterDataType.Amount, "Local"));
                            // Local total at fixed id 71. With n pairs, this tag layout holds 32 +
                            // 3n columns with iHeaderId.
                            lstReportColumns.Add(new ReportColumn((VTFIELDID)71, "Total amount", MasterDataType.Amount, "Local"));

                            // PDC amounts use ids 72–74 in this path; the slab path below gives
                            // the same captions ids 64–66.
                            lstReportColumns.Add(new ReportColumn(72, "PDC Amount", MasterDataType.Amount));
                            lstReportColumns.Add(new ReportColumn(73, "PDC Base Amount", MasterDataType.Amount));
                            lstReportColumns.Add(new ReportColumn(74, "PDC Local Amount", MasterDataType.Amount));

                            // iRowSeq takes id 75 here and 67 in the slab path, so the id of a
                            // column with this caption depends on which path built the layout.
                            lstReportColumns.Add(new ReportColumn(75, "iRowSeq", MasterDataType.Integer, true));

                            // Others columns at 76–78 share their ids with the Other columns of
                            // the slab path, although the captions differ by one letter.
                            lstReportColumns.Add(new ReportColumn(76, "Others Base", MasterDataType.Amount));
                            lstReportColumns.Add(new ReportColumn(77, "Others Transaction", MasterDataType.Amount));
                            lstReportColumns.Add(new ReportColumn(78, "Others Local", MasterDataType.Amount));

                            // Ids 79–93 and their captions are the same in all three ageing
                            // summary branches and close every ageing summary layout. Only Account
                            // Code here passes no type.
                            lstReportColumns.AddRange(new ReportColumn[]
                            {
                                new ReportColumn(79, "Balance Transaction Amount", MasterDataType.Amount),
                                new ReportColumn(80, "Ledger Balance Transaction Amount", MasterDataType.Amount),
                                new ReportColumn(81, "OnAccount Transaction Amount", MasterDataType.Amount),
                                new ReportColumn(82, "Unadjusted Transaction Amount", MasterDataType.Amount),
                                new ReportColumn(83, "Net Amount Transaction", MasterDataType.Amount),
                                new ReportColumn(84, "Balance Local Amount", MasterDataType.Amount),
                                new ReportColumn(85, "Ledger Balance Local Amount", MasterDataType.Amount),
                                new ReportColumn(86, "OnAccount Local Amount", MasterDataType.Amount),
                                new ReportColumn(87, "Unadjusted Local Amount", MasterDataType.Amount),
                                new ReportColumn(88, "Net Amount Local ", MasterDataType.Amount),
                                new ReportColumn(89, "FutureAdjustments Base Amount", MasterDataType.Amount),
                                new ReportColumn(90, "FutureAdjustments Tran Amount", MasterDataType.Amount),
                                new ReportColumn(91, "FutureAdjustments Local Amount", MasterDataType.Amount),
                                new ReportColumn(92, "ForexExchange Base Amount", MasterDataType.Amount),                                    
                                new ReportColumn(93, "Account Code")
                            });
                        }
                        #endregion tag report
                        else
                        {
                            // Reached for a null input or any input that is not an IdNamePair
                            // array. FinanceSlabs then decides between slab-driven captions and
                            // the fixed 30-day ranges.
                            lstReportColumns.AddRange(new ReportColumn[]
                            {
                                new ReportColumn(1, "Account"),
                                new ReportColumn(3, "Balance Amount", MasterDataType.Amount),
                                new ReportColumn(4, "Ledger Balance Amount", MasterDataType.Amount),
                                new ReportColumn(5, "On Account Amount", MasterDataType.Amount),
                                new ReportColumn(6, "Unadjusted Amount", MasterDataType.Amount),
                                new ReportColumn(7, "Net Amount", MasterDataType.Amount)
                            });
                            // FinanceSlabs is read in pairs: an even index holds caption text, and
                            // the next index holds a value converted to the day limit. A null or
                            // empty array falls to the fixed ranges. The loops step by 2 and read
                            // iLoop1 + 1, so an odd length makes that read go past the end and
                            // throw.
                            if (FinanceSlabs != null && FinanceSlabs.Length != 0)
                            {
                                // Overwritten on every pass of the base loop, so the over-range
                                // caption always shows the day limit of the last pair.
                                int iPrevNoOfDays = 360;

                                //Base
                                for (iLoop1 = 0, iLoop2 = 0; iLoop1 < FinanceSlabs.Length; iLoop1 += 2, iLoop2++)
                                {
                                    // Slab n, counting from 0, gets id 32 + n. With up to 7 pairs
                                    // the ids stay within 32–38, below the fixed over-range id 39;
                                    // an eighth pair would reach 39.
                                    lstReportColumns.Add(new ReportColumn((VTFIELDID)(32 + iLoop2), FinanceSlabs[iLoop1] + " Days", MasterDataType.Amount, "Base"));
                                    // Only the base loop updates the limit; the transaction and
                                    // local loops reuse it. If the pairs' limits convert to 30 and
                                    // 60, it ends at 60 and all three over-range captions read >60
                                    // Days.
                                    iPrevNoOfDays = Convert.ToInt32(FinanceSlabs[iLoop1 + 1]);
                                }
                                // Pads the group to seven slab columns. Traced with 2 pairs:
                                // iLoop2 is 2 after the slab loop, so ids 34 to 38 are added with
                                // caption Days and the true flag. With 7 or more pairs, nothing is
                                // added.
                                for (; iLoop2 < 7; iLoop2++)
                                    lstReportColumns.Add(new ReportColumn(32 + iLoop2, String.Format("Days"), MasterDataType.Amount, true));
                                // The over-range column takes fixed id 39 and the base total takes
                                // 15. With at most 7 pairs, each currency group therefore has 9
                                // columns with the same ids as the fixed 30-day list.
                                lstReportColumns.AddRange(new ReportColumn[]
                                {
                                    new ReportColumn((VTFIELDID)39, String.Format(">{0} Days", iPrevNoOfDays), MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)15, "Total amount", MasterDataType.Amount, "Base")
                                });
                                //Transaction     
                                for (iLoop1 = 0, iLoop2 = 0; iLoop1 < FinanceSlabs.Length; iLoop1 += 2, iLoop2++)
                                {
                                    // Transaction slabs start at id 40, eight above the base ones.
                                    // The loop resets both counters, so the captions repeat the
                                    // base captions in the same order.
                                    lstReportColumns.Add(new ReportColumn((VTFIELDID)(40 + iLoop2), FinanceSlabs[iLoop1] + " Days", MasterDataType.Amount, "Transaction"));
                                }
                                // Padding continues from the transaction slab count up to id 46,
                                // leaving 47 free for the over-range column.
                                for (; iLoop2 < 7; iLoop2++)
                                    lstReportColumns.Add(new ReportColumn(40 + iLoop2, String.Format("Days"), MasterDataType.Amount, true));
                                // Transaction over-range at 47 and total at 17, using the caption
                                // limit left by the base loop.
                                lstReportColumns.AddRange(new ReportColumn[]
                                {
                                    new ReportColumn((VTFIELDID)47, String.Format(">{0} Days", iPrevNoOfDays), MasterDataType.Amount, "Transaction"),
                                    new ReportColumn((VTFIELDID)17, "Total amount", MasterDataType.Amount, "Transaction"),
                                });
                                //Local
                                for (iLoop1 = 0, iLoop2 = 0; iLoop1 < FinanceSlabs.Length; iLoop1 += 2, iLoop2++)
                                {
                                    // Local slabs start at id 48; with 7 pairs they reach 54, one
                                    // below the local over-range id 55.
                                    lstReportColumns.Add(new ReportColumn((VTFIELDID)(48 + iLoop2), FinanceSlabs[iLoop1] + " Days", MasterDataType.Amount, "Local"));
                                }
                                // Pads local slabs up to id 54 with the true flag, as in the two
                                // groups above.
                                for (; iLoop2 < 7; iLoop2++)
                                    lstReportColumns.Add(new ReportColumn(48 + iLoop2, String.Format("Days"), MasterDataType.Amount, true));
                                // Local over-range at 55 and local total at 18. The totals 15, 17
                                // and 18 are out of sequence with the slab ids, and id 16 is not
                                // used by this layout.
                                lstReportColumns.AddRange(new ReportColumn[]
                                {
                                    new ReportColumn((VTFIELDID)55, String.Format(">{0} Days", iPrevNoOfDays), MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)18, "Total amount", MasterDataType.Amount, "Local")
                                });

                                // Shared tail for the slab path: PDC at 64–66, iRowSeq at 67, then
                                // 76–93. With at most 7 pairs the whole layout has 56 columns with
                                // iHeaderId, the same count as the fixed-range list.
                                lstReportColumns.AddRange(new ReportColumn[]
                                {
                                    new ReportColumn(64, "PDC Amount", MasterDataType.Amount),
                                    new ReportColumn(65, "PDC Base Amount", MasterDataType.Amount),
                                    new ReportColumn(66, "PDC Local Amount", MasterDataType.Amount),

                                    new ReportColumn(67, "iRowSeq", MasterDataType.Integer, true),

                                    new ReportColumn(76, "Other Base", MasterDataType.Amount),
                                    new ReportColumn(77, "Other Transaction", MasterDataType.Amount),
                                    new ReportColumn(78, "Other Local", MasterDataType.Amount),

                                    new ReportColumn(79, "Balance Transaction Amount", MasterDataType.Amount),
                                    new ReportColumn(80, "Ledger Balance Transaction Amount", MasterDataType.Amount),
                                    new ReportColumn(81, "OnAccount Transaction Amount", MasterDataType.Amount),
                                    new ReportColumn(82, "Unadjusted Transaction Amount", MasterDataType.Amount),
                                    new ReportColumn(83, "Net Amount Transaction", MasterDataType.Amount),
                                    new ReportColumn(84, "Balance Local Amount", MasterDataType.Amount),
                                    new ReportColumn(85, "Ledger Balance Local Amount", MasterDataType.Amount),
                                    new ReportColumn(86, "OnAccount Local Amount", MasterDataType.Amount),
                                    new ReportColumn(87, "Unadjusted Local Amount", MasterDataType.Amount),
                                    new ReportColumn(88, "Net Amount Local ", MasterDataType.Amount),
                                    new ReportColumn(89, "FutureAdjustments Base Amount", MasterDataType.Amount),
                                    new ReportColumn(90, "FutureAdjustments Tran Amount", MasterDataType.Amount),
                                    new ReportColumn(91, "FutureAdjustments Local Amount", MasterDataType.Amount),
                                    new ReportColumn(92, "ForexExchange Base Amount", MasterDataType.Amount),                                    
                                    new ReportColumn(93, "Account Code",MasterDataType.String)
                                });
                            }
                            else
                                lstReportColumns.AddRange(new ReportColumn[]
                                {
                                    new ReportColumn((VTFIELDID)32, "0-30 Days", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)33, "31-60 Days", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)34, "61-90 Days", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)35, "91-120 Days", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)36, "121-150 Days", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)37, "151-180 Days", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)38, "181-360 Days", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)39, ">360 Days", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)15, "Total amount", MasterDataType.Amount, "Base"),

                                    new ReportColumn((VTFIELDID)40, "0-30 Days", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn((VTFIELDID)41, "31-60 Days", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn((VTFIELDID)42, "61-90 Days", MasterDataType.Amount, "Transaction"), 
                                    new ReportColumn((VTFIELDID)43, "91-120 Days", MasterDataType.Amount, "Transaction"), 
                                    new ReportColumn((VTFIELDID)44, "121-150 Days", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn((VTFIELDID)45, "151-180 Days", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn((VTFIELDID)46, "181-360 Days", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn((VTFIELDID)47, ">360 Days", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn((VTFIELDID)17, "Total amount", MasterDataType.Amount, "Transaction"),

                                    new ReportColumn((VTFIELDID)48, "0-30 Days", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)49, "31-60 Days", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)50, "61-90 Days", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)51, "91-120 Days", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)52, "121-150 Days", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)53, "151-180 Days", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)54, "181-360 Days", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)55, ">360 Days", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)18, "Total amount", MasterDataType.Amount, "Local"),

                                    new ReportColumn(64, "PDC Amount", MasterDataType.Amount),
                                    new ReportColumn(65, "PDC Base Amount", MasterDataType.Amount),
                                    new ReportColumn(66, "PDC Local Amount", MasterDataType.Amount),

                                    new ReportColumn(67, "iRowSeq", MasterDataType.Integer, true),
                                    
                                    new ReportColumn(76, "Other Base", MasterDataType.Amount), 
                                    new ReportColumn(77, "Other Transaction", MasterDataType.Amount),
                                    new ReportColumn(78, "Other Local", MasterDataType.Amount),

                                    new ReportColumn(79, "Balance Transaction Amount", MasterDataType.Amount),
                                    new ReportColumn(80, "Ledger Balance Transaction Amount", MasterDataType.Amount),
                                    new ReportColumn(81, "OnAccount Transaction Amount", MasterDataType.Amount),
                                    new ReportColumn(82, "Unadjusted Transaction Amount", MasterDataType.Amount),
                                    new ReportColumn(83, "Net Amount Transaction", MasterDataType.Amount),
                                    new ReportColumn(84, "Balance Local Amount", MasterDataType.Amount),
                                    new ReportColumn(85, "Ledger Balance Local Amount", MasterDataType.Amount),
                                    new ReportColumn(86, "OnAccount Local Amount", MasterDataType.Amount),
                                    new ReportColumn(87, "Unadjusted Local Amount", MasterDataType.Amount),
                                    new ReportColumn(88, "Net Amount Local ", MasterDataType.Amount),
                                    new ReportColumn(89, "FutureAdjustments Base Amount", MasterDataType.Amount),
                                    new ReportColumn(90, "FutureAdjustments Tran Amount", MasterDataType.Amount),
                                    new ReportColumn(91, "FutureAdjustments Local Amount", MasterDataType.Amount),
                                    new ReportColumn(92, "ForexExchange Base Amount", MasterDataType.Amount),  
                                    new ReportColumn(93, "Account Code",MasterDataType.String)

                                });
                        }
                        break;
                    // Overdue summaries use a single amount group without base, transaction or
                    // local captions: Undue Amount at id 4, eight ageing columns at ids 5–12, then
                    // a shared tail at 24–29.
                    case FocusReport.VendorOverdueSummary:
                    case FocusReport.CustomerOverdueSummary:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(1, "Account"),
                            new ReportColumn(2, "Invoice Amount", MasterDataType.Amount), 
                            new ReportColumn(3, "Balance Amount", MasterDataType.Amount)
                        });
                        // FinanceSlabs is read in pairs as in the ageing summary, with the same
                        // rule on odd lengths. Here, though, the over-range column follows
                        // directly after the last slab instead of sitting at a fixed id.
                        if (FinanceSlabs != null && FinanceSlabs.Length != 0)
                        {
                            iLoop2 = 0;
                            // Replaced by the converted limit of each pair inside the loop, so
                            // only the last pair's limit survives.
                            int iPrevNoOfDays = 360;
                            // Undue Amount is added ahead of the slabs in both branches, so its
                            // position does not depend on FinanceSlabs.
                            lstReportColumns.AddRange(new ReportColumn[]
                            {
                                new ReportColumn(4, "Undue Amount", MasterDataType.Amount)
                            });
                            //Base
                            for (iLoop1 = 0, iLoop2 = 0; iLoop1 < FinanceSlabs.Length; iLoop1 += 2, iLoop2++)
                            {
                                // Slab n gets id 5 + n, with caption text from the even index;
                                // these columns pass no group caption and no flag.
                                lstReportColumns.Add(new ReportColumn((VTFIELDID)(5 + iLoop2), FinanceSlabs[iLoop1] + " Days", MasterDataType.Amount));
                                // Keeps the latest pair's limit for the over-range caption written
                                // after the loop.
                                iPrevNoOfDays = Convert.ToInt32(FinanceSlabs[iLoop1 + 1]);
                            }
                            // The overflow column takes the next id after the last slab, 5 + iLoop2.
                            // With 3 pairs it gets id 8 and the caption ">N Days", where N is the
                            // last day limit.
                            lstReportColumns.Add(new ReportColumn((VTFIELDID)(5 + iLoop2), String.Format(">{0} Days", iPrevNoOfDays), MasterDataType.Amount));
                            // Counts the over-range column so that padding starts at the next free
                            // id.
                            iLoop2++;
                            // iLoop1 continues from twice the pair count and stops at 14, so
                            // slabs, over-range and padding together cover ids 5–12. Traced with 3
                            // pairs: slabs at 5–7, over-range at 8, padding at 9–12 with caption
                            // Days and the true flag. With 7 pairs no padding is added and the
                            // over-range id is 12; more pairs push ids past 12.
                            for (; iLoop1 < 14; iLoop1 += 2, iLoop2++)
                                lstReportColumns.Add(new ReportColumn(5 + iLoop2, String.Format("Days"), MasterDataType.Amount, true));
                        }
                        else
                            lstReportColumns.AddRange(new ReportColumn[]
                            {
                                new ReportColumn(4, "Undue Amount", MasterDataType.Amount), 
                                new ReportColumn(5, "0-30 Days", MasterDataType.Amount), 
                                new ReportColumn(6, "31-60 Days", MasterDataType.Amount), 
                                new ReportColumn(7, "61-90 Days", MasterDataType.Amount), 
                                new ReportColumn(8, "91-120 Days", MasterDataType.Amount), 
                                new ReportColumn(9, "121-150 Days", MasterDataType.Amount), 
                                new ReportColumn(10, "151-180 Days", MasterDataType.Amount), 
                                new ReportColumn(11, "181-360 Days", MasterDataType.Amount), 
                                new ReportColumn(12, ">360 Days", MasterDataType.Amount)
                            });
                        // Tail for both branches. Ids 13–23 are not used, so the tail ids do not
                        // depend on how many slabs were added. With at most 7 pairs, the layout
                        // has 19 columns with iHeaderId.
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(24, "Future Adjusted Amount", MasterDataType.Amount),
                            new ReportColumn(25, "NetAmount", MasterDataType.Amount),
                            new ReportColumn(26, "ForexExchangeAmount", MasterDataType.Amount),
                            new ReportColumn(27, "Unadjusted Amount", MasterDataType.Amount), 
                            new ReportColumn(28, "Unadjusted Base Amount", MasterDataType.Amount), 
                            new ReportColumn(29, "Account Code", MasterDataType.String)
                        });
                        break;
                    // Ageing details split the same way as the summaries: an IdNamePair array
                    // input gives per-pair columns, and any other input uses FinanceSlabs or the
                    // fixed ranges. Each path first adds a 13-column bill header chosen by report
                    // id.
                    case FocusReport.VendorAgeingDetailsBillwise:
                    case FocusReport.VendorDetailAgeingByDueDate:
                    case FocusReport.CustomerAgeingDetailsBillwise:
                    case FocusReport.CustomerDetailAgeingByDueDate:
                        // An is test is false for null, so a null input always takes the else path
                        // below.
                        if (objInputValue != null && objInputValue is IdNamePair[])
                        {
                            // The bill-wise and due-date branches add the same 13 columns with the
                            // same ids, so a column change made in only one makes the two report
                            // families differ. In this path, Currency is id 19 and Due Date is a
                            // Date at id 79.
                            if (iReportId == (int)FocusReport.VendorAgeingDetailsBillwise || iReportId == (int)FocusReport.CustomerAgeingDetailsBillwise)
                            {
                                lstReportColumns.AddRange(new ReportColumn[]
                                {
                                    new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                                    new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                                    new ReportColumn(3, "Particulars"),
                                    new ReportColumn(4, "Invoice Amount", MasterDataType.Amount),
                                    new ReportColumn(5, "Balance Amount", MasterDataType.Amount),
                                    new ReportColumn(-4, "Cumulative Balance", MasterDataType.Amount),
                                    new ReportColumn(16, "Delay in payment", MasterDataType.Integer),
                                    new ReportColumn((VTFIELDID)6, "Invoice Amount", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn((VTFIELDID)7, "Balance Amount", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn(19, "Currency", MasterDataType.String, true),
                                    new ReportColumn(-5, "iMasterId", MasterDataType.Integer, true),
                                    new ReportColumn((VTFIELDID)79, "Due Date", MasterDataType.Date),
                                    new ReportColumn(-10, "iTransactionId", MasterDataType.List, true),
                                }); 
                            }
                            else if (iReportId == (int)FocusReport.VendorDetailAgeingByDueDate || iReportId == (int)FocusReport.CustomerDetailAgeingByDueDate)
                            {
                                // Same 13 columns as the bill-wise branch above, here for the two
                                // due-date reports.
                                lstReportColumns.AddRange(new ReportColumn[] 
                                { 
                                    new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                                    new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                                    new ReportColumn(3, "Particulars"),
                                    new ReportColumn(4, "Invoice Amount", MasterDataType.Amount),
                                    new ReportColumn(5, "Balance Amount", MasterDataType.Amount),
                                    new ReportColumn(-4, "Cumulative Balance", MasterDataType.Amount),
                                    new ReportColumn(16, "Delay in payment", MasterDataType.Integer),
                                    new ReportColumn((VTFIELDID)6, "Invoice Amount", MasterDataType.Amount, "Transaction"), 
                                    new ReportColumn((VTFIELDID)7, "Balance Amount", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn(19, "Currency", MasterDataType.String, true),
                                    new ReportColumn(-5, "iMasterId", MasterDataType.Integer, true),
                                    new ReportColumn((VTFIELDID)79, "Due Date", MasterDataType.Date),
                                    new ReportColumn(-10, "iTransactionId", MasterDataType.List, true),
                                });
                            }
                            // Base columns use 20 + ID, as in the summary, but the base total is
                            // at 33 instead of 35, so IDs 0–12 keep the pair ids below it.
                            for (iLoop1 = 0; iLoop1 < ((IdNamePair[])objInputValue).Length; iLoop1++)
                                lstReportColumns.Add(new ReportColumn((VTFIELDID)(20 + ((IdNamePair[])objInputValue)[iLoop1].ID), ((IdNamePair[])objInputValue)[iLoop1].Name + "-" + Convert.ToString(((IdNamePair[])objInputValue)[iLoop1].Tag), MasterDataType.Amount, "Base"));
                            // Base total at fixed id 33, after all base pair columns.
                            lstReportColumns.Add(new ReportColumn((VTFIELDID)33, "Total amount", MasterDataType.Amount, "Base"));
                            // Transaction columns use 35 + ID, with the total at 48, so IDs up to
                            // 12 stay below it. The example pair with ID 3 gets ids 23, 38 and 53
                            // across the three groups.
                            for (iLoop1 = 0; iLoop1 < ((IdNamePair[])objInputValue).Length; iLoop1++)
                                lstReportColumns.Add(new ReportColumn((VTFIELDID)(35 + ((IdNamePair[])objInputValue)[iLoop1].ID), ((IdNamePair[])objInputValue)[iLoop1].Name + "-" + Convert.ToString(((IdNamePair[])objInputValue)[iLoop1].Tag), MasterDataType.Amount, "Transaction"));
                            // Transaction total at fixed id 48.
                            lstReportColumns.Add(new ReportColumn((VTFIELDID)48, "Total amount", MasterDataType.Amount, "Transaction"));
                            // Local columns use 50 + ID, with the local total at 63; IDs up to 12
                            // stay below it.
                            for (iLoop1 = 0; iLoop1 < ((IdNamePair[])objInputValue).Length; iLoop1++)
                                lstReportColumns.Add(new ReportColumn((VTFIELDID)(50 + ((IdNamePair[])objInputValue)[iLoop1].ID), ((IdNamePair[])objInputValue)[iLoop1].Name + "-" + Convert.ToString(((IdNamePair[])objInputValue)[iLoop1].Tag), MasterDataType.Amount, "Local"));
                            lstReportColumns.Add(new ReportColumn((VTFIELDID)63, "Total amount", MasterDataType.Amount, "Local"));
                            // Others columns 64–66 each carry their group caption here, unlike the
                            // summary, where they have none.
                            lstReportColumns.Add(new ReportColumn((VTFIELDID)64, "Others Base", MasterDataType.Amount, "Base"));
                            lstReportColumns.Add(new ReportColumn((VTFIELDID)65, "Others Transaction", MasterDataType.Amount, "Transaction"));
                            lstReportColumns.Add(new ReportColumn((VTFIELDID)66, "Others Local", MasterDataType.Amount, "Local"));
                            // A Due Date at 139 is added in this path as well as the one at 79 in
                            // the header. For n pairs, the layout has 23 + 3n columns with
                            // iHeaderId.
                            lstReportColumns.Add(new ReportColumn((VTFIELDID)139, "Due Date", MasterDataType.Date));
                            lstReportColumns.Add(new ReportColumn((VTFIELDID)67, "Account Code", MasterDataType.String));
                            // iRowSeq at 68 is the last column; the slab path and the fixed-range
                            // path also end with iRowSeq at 68.
                            lstReportColumns.Add(new ReportColumn(68, "iRowSeq", MasterDataType.Integer, true));
                        }
                        else
                        {
                            // Without pairs, the header differs from the pair path in two places:
                            // Currency is id 21, and Due Date is id 19, typed Integer with the
                            // true flag. A Date-typed Due Date comes later, at 139.
                            if (iReportId == (int)FocusReport.VendorAgeingDetailsBillwise || iReportId == (int)FocusReport.CustomerAgeingDetailsBillwise)
                            {
                                // Bill-wise header for the path without pairs.
                                lstReportColumns.AddRange(new ReportColumn[]
                                {
                                    new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                                    new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                                    new ReportColumn(3, "Particulars"),
                                    new ReportColumn(4, "Invoice Amount", MasterDataType.Amount),
                                    new ReportColumn(5, "Balance Amount", MasterDataType.Amount),
                                    new ReportColumn(-4, "Cumulative Balance", MasterDataType.Amount),
                                    new ReportColumn(16, "Delay in payment", MasterDataType.Integer),
                                    new ReportColumn((VTFIELDID)6, "Invoice Amount", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn((VTFIELDID)7, "Balance Amount", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn(21, "Currency", MasterDataType.String,true),
                                    new ReportColumn(-5, "iMasterId", MasterDataType.Integer, true),
                                    new ReportColumn(19, "Due Date", MasterDataType.Integer, true),
                                    new ReportColumn(-10, "iTransactionId", MasterDataType.List, true),
                                 });
                            }
                            else if (iReportId == (int)FocusReport.VendorDetailAgeingByDueDate || iReportId == (int)FocusReport.CustomerDetailAgeingByDueDate)
                            {
                                // Due-date header, identical to the bill-wise one above.
                                lstReportColumns.AddRange(new ReportColumn[] 
                                {
                                   new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                                   new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                                   new ReportColumn(3, "Particulars"),
                                   new ReportColumn(4, "Invoice Amount", MasterDataType.Amount),
                                   new ReportColumn(5, "Balance Amount", MasterDataType.Amount),
                                   new ReportColumn(-4, "Cumulative Balance", MasterDataType.Amount),
                                   new ReportColumn(16, "Delay in payment", MasterDataType.Integer),
                                   new ReportColumn((VTFIELDID)6, "Invoice Amount", MasterDataType.Amount, "Transaction"),
                                   new ReportColumn((VTFIELDID)7, "Balance Amount", MasterDataType.Amount, "Transaction"),
                                   new ReportColumn(21, "Currency", MasterDataType.String, true),
                                   new ReportColumn(-5, "iMasterId", MasterDataType.Integer, true),
                                   new ReportColumn(19, "Due Date", MasterDataType.Integer, true),
                                   new ReportColumn(-10, "iTransactionId", MasterDataType.List, true), 
                                 });
                            }
                            // Slab handling matches the ageing summary: base slabs from 32 padded
                            // to 38 with over-range at 39, transaction slabs from 40 and local
                            // slabs from 48, with totals 15, 17 and 18.
                            if (FinanceSlabs != null && FinanceSlabs.Length != 0)
                            {
                                iLoop2 = 0;
                                int iPrevNoOfDays = 360;

                                for (iLoop1 = 0, iLoop2 = 0; iLoop1 < FinanceSlabs.Length; iLoop1 += 2, iLoop2++)
                                {
                                    // Base slabs use ids 32 + n, the same as in the ageing
                                    // summary, so equal FinanceSlabs give equal base ids and
                                    // captions in both reports.
                                    lstReportColumns.Add(new ReportColumn((VTFIELDID)(32 + iLoop2), FinanceSlabs[iLoop1] + " Days", MasterDataType.Amount, "Base"));
                                    // Each pair's limit replaces the previous one, and the final
                                    // value labels all three over-range columns.
                                    iPrevNoOfDays = Convert.ToInt32(FinanceSlabs[iLoop1 + 1]);
                                }
                                // With 4 pairs, this adds ids 36, 37 and 38.
                                for (; iLoop2 < 7; iLoop2++)
                                    lstReportColumns.Add(new ReportColumn(32 + iLoop2, String.Format("Days"), MasterDataType.Amount, true));
                                // Fixed over-range id 39 and base total 15 close the base group.
                                // This path captions the total Total amount, while the fixed list
                                // below uses Total Invoice Amt.
                                lstReportColumns.AddRange(new ReportColumn[]
                                {
                                    new ReportColumn((VTFIELDID)39, String.Format(">{0} Days", iPrevNoOfDays), MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)15, "Total amount", MasterDataType.Amount, "Base")
                                });
                                //Transaction     
                                for (iLoop1 = 0, iLoop2 = 0; iLoop1 < FinanceSlabs.Length; iLoop1 += 2, iLoop2++)
                                {
                                    // Transaction slabs reuse the caption text from the base pass;
                                    // no new limit is read.
                                    lstReportColumns.Add(new ReportColumn((VTFIELDID)(40 + iLoop2), FinanceSlabs[iLoop1] + " Days", MasterDataType.Amount, "Transaction"));
                                }
                                // With 4 pairs, this pads ids 44 to 46.
                                for (; iLoop2 < 7; iLoop2++)
                                    lstReportColumns.Add(new ReportColumn(40 + iLoop2, String.Format("Days"), MasterDataType.Amount,true));
                                // The transaction over-range at 47 and total at 17 follow the
                                // padding.
                                lstReportColumns.AddRange(new ReportColumn[]
                                {
                                    new ReportColumn((VTFIELDID)47, String.Format(">{0} Days", iPrevNoOfDays), MasterDataType.Amount, "Transaction"),
                                    new ReportColumn((VTFIELDID)17, "Total amount", MasterDataType.Amount, "Transaction"),
                                });
                                //Local
                                for (iLoop1 = 0, iLoop2 = 0; iLoop1 < FinanceSlabs.Length; iLoop1 += 2, iLoop2++)
                                {
                                    // Local slabs from id 48 reuse the caption text of the base
                                    // pass.
                                    lstReportColumns.Add(new ReportColumn((VTFIELDID)(48 + iLoop2), FinanceSlabs[iLoop1] + " Days", MasterDataType.Amount, "Local"));
                                }
                                // Local padding runs to id 54, leaving id 55 free for the
                                // over-range column.
                                for (; iLoop2 < 7; iLoop2++)
                                    lstReportColumns.Add(new ReportColumn(48 + iLoop2, String.Format("Days"), MasterDataType.Amount,true));

                                // Local over-range at 55 and total at 18.
                                lstReportColumns.AddRange(new ReportColumn[]
                                {
                                    new ReportColumn((VTFIELDID)55, String.Format(">{0} Days", iPrevNoOfDays), MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)18, "Total amount", MasterDataType.Amount, "Local"),
                                });
                                // Tail: Due Date at 139, Account Code at 56 and iRowSeq at 68.
                                // With at most 7 pairs, the layout has 44 columns with iHeaderId,
                                // matching the fixed list.
                                lstReportColumns.AddRange(new ReportColumn[]
                                {                                                                             
                                    new ReportColumn((VTFIELDID)139, "Due Date", MasterDataType.Date),
                                    new ReportColumn((VTFIELDID)56, "Account Code", MasterDataType.String),
                                    new ReportColumn(68, "iRowSeq", MasterDataType.Integer, true)
                                });
                            }
                            else
                            {
                                // Fixed ranges, used when FinanceSlabs is null or empty, with the
                                // same ids as the slab path and captions from 0-30 to >360 Days.
                                lstReportColumns.AddRange(new ReportColumn[]
                                {
                                    new ReportColumn((VTFIELDID)32, "0-30 Days", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)33, "31-60 Days", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)34, "61-90 Days", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)35, "91-120 Days", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)36, "121-150 Days", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)37, "151-180 Days", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)38, "181-360 Days", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)39, ">360 Days", MasterDataType.Amount, "Base"),
                                    new ReportColumn((VTFIELDID)15, "Total Invoice Amt", MasterDataType.Amount, "Base"),

                                    new ReportColumn((VTFIELDID)40, "0-30 Days", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn((VTFIELDID)41, "31-60 Days", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn((VTFIELDID)42, "61-90 Days", MasterDataType.Amount, "Transaction"), 
                                    new ReportColumn((VTFIELDID)43, "91-120 Days", MasterDataType.Amount, "Transaction"), 
                                    new ReportColumn((VTFIELDID)44, "121-150 Days", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn((VTFIELDID)45, "151-180 Days", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn((VTFIELDID)46, "181-360 Days", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn((VTFIELDID)47, ">360 Days", MasterDataType.Amount, "Transaction"),
                                    new ReportColumn((VTFIELDID)17, "Total Amount", MasterDataType.Amount, "Transaction"),

                                    new ReportColumn((VTFIELDID)48, "0-30 Days", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)49, "31-60 Days", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)50, "61-90 Days", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)51, "91-120 Days", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)52, "121-150 Days", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)53, "151-180 Days", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)54, "181-360 Days", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)55, ">360 Days", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)18, "Total Amount", MasterDataType.Amount, "Local"),
                                    new ReportColumn((VTFIELDID)139, "Due Date", MasterDataType.Date),
                                    new ReportColumn((VTFIELDID)56,"Account Code",MasterDataType.String),
                                    new ReportColumn(68,"iRowSeq",MasterDataType.Integer,true),
                                });
                            }
                        }
                        break;
                    // Overdue analyses list bills by due date with a single Base group: Undue at
                    // 17, ageing columns at 32–39 and the total at 15, followed by iMasterId,
                    // iTransactioId, Account Code at 71 and iRowSeq at 72.
                    case FocusReport.VendorOverdueAnalysis:
                    case FocusReport.CustomerOverdueAnalysis:
                        lstReportColumns.AddRange(new ReportColumn[]
                        { 
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn((VTFIELDID)6, "Due date", MasterDataType.Date),
                            new ReportColumn(3, "Particulars"),
                            new ReportColumn(4, "Invoice Amount", MasterDataType.Amount),
                            new ReportColumn(5, "Balance Amount", MasterDataType.Amount),
                            new ReportColumn(16, "Delay in payment", MasterDataType.Integer),
                            new ReportColumn(-4, "Cumulative Balance", MasterDataType.Amount),
                        });
                        // FinanceSlabs handling mirrors the overdue summary: the over-range column
                        // follows the last slab, and padding runs until iLoop1 reaches 14. Here,
                        // though, ids start at 32 and the columns carry the Base caption.
                        if (FinanceSlabs != null && FinanceSlabs.Length != 0)
                        {
                            iLoop2 = 0;
                            int iPrevNoOfDays = 360;
                            // Undue Amount uses id 17 with the Base caption in both branches.
                            lstReportColumns.AddRange(new ReportColumn[]
                            { 
                                new ReportColumn((VTFIELDID)17, "UnDue Amount", MasterDataType.Amount, "Base"),
                            });
                            //Base
                            for (iLoop1 = 0, iLoop2 = 0; iLoop1 < FinanceSlabs.Length; iLoop1 += 2, iLoop2++)
                            {
                                // Base slab n gets id 32 + n under the Base caption, and each
                                // pair's limit replaces the previous one.
                                lstReportColumns.Add(new ReportColumn((VTFIELDID)(32 + iLoop2), FinanceSlabs[iLoop1] + " Days", MasterDataType.Amount, "Base"));
                                iPrevNoOfDays = Convert.ToInt32(FinanceSlabs[iLoop1 + 1]);
                            }
                            // The over-range id is 32 plus the pair count: with 3 pairs, the slabs
                            // are 32–34 and the over-range is 35.
                            lstReportColumns.Add(new ReportColumn((VTFIELDID)(32 + iLoop2), String.Format(">{0} Days", iPrevNoOfDays), MasterDataType.Amount, "Base"));
                            // Counts the over-range column so the padding does not reuse its id.
                            iLoop2++;
                            // Continuing that trace, padding adds ids 36–39. For up to 7 pairs,
                            // slabs, over-range and padding always cover 32–39, the same set as
                            // the fixed list.
                            for (; iLoop1 < 14; iLoop1 += 2, iLoop2++)
                                lstReportColumns.Add(new ReportColumn(32 + iLoop2, String.Format("Days"), MasterDataType.Amount, true));
                            // Tail: total at 15, iMasterId at -5, iTransactioId at -10, Account
                            // Code at 71 and iRowSeq at 72. With at most 7 pairs, the layout has
                            // 22 columns with iHeaderId.
                            lstReportColumns.AddRange(new ReportColumn[]
                            {
                                new ReportColumn((VTFIELDID)15, "Total amount", MasterDataType.Amount, "Base"),
                                    new ReportColumn(-5, "iMasterId", MasterDataType.Integer, true),
                                    new ReportColumn(-10, "iTransactioId", MasterDataType.List, true),
                                    new ReportColumn(71, "Account Code", MasterDataType.String),
                                    new ReportColumn(72, "iRowSeq", MasterDataType.Integer, true),
                            });
                        }
                        else
                        {
                            // Fixed list with the same ids as the slab path. Account Code here
                            // uses the VTFIELDID overload while the slab path uses the int one,
                            // both with id 71.
                            lstReportColumns.AddRange(new ReportColumn[]
                            {
                                new ReportColumn((VTFIELDID)17, "UnDue Amount", MasterDataType.Amount, "Base"),
                                new ReportColumn((VTFIELDID)32, "0-30 Days", MasterDataType.Amount, "Base"),
                                new ReportColumn((VTFIELDID)33, "31-60 Days", MasterDataType.Amount, "Base"),
                                new ReportColumn((VTFIELDID)34, "61-90 Days", MasterDataType.Amount, "Base"),
                                new ReportColumn((VTFIELDID)35, "91-120 Days", MasterDataType.Amount, "Base"),
                                new ReportColumn((VTFIELDID)36, "121-150 Days", MasterDataType.Amount, "Base"),
                                new ReportColumn((VTFIELDID)37, "151-180 Days", MasterDataType.Amount, "Base"),
                                new ReportColumn((VTFIELDID)38, "181-360 Days", MasterDataType.Amount, "Base"),
                                new ReportColumn((VTFIELDID)39, ">360 Days", MasterDataType.Amount, "Base"),
                                new ReportColumn((VTFIELDID)15, "Total Amount", MasterDataType.Amount, "Base"),
                                new ReportColumn(-5, "iMasterId", MasterDataType.Integer, true),
                                new ReportColumn(-10, "iTransactioId", MasterDataType.List, true),
                                new ReportColumn((VTFIELDID)71, "Account Code", MasterDataType.String),
                                new ReportColumn(72, "iRowSeq", MasterDataType.Integer, true)
                            });

                        }
                        break;
                    // Peak and low balance has four date and amount pairs: dates at even ids 2–8
                    // and balances at odd ids 3–9.
                    case FocusReport.PeakandLowBalanceAmount:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(1, "Particulars"),
                            new ReportColumn(2, "Low Dr Bal Date", MasterDataType.Date),
                            new ReportColumn(3, "Low Debit Balance", MasterDataType.Amount),
                            new ReportColumn(4, "Peak Dr Bal Date", MasterDataType.Date),
                            new ReportColumn(5, "Peak Debit Balance", MasterDataType.Amount),
                            new ReportColumn(6, "Low Cr Bal Date", MasterDataType.Date),
                            new ReportColumn(7, "Low Cr Balance", MasterDataType.Amount),
                            new ReportColumn(8, "Peak Cr Bal Date", MasterDataType.Date),
                            new ReportColumn(9, "Peak Cr Balance", MasterDataType.Amount)
                        });
                        break;
                    // Comparative analysis tests whether the input value equals 1; null or any
                    // other number gives the monthly layout.
                    case FocusReport.ComprativeAnalysis:
                        // The null test comes first, so Convert.ToInt32 only sees a non-null
                        // value; a value that cannot be converted throws.
                        if (objInputValue != null && Convert.ToInt32(objInputValue) == 1)
                        {
                            lstReportColumns.AddRange(new ReportColumn[]
                            {  
                                new ReportColumn(1, "Particulars"),
                                new ReportColumn(2, "Total", MasterDataType.Amount)
                            });
                            // Year-wise columns come from GetYearwiseColumns with AccountingDate
                            // and 3. Each returned pair supplies the column id, the caption and,
                            // through Convert.ToString of Tag, a second text argument, using the
                            // overload the authorization levels use for their Level n text.
                            IdNamePair[] arrPairs = GetYearwiseColumns(AccountingDate, 3);
                            // The column count follows the length of the returned array; an empty
                            // array leaves only Particulars and Total.
                            for (iLoop1 = 0; iLoop1 < arrPairs.Length; iLoop1++)
                                lstReportColumns.Add(new ReportColumn(arrPairs[iLoop1].ID, arrPairs[iLoop1].Name, Convert.ToString(arrPairs[iLoop1].Tag), MasterDataType.Amount));
                        }
                        else
                            lstReportColumns.AddRange(new ReportColumn[]
                            {  
                                new ReportColumn(1, "Particulars"),
                                new ReportColumn(2, "Total", MasterDataType.Amount),
                                new ReportColumn(3, "January", MasterDataType.Amount),
                                new ReportColumn(4, "February", MasterDataType.Amount),
                                new ReportColumn(5, "March", MasterDataType.Amount),
                                new ReportColumn(6, "April", MasterDataType.Amount),
                                new ReportColumn(7, "May", MasterDataType.Amount),
                                new ReportColumn(8, "June", MasterDataType.Amount),
                                new ReportColumn(9, "July", MasterDataType.Amount),
                                new ReportColumn(10, "August", MasterDataType.Amount),
                                new ReportColumn(11, "September", MasterDataType.Amount),
                                new ReportColumn(12, "October", MasterDataType.Amount),
                                new ReportColumn(13, "November", MasterDataType.Amount),
                                new ReportColumn(14, "December", MasterDataType.Amount)
                            });
                        break;
                    // Transaction type analysis adds one amount column per element of the input
                    // array, after Particulars and Total.
                    case FocusReport.TransactionsTypeAnalysis:
                        lstReportColumns.Add(new ReportColumn(1, "Particulars"));
                        lstReportColumns.Add(new ReportColumn(2, "Total Amount", MasterDataType.Amount));
                        // The cast runs before the null test. Casting null succeeds, but a
                        // non-null input that is not a ComboData array throws InvalidCastException
                        // here.
                        arrTransactionTypes = (ComboData[])objInputValue;
                        // With a null input, only Particulars and Total are added.
                        if (objInputValue != null)
                        {
                            // Element i gets id i + 3 and its Name as caption, so two types give
                            // ids 3 and 4. An empty array adds nothing.
                            for (iLoop1 = 0; iLoop1 < arrTransactionTypes.Length; iLoop1++)
                                lstReportColumns.Add(new ReportColumn(iLoop1 + 3, arrTransactionTypes[iLoop1].Name, MasterDataType.Amount));
                        }
                        break;
                    // ABC analysis has a balance and its percentage.
                    case FocusReport.ABCAnalysisAmount:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {  
                            new ReportColumn(1, "Particulars"),
                            new ReportColumn(2, "Balance", MasterDataType.Amount),
                            new ReportColumn(3, "Percentage", MasterDataType.Amount)
                        });
                        break;
                    // Interest calculation has only a Percentage column after Particulars.
                    case FocusReport.InterestCalculation:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(1, "Particulars"),
                            new ReportColumn(2, "Percentage", MasterDataType.Amount)
                        });
                        break;
                    // VAT purchase account has Exempted at id 3, the 5% purchase and tax pair at 4
                    // and 5, and then purchase amounts for the other rates at 6–14, with no tax
                    // column for those rates.
                    case FocusReport.VATPurchaseAccount:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(3, "Exempted", MasterDataType.Amount),
                            new ReportColumn(4, "Purchase 5%", MasterDataType.Amount),
                            new ReportColumn(5, "Tax 5%", MasterDataType.Amount),
                            new ReportColumn(6, "Purchase 1%", MasterDataType.Amount),
                            new ReportColumn(7, "Purchase 2%", MasterDataType.Amount),
                            new ReportColumn(8, "Purchase 4%", MasterDataType.Amount),
                            new ReportColumn(9, "Purchase 12.5%", MasterDataType.Amount),
                            new ReportColumn(10, "Purchase 13.5%", MasterDataType.Amount),
                            new ReportColumn(11, "Purchase 14%", MasterDataType.Amount),
                            new ReportColumn(12, "Purchase 14.5%", MasterDataType.Amount),
                            new ReportColumn(13, "Purchase 15%", MasterDataType.Amount),
                            new ReportColumn(14, "Purchase 20%", MasterDataType.Amount)
               
                        });
                        break;
                    // VAT sales account uses the same ids and order as the purchase account, with
                    // Sales captions.
                    case FocusReport.VATSalesAccount:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(3, "Exempted", MasterDataType.Amount),
                            new ReportColumn(4, "Sales 5%", MasterDataType.Amount),
                            new ReportColumn(5, "Tax 5%", MasterDataType.Amount),
                            new ReportColumn(6, "Sales 1%", MasterDataType.Amount),
                            new ReportColumn(7, "Sales 2%", MasterDataType.Amount),
                            new ReportColumn(8, "Sales4%", MasterDataType.Amount),
                            new ReportColumn(9, "Sales 12.5%", MasterDataType.Amount),
                            new ReportColumn(10, "Sales 13.5%", MasterDataType.Amount),
                            new ReportColumn(11, "Sales 14%", MasterDataType.Amount),
                            new ReportColumn(12, "Sales 14.5%", MasterDataType.Amount),
                            new ReportColumn(13, "Sales 15%", MasterDataType.Amount),
                            new ReportColumn(14, "Sales 20%", MasterDataType.Amount)
               
                        });
                        break;
                    // VAT sales by customer types invoice counts as Integer. Each rate has amount,
                    // tax and count at three consecutive ids, except the 0% rate, which has
                    // Exempted Amount at 12 and its count at 13.
                    case FocusReport.VATSalesByCustomer:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(1, "Customer Name"),
                            new ReportColumn(2, "Total Invoice", MasterDataType.Integer),
                            new ReportColumn(3, "Amount 5%", MasterDataType.Amount),
                            new ReportColumn(4, "Tax 5%", MasterDataType.Amount),
                            new ReportColumn(5, "No of Invoice 5%", MasterDataType.Integer),
                            new ReportColumn(6, "Amount 4%", MasterDataType.Amount),
                            new ReportColumn(7, "Tax 4%", MasterDataType.Amount),
                            new ReportColumn(8, "No of Invoice 4%", MasterDataType.Integer),
                            new ReportColumn(9, "Amount 1%", MasterDataType.Amount),
                            new ReportColumn(10, "Tax 1%", MasterDataType.Amount),
                            new ReportColumn(11, "No of Invoice 1%", MasterDataType.Integer),
                            new ReportColumn(12, "Exempted Amount", MasterDataType.Amount),  
                            new ReportColumn(13, "No of Invoice 0%", MasterDataType.Integer),
                            new ReportColumn(14, "Amount 12.5%", MasterDataType.Amount),
                            new ReportColumn(15, "Tax 12.5%", MasterDataType.Amount),
                            new ReportColumn(16, "No of Invoice 12.5%", MasterDataType.Integer),
                            new ReportColumn(17, "Amount 14.5%", MasterDataType.Amount),
                            new ReportColumn(18, "Tax 14.5%", MasterDataType.Amount),
                            new ReportColumn(19, "No of Invoice 14.5%", MasterDataType.Integer),
                            new ReportColumn(20, "TIN/GRN No")
                        });
                        break;
                    // VAT monthly report types Total and Total amount as Integer; the four rate
                    // columns are Amount.
                    case FocusReport.VATMonthlyReport:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(2, "Total", MasterDataType.Integer),
                            new ReportColumn(3, "Total amount", MasterDataType.Integer),
                            new ReportColumn(4, "Amount 1%", MasterDataType.Amount),
                            new ReportColumn(5, "Amount 2%", MasterDataType.Amount),
                            new ReportColumn(6, "Amount 4%", MasterDataType.Amount),
                            new ReportColumn(7, "Amount 5%", MasterDataType.Amount)
                        });
                        break;
                    // VAT detailed report lists Account2, id 10, before Net amount at 4. Two
                    // flagged columns close the list: VAT Legelnd at -5 and VoucherType at 11.
                    case FocusReport.VATDetailedReport:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELD_VOUCHER, "Voucher"),
                            new ReportColumn(3, "Account"),
                            new ReportColumn(10, "Account2"),
                            new ReportColumn(4, "Net amount", MasterDataType.Amount),
                            new ReportColumn(5, "Taxable value", MasterDataType.Amount),
                            new ReportColumn(6, "Rate of tax", MasterDataType.Amount),
                            new ReportColumn(7, "Tax value", MasterDataType.Amount),
                            new ReportColumn(8, "Adjusted amount", MasterDataType.Amount),
                            new ReportColumn(9,"Total value",MasterDataType.Amount),
                            new ReportColumn(-5,"VAT Legelnd",MasterDataType.String,true),
                            new ReportColumn(11, "VoucherType", MasterDataType.Integer, true)
                        });
                        break;
                    // Monthly sales has a month and its amount.
                    case FocusReport.MonthlySales:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(1, "Month"),
                            new ReportColumn(2, "Amount", MasterDataType.Amount)
                        });
                        break;
                    // Top customers has gross and net amounts per customer.
                    case FocusReport.TopCustomers:
                        lstReportColumns.AddRange(new ReportColumn[] 
                        { 
                            new ReportColumn(1, "Customer"),
                            new ReportColumn(2, "Gross", MasterDataType.Amount),
                            new ReportColumn(3, "Net Amount", MasterDataType.Amount)
                        });
                        break;
                    // Rights reports for users, roles and profiles share 3 columns; the user is at
                    // id -5 with the true flag.
                    case FocusReport.UserRightsReport:
                    case FocusReport.RoleRightsReport:
                    case FocusReport.ProfileRightsReport:
                        lstReportColumns.AddRange(new ReportColumn[] 
                        {
                            new ReportColumn(1, "Menu name"),
                            new ReportColumn(2, "Action"),
                            new ReportColumn(-5, "User", MasterDataType.String, true)
                        });
                        break;
                    // Authorization details has 8 columns; Auth Date and Auth Time are a Date and
                    // Time pair at 5 and 6.
                    case FocusReport.AuthorizationDetails:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(1, "Voucher no"),
                            new ReportColumn(2, "Date" ,MasterDataType.Date),
                            new ReportColumn(3, "User name"),
                            new ReportColumn(4, "Status"),
                            new ReportColumn(5, "Auth Date", MasterDataType.Date), 
                            new ReportColumn(6, "Auth Time", MasterDataType.Time), 
                            new ReportColumn(7, "Remarks"),
                            new ReportColumn(8, "Next Auth User")
                        });
                        break;
                    // Receivable and payable balance uses the same id plan as the statement
                    // reports' default layout: base 2–7 and 10–11, transaction 12–19, local 22–29.
                    // Its transaction and local columns pass no flag, so they do not depend on
                    // IsBaseColumnOnly or IsLocalCurrencyEnabled.
                    case FocusReport.ReceivableAndPaybleBalance:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(1, "Particulars"),
                            new ReportColumn(8, "Code"),
                            new ReportColumn(9, "Alias"),
                                new ReportColumn((VTFIELDID)2, "Receivable", MasterDataType.Amount, "Base"),
                                new ReportColumn((VTFIELDID)3, "Payable", MasterDataType.Amount, "Base"),
                                new ReportColumn((VTFIELDID)4, "Receivable (Op bal)", MasterDataType.Amount, "Base"),
                                new ReportColumn((VTFIELDID)5, "Payable (Op bal)", MasterDataType.Amount, "Base"),
                                new ReportColumn((VTFIELDID)6, "Receivable (YTD)", MasterDataType.Amount, "Base"),
                                new ReportColumn((VTFIELDID)7, "Payable (YTD)", MasterDataType.Amount, "Base"),
                                new ReportColumn((VTFIELDID)10, "Receivable for the period", MasterDataType.Amount, "Base"),
                                new ReportColumn((VTFIELDID)11, "Payable for the period", MasterDataType.Amount, "Base"),

                                new ReportColumn((VTFIELDID)12, "Receivable (orig)", MasterDataType.Amount, "Transaction"), 
                                new ReportColumn((VTFIELDID)13, "Payable (orig)", MasterDataType.Amount, "Transaction"), 
                                new ReportColumn((VTFIELDID)14, "Receivable (Op bal orig) ", MasterDataType.Amount, "Transaction"), 
                                new ReportColumn((VTFIELDID)15, "Payable (Op bal orig)", MasterDataType.Amount, "Transaction"), 
                                new ReportColumn((VTFIELDID)16, "Receivable (YTD orig)", MasterDataType.Amount, "Transaction"), 
                                new ReportColumn((VTFIELDID)17, "Payable (YTD orig)", MasterDataType.Amount, "Transaction"), 
                                new ReportColumn((VTFIELDID)18, "Receivable for the period", MasterDataType.Amount, "Transaction"), 
                                new ReportColumn((VTFIELDID)19, "Payable for the period", MasterDataType.Amount, "Transaction"), 

                                new ReportColumn((VTFIELDID)22, "Receivable (local)", MasterDataType.Amount, "Local"), 
                                new ReportColumn((VTFIELDID)23, "Payable (local)", MasterDataType.Amount, "Local"), 
                                new ReportColumn((VTFIELDID)24, "Receivable (Op bal local)", MasterDataType.Amount, "Local"), 
                                new ReportColumn((VTFIELDID)25, "Payable (Op bal local)", MasterDataType.Amount, "Local"), 
                                new ReportColumn((VTFIELDID)26, "Receivable (YTD local)", MasterDataType.Amount, "Local"), 
                                new ReportColumn((VTFIELDID)27, "Payable (YTD local)", MasterDataType.Amount, "Local"),
                                new ReportColumn((VTFIELDID)28, "Receivable for the period", MasterDataType.Amount, "Local"), 
                                new ReportColumn((VTFIELDID)29, "Payable for the period", MasterDataType.Amount, "Local"), 
                        });
                        break;
                    // Transaction authorization report reads the input value as the number of
                    // authorization levels; each level adds five columns.
                    case FocusReport.TransactionAuthorizationReport:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(1,"Voucher no"),
                            new ReportColumn(2,"Date",MasterDataType.Date)
                        });
                        // Level blocks start at id 10, leaving ids 3–9 unused.
                        iStartField = 10;
                        // With a null input, no levels are added and iStartField stays at 10.
                        if (objInputValue != null)
                        {
                            // Convert.ToInt32 is evaluated again on every test, and zero or a
                            // negative count adds nothing. Traced with 2 levels: level 1 uses ids
                            // 10–14, level 2 uses 15–19, and iStartField ends at 20.
                            for (iLoop1 = 0; iLoop1 < Convert.ToInt32(objInputValue); iLoop1++, iStartField += 5)
                            {
                                // Block offsets: +0 User, +1 Date, +2 Time, +3 Status, +4 Remarks,
                                // each under the text Level n with n counting from 1. This
                                // overload takes the type after that text.
                                lstReportColumns.Add(new ReportColumn(iStartField, "User", String.Format("Level {0}", iLoop1 + 1)));
                                lstReportColumns.Add(new ReportColumn(iStartField + 1, "Date", String.Format("Level {0}", iLoop1 + 1), MasterDataType.Date));
                                lstReportColumns.Add(new ReportColumn(iStartField + 2, "Time", String.Format("Level {0}", iLoop1 + 1), MasterDataType.Time));
                                lstReportColumns.Add(new ReportColumn(iStartField + 3, "Status", String.Format("Level {0}", iLoop1 + 1)));
                                lstReportColumns.Add(new ReportColumn(iStartField + 4, "Remarks", String.Format("Level {0}", iLoop1 + 1)));
                            }
                        }
                        // The Level column takes iStartField + 1, one past the next unused block
                        // start: 21 after the 2-level trace, 11 with no levels. It is added
                        // whether or not the input was null.
                        lstReportColumns.Add(new ReportColumn(iStartField + 1, "Level", MasterDataType.Integer, true)); 
                        break;
                    // Master authorization has 9 columns. iLevel, iRoleOrUserId and iStatus carry
                    // the true flag, and a Status text column at 8 sits beside iStatus at 7.
                    case FocusReport.MasterAuthorizationReport:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(1, "iLevel", MasterDataType.Integer, true),
                            new ReportColumn(2, "Name", MasterDataType.String),
                            new ReportColumn(3, "Code", MasterDataType.String),
                            new ReportColumn(4, "iRoleOrUserId", MasterDataType.Integer, true),
                            new ReportColumn(5, "User Name"),
                            new ReportColumn(6, "Auth Date", MasterDataType.Date),
                            new ReportColumn(7, "iStatus", MasterDataType.Integer, true),
                            new ReportColumn(8, "Status", MasterDataType.String),
                            new ReportColumn(9, "Reason", MasterDataType.String)
                        });
                        break;
                    // Sales advance VAT has 8 columns, with amounts at ids 3–8.
                    case FocusReport.SalesAdvanceVATReport:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(1,"Voucher no",MasterDataType.String),
                            new ReportColumn(2,"Date",MasterDataType.Date),
                            new ReportColumn(3,"Taxable amount",MasterDataType.Amount),
                            new ReportColumn(4,"VAT amount",MasterDataType.Amount),
                            new ReportColumn(5,"Net amount",MasterDataType.Amount),
                            new ReportColumn(6,"Advance VAT",MasterDataType.Amount),
                            new ReportColumn(7,"Adjusted advance amount",MasterDataType.Amount),
                            new ReportColumn(8,"Balance amount",MasterDataType.Amount)
                        });
                        break;
                    // Cheque book register has 11 columns in id order 1–11, mixing text, Date
                    // columns and status texts.
                    case FocusReport.ChequeBookRegisterReport:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(1, "Voucher no", MasterDataType.String),
                            new ReportColumn(2, "Date", MasterDataType.Date),
                            new ReportColumn(3, "Cheque no", MasterDataType.String), 
                            new ReportColumn(4, "Cheque date", MasterDataType.Date), 
                            new ReportColumn(5, "Cheque remark", MasterDataType.String), 
                            new ReportColumn(6, "Cheque status", MasterDataType.String), 
                            new ReportColumn(7, "Cancel date", MasterDataType.Date), 
                            new ReportColumn(8, "Cancel remark", MasterDataType.String),
                            new ReportColumn(9, "PDC status", MasterDataType.String),
                            new ReportColumn(10, "BRS date", MasterDataType.Date),
                            new ReportColumn(11, "BRS status",MasterDataType.String)
                        });
                        break;
                    // Security log does not use id 11. Action start and end times are at 9 and 10,
                    // and their dates at 12 and 13.
                    case FocusReport.SecurityLogReport:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(1, "User name", MasterDataType.String),
                                new ReportColumn(2, "Machine name", MasterDataType.String), 
                                new ReportColumn(3, "Machine ID", MasterDataType.String),
                                new ReportColumn(4, "IP Address", MasterDataType.String),
                                new ReportColumn(5, "Module", MasterDataType.String),
                                new ReportColumn(6, "Screen", MasterDataType.String),

                                new ReportColumn(7, "Action details", MasterDataType.String),
                                new ReportColumn(8, "Action (button based)", MasterDataType.String),

                                new ReportColumn(9, "Action start time", MasterDataType.Time),
                                new ReportColumn(10, "Action end time", MasterDataType.Time),
                                
                                new ReportColumn(12, "Action start date", MasterDataType.Date),
                                new ReportColumn(13, "Action end date", MasterDataType.Date),

                                new ReportColumn(14, "Result", MasterDataType.String),
                                new ReportColumn(15, "Failed reason", MasterDataType.String)
                        });
                        break;
                    // Virtual bank ledger has three currency groups of six columns each: base at
                    // ids 3–8, transaction at 9–14 with IsBaseColumnOnly, and local at 15–20 with
                    // IsBaseColumnOnly | IsLocalCurrencyEnabled. iMasterId at -5 and Date come
                    // first, giving 21 columns with iHeaderId.
                    case FocusReport.VirtualBankLedger:
                        lstReportColumns.AddRange(new ReportColumn[]
                        {
                            new ReportColumn(-5, "iMasterId", MasterDataType.Integer, true),
                            new ReportColumn(VTFIELDID.VTFIELD_DATE, "Date", MasterDataType.Date),

                            new ReportColumn((VTFIELDID)3, "Debit", MasterDataType.Amount, "Base"),
                            new ReportColumn((VTFIELDID)4, "Credit", MasterDataType.Amount, "Base"),
                            new ReportColumn((VTFIELDID)5, "Balance", MasterDataType.Amount, "Base"),
                            new ReportColumn((VTFIELDID)6, "PDC Debit", MasterDataType.Amount, "Base"),
                            new ReportColumn((VTFIELDID)7, "PDC Credit", MasterDataType.Amount, "Base"),
                            new ReportColumn((VTFIELDID)8, "Virtual Balance", MasterDataType.Amount, "Base"),

                            new ReportColumn((VTFIELDID)9, "Debit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)10, "Credit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)11, "Balance", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)12, "PDC Debit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)13, "PDC Credit", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),
                            new ReportColumn((VTFIELDID)14, "Virtual Balance", MasterDataType.Amount, "Transaction", IsBaseColumnOnly),

                            new ReportColumn((VTFIELDID)15, "Debit", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)16, "Credit", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)17, "Balance", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)18, "PDC Debit", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)19, "PDC Credit", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled),
                            new ReportColumn((VTFIELDID)20, "Virtual Balance", MasterDataType.Amount, "Local", IsBaseColumnOnly | IsLocalCurrencyEnabled)
                        });
                        break;
                }

            // Copies the list into a new array. The list is local, so separate calls never share
            // state through it.
            return lstReportColumns.ToArray();
        }
    }
}
