/*
 * Holds report helpers for the RDDefault partial class. GetMeasureColumn finds a column in an
 * array, first by column id and otherwise by field id. GetYearwiseColumns builds month-by-month
 * id/name pairs from an accounting date up to the current year and reads the CalType property to
 * interpret that date. GetSubReportId folds selected report inputs into one unsigned variant
 * number, and GetQCColumns lists fixed column layouts for the QC reports. The GetReportInputs
 * overloads build prompt parameters, either from a transaction-set type or by routing a report id
 * through its module to a per-module builder.
 */
namespace Focus.RD.DataStructs
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.Linq;
    #endregion

    #region public class RDDefault
    /// <summary>
    /// Specifies the common methods and properties
    /// </summary>
    public partial class RDDefault
    {
        #region GetMeasureColumn
        /// <summary>
        /// return the measure column.
        /// </summary>
        private _Column GetMeasureColumn(int iFieldId, int iSubParentId, string strAlias, _Column[] arrTempColumns, bool bColumnMeasure, int iColumnId)
        {
            // Scans the columns in order and returns the first match, so when several columns
            // qualify, the earlier one wins.
            for (int iCol = 0; iCol < arrTempColumns.Length; iCol++)
            {
                // Matching by column id applies only when both the requested id and this column's
                // id are positive. Such a column is then accepted or skipped on ColumnId alone,
                // and its FieldId is never looked at. Columns with ColumnId of zero or less fall
                // through to the field-id rules below.
                if (iColumnId > 0 && arrTempColumns[iCol].ColumnId > 0)
                {
                    if (arrTempColumns[iCol].ColumnId == iColumnId)
                        return arrTempColumns[iCol];

                    continue;
                }

                if (arrTempColumns[iCol].FieldId == iFieldId)
                {
                    // The single `|` evaluates both operands, but neither has side effects. When
                    // bColumnMeasure is true, the inner test is also true, so the first column
                    // with the same FieldId is returned whatever its SubParentId. When
                    // bColumnMeasure is false and iSubParentId is positive, SubParentId must equal
                    // iSubParentId. A failed sub-parent test does not fall back to the alias rule.
                    if (iSubParentId > 0 | bColumnMeasure)
                    {
                        if (arrTempColumns[iCol].SubParentId == iSubParentId | bColumnMeasure)
                        {
                            return arrTempColumns[iCol];
                        }
                    }
                    else if ((strAlias == arrTempColumns[iCol].AliasName | strAlias.StartsWith("Report Specific")) ||
                        arrTempColumns[iCol].ColumnName.StartsWith("Report Specific"))
                    {
                        // The alias rule is used only when iSubParentId is zero or less and
                        // bColumnMeasure is false. It accepts an equal alias, any alias starting
                        // with "Report Specific", or any column whose ColumnName starts with that
                        // text. The non-short-circuit `|` means strAlias.StartsWith always runs
                        // here, so strAlias must be non-null.
                        return arrTempColumns[iCol];
                    }
                }
            }
            // Returns null when nothing matches, including when the array is empty.
            return null;
        }
        #endregion

        #region GetSubReportId

        /// <summary>
        /// Returns one pair per month, starting at the accounting date's month and running to
        /// December of the last year covered. Each pair's id is iStartFieldId plus twelve per year
        /// offset plus the zero-based month index.
        /// </summary>
        public Focus.Common.DataStructs.IdNamePair[] GetYearwiseColumns(int iAccountingDate, int iStartFieldId)
        {
            int iCal;
            int iIndex;
            int iDiff;
            int iLoopTimes;
            string[] arrAbb;
            Focus.Common.DataStructs.Date oAD;
            List<Focus.Common.DataStructs.IdNamePair> colPair;

            // The date is built with this instance's CalType, so that property must be set before
            // calling.
            oAD = new Focus.Common.DataStructs.Date(iAccountingDate, this.CalType);
            // Counts the whole months from the accounting month to the current month. Example: an
            // accounting date in March 2022 with the current date in July 2024 gives
            // (2024-2022)*12 + (7-3) = 28.
            iDiff = (DateTime.Now.Year - oAD.Year) * 12 + (DateTime.Now.Month - oAD.Month);
            // Rounds the month count up to whole years: 28/12 = 2, plus 1 because 28%12 = 4 is
            // positive, giving 3. A zero or negative difference gives zero or less, so only the
            // first year is emitted.
            iLoopTimes = iDiff / 12 + (iDiff % 12 > 0 ? 1 : 0);

            // A parameterless DateTimeFormatInfo is culture-independent, so these are the
            // invariant English month names. MonthNames has 13 entries with an empty last one, and
            // only indices 0 to 11 are read below.
            arrAbb = new System.Globalization.DateTimeFormatInfo().MonthNames.Select(p => p).ToArray();
            colPair = new List<Focus.Common.DataStructs.IdNamePair>();
            // The first year begins at the accounting month. In the example, iCal runs from 2 to
            // 11, giving March to December 2022 with ids start+2 to start+11.
            for (iCal = oAD.Month - 1; iCal < 12; iCal++)
            {
                // Using the zero-based month index as the id offset keeps each month at the same
                // offset even when the first year starts mid-year.
                colPair.Add(new Focus.Common.DataStructs.IdNamePair(iStartFieldId + iCal, arrAbb[iCal], iCal.ToString(), oAD.Year));
            }
            // Each later year advances the base by 12 before it is used. In the example, iIndex 1
            // and 2 add all twelve months of 2023 (start+12 to start+23) and of 2024 (start+24 to
            // start+35), for 34 pairs in total.
            for (iIndex = 1, iStartFieldId += 12; iIndex < iLoopTimes; iIndex++, iStartFieldId += 12)
            {
                for (iCal = 0; iCal < 12; iCal++)
                {
                    colPair.Add(new Focus.Common.DataStructs.IdNamePair(iStartFieldId + iCal, arrAbb[iCal], iCal.ToString(), oAD.Year + iIndex));
                }
            }
            return colPair.ToArray();
        }

        public UInt32 GetSubReportId(UInt32 iReportId, Focus.Common.DataStructs.IdValuePair[] arrInputs)
        {
            // Report ids not listed in the switch keep the variant number 0.
            UInt32 iSubReportId = 0;

            switch (iReportId)
            {
                case (UInt32)FocusReport.ComprativeAnalysis:
                    // The comparative analysis variant is 1 only when input 1 is exactly 1, and 0
                    // otherwise.
                    if (Focus.Common.DataStructs.FConvert.GetInputValue(arrInputs, 1) == 1)
                    {
                        iSubReportId = 1;
                    }
                    break;

                case (UInt32)FocusReport.TrialBalance:
                case (UInt32)FocusReport.ProfitAndLoss:
                case (UInt32)FocusReport.TradingAccount:
                case (UInt32)FocusReport.TradingAndProfitAndLoss:
                case (UInt32)FocusReport.BalanceSheet:

                    // Input 3 is read as iSort and input 1 as iCollapse. The variant number is
                    // built from these two values.
                    int iSort = Focus.Common.DataStructs.FConvert.GetInputValue(arrInputs, 3);
                    int iCollapse = Focus.Common.DataStructs.FConvert.GetInputValue(arrInputs, 1);
                    // A negative collapse value becomes 0 when no sort is given.
                    iSubReportId = (UInt32)(iCollapse < 0 ? 0 : iCollapse);

                    if (iSort > 0)
                    {
                        // Places iCollapse above the low three bits and iSort in them. Example:
                        // collapse 2 and sort 3 give (2<<3)|3 = 19. The two parts stay separable
                        // only while iSort is below 8.
                        iSubReportId = (UInt32)((iCollapse << 3) | iSort);
                    }
                    break;

                case (UInt32)FocusReport.MasterReport:
                case (UInt32)FocusReport.MasterAuthorizationReport:
                    // Master reports use input 1 directly as the variant number when it is 1 or
                    // more. Otherwise the number stays 0.
                    if (Focus.Common.DataStructs.FConvert.GetInputValue(arrInputs, 1) >= 1)
                    {
                        iSubReportId = (UInt32)Focus.Common.DataStructs.FConvert.GetInputValue(arrInputs, 1);
                    }
                    break;

                case (UInt32)FocusReport.VendorAgeingSummaryBillwise:
                case (UInt32)FocusReport.VendorAgeingDetailsBillwise:
                case (UInt32)FocusReport.VendorSummaryAgeingByDueDate:
                case (UInt32)FocusReport.CustomerAgeingSummaryBillwise:
                case (UInt32)FocusReport.CustomerAgeingDetailsBillwise:
                case (UInt32)FocusReport.CustomerSummaryAgeingByDueDate:
                    // The ageing reports read input 15 rather than input 1. Only the value 1
                    // selects variant 1.
                    if (Focus.Common.DataStructs.FConvert.GetInputValue(arrInputs, 15) == 1)
                    {
                        iSubReportId = 1;
                    }
                    break;

                case (UInt32)FocusReport.BudgetReport:
                    // The budget report follows the same rule as the master reports: input 1 is
                    // used directly when it is at least 1.
                    if (Focus.Common.DataStructs.FConvert.GetInputValue(arrInputs, 1) >= 1)
                    {
                        iSubReportId = (UInt32)Focus.Common.DataStructs.FConvert.GetInputValue(arrInputs, 1);
                    }
                    break;

                case (UInt32)FocusReport.CashFlow:
                case (UInt32)FocusReport.FundsFlow:
                case (UInt32)FocusReport.CashFlowAnalysis:

                    // The cash and funds flow reports pack their values like the balance reports,
                    // with input 3 in the low bits. Example: collapsed 1 and indirect 1 give
                    // (1<<3)|1 = 9.
                    int iIndirectCalc = Focus.Common.DataStructs.FConvert.GetInputValue(arrInputs, 3);
                    int iCollapsed = Focus.Common.DataStructs.FConvert.GetInputValue(arrInputs, 1);
                    iSubReportId = (UInt32)(iCollapsed < 0 ? 0 : iCollapsed);

                    if (iIndirectCalc > 0)
                    {
                        iSubReportId = (UInt32)((iCollapsed << 3) | iIndirectCalc);
                    }
                    break;
            }
            return iSubReportId;
        }
        #endregion

        #region GetQCColumns
        /// <summary>
        /// Builds the column list for a QC report id. Any id outside the four QC cases gets a list
        /// holding only the header column.
        /// </summary>
        public ReportColumn[] GetQCColumns(uint iReportId)
        {
            List<ReportColumn> oColumns = null;
            oColumns = new List<ReportColumn>();

            // This int column with the true flag is added first for every report id, so each
            // layout starts with it.
            oColumns.Add(new ReportColumn(0, "iHeaderId", Focus.Common.DataStructs.MasterDataType.tInt, true));
          switch(iReportId)
          {
              case (UInt32)FocusReport.QCTestDefinition:
              // Every QC layout continues with a column numbered -5 that carries the true flag,
              // followed by ids numbered upward from 2.
              oColumns.AddRange(new ReportColumn[] {
            new ReportColumn(-5, "Test Name", Focus.Common.DataStructs.MasterDataType.tString, true),
            new ReportColumn(2, "Document No", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(3, "Date", Focus.Common.DataStructs.MasterDataType.tDateTime),
            new ReportColumn(4, "Test Type", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(5, "Sample Size", Focus.Common.DataStructs.MasterDataType.tAmount),
            new ReportColumn(6, "Parameter Name", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(7, "Min Specs", Focus.Common.DataStructs.MasterDataType.tAmount),
            new ReportColumn(8, "Max Specs", Focus.Common.DataStructs.MasterDataType.tAmount),
            new ReportColumn(9, "Passed From", Focus.Common.DataStructs.MasterDataType.tAmount),
            new ReportColumn(10, "Passed To", Focus.Common.DataStructs.MasterDataType.tAmount),
            new ReportColumn(11, "Tolerance", Focus.Common.DataStructs.MasterDataType.tAmount),
            new ReportColumn(12, "Failed Warehouse", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(13, "Passed Warehouse", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(14, "Alocated To", Focus.Common.DataStructs.MasterDataType.tString)});
              break;

              case (UInt32)FocusReport.QCProductMapping:
              // This product-mapping layout has six columns after the header, ending at id 6.
              oColumns.AddRange(new ReportColumn[] {
            new ReportColumn(-5, "Test Name", Focus.Common.DataStructs.MasterDataType.tString, true),
            new ReportColumn(2, "Item Name", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(3, "Item Code", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(4, "Failed Warehouse", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(5, "Passed Warehouse", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(6, "Allocated To", Focus.Common.DataStructs.MasterDataType.tString)});
              break;

              case (UInt32)FocusReport.QCRequsition:
              // This requisition layout runs from id 2 to id 11 after the leading -5 column.
              oColumns.AddRange(new ReportColumn[] {
            new ReportColumn(-5, "Item", Focus.Common.DataStructs.MasterDataType.tString, true),
            new ReportColumn(2, "Requisition No", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(3, "Date", Focus.Common.DataStructs.MasterDataType.tDateTime),
            new ReportColumn(4, "Quantity", Focus.Common.DataStructs.MasterDataType.tAmount),
            new ReportColumn(5, "Voucher No", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(6, "Prod Order No", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(7, "Process Name", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(8, "Test Name", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(9, "Status", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(10, "Final Result", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(11, "Allocated To", Focus.Common.DataStructs.MasterDataType.tString)});
              break;

              case (UInt32)FocusReport.QCSampleTesting:
              // The sample-testing layout is the widest. It runs to id 21, and its spec and result
              // columns are typed as strings rather than amounts.
              oColumns.AddRange(new ReportColumn[] {
            new ReportColumn(-5, "Item", Focus.Common.DataStructs.MasterDataType.tString, true),
            new ReportColumn(2, "Requisition No", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(3, "Requisition Date", Focus.Common.DataStructs.MasterDataType.tDateTime),
            new ReportColumn(4, "Allocated To", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(5, "Testing No", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(6, "Testing Date", Focus.Common.DataStructs.MasterDataType.tDateTime),
            new ReportColumn(7, "Quantity", Focus.Common.DataStructs.MasterDataType.tAmount),
            new ReportColumn(8, "Voucher No", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(9, "Prod Order No", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(10, "Process Name", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(11, "Test Name", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(12, "Final Result", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(13, "Testing Parameter", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(14, "Min Spec", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(15, "Max Spec", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(16, "Passed From", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(17, "Passed To", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(18, "Result Value", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(19, "Tested by", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(20, "Approved by", Focus.Common.DataStructs.MasterDataType.tString),
            new ReportColumn(21, "Status", Focus.Common.DataStructs.MasterDataType.tString)});
              break;
          }

            return oColumns.ToArray();
        }
        #endregion

        public bool isApplicableForGraph(uint iReportId)
        {
            // Returns true only for the listed report ids; every other id returns false.
            switch (iReportId)
            {
                case (UInt32)FocusReport.DailyMasterDetails:
                case (UInt32)FocusReport.ABCAnalysisAmount:
                case (UInt32)FocusReport.ABCAnalysisProdcut:
                case (UInt32)FocusReport.InterestCalculation:
                case (UInt32)FocusReport.MonthlySales:
                case (UInt32)FocusReport.MonthlyMasterDetails:
                case (UInt32)FocusReport.TopCustomers:
                case (UInt32)FocusReport.IncomeExpenseTrend:
                case (UInt32)FocusReport.BestSellingItems:
                case (UInt32)FocusReport.AdvanceCashFlow:
                case (UInt32)FocusReport.PreorderPaymentCollection:
                case (UInt32)FocusReport.PreorderPaymentCollectionByPaymentMode:
                case (UInt32)FocusReport.MembershipRecruitment:
                case (UInt32)FocusReport.FastMovingItems:
                case (UInt32)FocusReport.SlowMovingItems:
                case (UInt32)FocusReport.SummarySalesByOutlet:
                case (UInt32)FocusReport.FastMovingItemsOutletWise:
                case (UInt32)FocusReport.SlowMovingItemsOutletWise:
                    return true;
                default:
                    return false;
            }
        }

        public int AccountingDate { get; set; }

        /// <summary>
        /// GetYearwiseColumns reads CalType to interpret its accounting date argument.
        /// </summary>
        public Focus.Common.DataStructs.CalendarType CalType { get; set; }

        public int InvTagId { get; set; }
        public string InvTagName { get; set; }

        public int FaTagId { get; set; }
        public string FaTagName { get; set; }

        public int VATTagId { get; set; }
        public string VATTagName { get; set; }

        public string[] FinanceSlabs { get; set; }
        public string[] InventorySlabs { get; set; }
        public Focus.Common.DataStructs.IdNamePair[] Masters { get; set; }
        public int BudgetTag1Id { get; set; }

        public int BudgetTag2Id { get; set; }

        public int BudgetTag3Id { get; set; }

        public int iFixAssTag0 { get; set; }

        public int iInvAllocTag { get; set; }

        public bool IsSubLedgerEnabled { get; set; }

        public bool IsLocalCurrencyEnabled { get; set; }

        public bool IsBaseColumnOnly { get; set; }

        public bool IsDisplayPDCBasedOnDueDate { get; set; }
        #region get prompts for the report
        public _Parameter[] GetReportInputs(TransactionSetType objTransactionSetType, Focus.Common.DataStructs.IdNamePair objTag)
        {
            _Parameter objParameter = null;
            List<_Parameter> arrReportInputs = new List<_Parameter>();
            // Builds at most one parameter. A set type not listed returns an empty array.
            switch (objTransactionSetType)
            {
                case TransactionSetType.AccountingTransactionsOfanAccount:
                    // The "of an account" and "of a product" variants allow a single selection,
                    // and the "selected" variants allow multiple selections.
                    objParameter = new _Parameter("Account", Focus.Common.DataStructs.MasterTypeId.Account, _SelectionMode.Single, string.Empty);
                    arrReportInputs.Add(objParameter);
                    break;
                case TransactionSetType.AccountingTransactionsOfSelectedAccounts:
                    objParameter = new _Parameter("Account", Focus.Common.DataStructs.MasterTypeId.Account, _SelectionMode.Multiple, string.Empty);
                    arrReportInputs.Add(objParameter);
                    break;
                case TransactionSetType.InventoryTransactionsOfaProduct:
                    objParameter = new _Parameter("Item", Focus.Common.DataStructs.MasterTypeId.Product, _SelectionMode.Single, string.Empty);
                    arrReportInputs.Add(objParameter);
                    break;
                case TransactionSetType.InventoryTransactionsOfSelectedProducts:
                    objParameter = new _Parameter("Item", Focus.Common.DataStructs.MasterTypeId.Product, _SelectionMode.Multiple, string.Empty);
                    arrReportInputs.Add(objParameter);
                    break;
                case TransactionSetType.AccountingTransactionsOfAccountingTag:
                case TransactionSetType.AccountingTransactionsOfInventoryTag:
                case TransactionSetType.AccountingTransactionsOfaTag:
                case TransactionSetType.InventoryTransactionsOfAccountingTag:
                case TransactionSetType.InventoryTransactionsOfInventoryTag:
                case TransactionSetType.InventoryTransactionsOfaTag:
                    // For all tag-based set types, the prompt takes its name from objTag and its
                    // master type from objTag.ID cast to MasterTypeId, with selection mode
                    // Nothing. objTag must therefore be non-null for these cases.
                    objParameter = new _Parameter(objTag.Name, (Focus.Common.DataStructs.MasterTypeId)objTag.ID, _SelectionMode.Nothing, string.Empty);
                    arrReportInputs.Add(objParameter);
                    break;
            }
            return arrReportInputs.ToArray();
        }

        public _Parameter[] GetReportInputs(uint iReportId)
        {
            // Passes no extra parameter and takes the company id from the current data.
            return GetReportInputs(iReportId, null, Focus.TranSettings.DataStructs.CurrentData.@get().CompanyId);
        }

        public _Parameter[] GetReportInputs(uint iReportId, Focus.Common.DataStructs.IdNamePair objParam, int iCompanyId)
        {
            Focus.Common.DataStructs.Module iModuleId;
            _Parameter[] arrTempInputs;
            // The report's module chooses which builder produces the prompts.
            iModuleId = GetReportModule(iReportId);
            // The builders take different arguments. Finance and Common receive both objParam and
            // the company id. POS, CRM, FixAssets and WMS receive only objParam, and Production
            // and QC receive only the company id.
            switch (iModuleId)
            {
                case Focus.Common.DataStructs.Module.Finance:
                    arrTempInputs = GetFAReportInputs(iReportId, objParam, iCompanyId);
                    break;
                case Focus.Common.DataStructs.Module.Common://inventory and pos-common
                    arrTempInputs = GetInventoryReportInputs(iReportId, objParam, iCompanyId);
                    break;
                case Focus.Common.DataStructs.Module.POS://POS and FrontDesk
                case Focus.Common.DataStructs.Module.CRM:
                    arrTempInputs = GetPOSReportInputs(iReportId, objParam);
                    break;
                case Focus.Common.DataStructs.Module.FixAssets://fixed assets and billing
                    arrTempInputs = GetFixAReportInputs(iReportId, objParam);
                    break;
                case Focus.Common.DataStructs.Module.Production:
                    arrTempInputs = GetProductionReportInputs(iReportId, iCompanyId);
                    break;
                case Focus.Common.DataStructs.Module.WMS:
                    arrTempInputs = GetWMSReportInputs(iReportId, objParam);
                    break;
                case Focus.Common.DataStructs.Module.QC:
                    arrTempInputs = GetQCReportInputs(iReportId, iCompanyId);
                    break;
                default:
                    // A module not handled here yields an empty array rather than null.
                    arrTempInputs = new _Parameter[] { };
                    break;
            }
            return arrTempInputs;
        }
        #endregion get prompt for the report

        #region [Compare Reports]

        /// <summary>
        /// [Compare Reports]
        /// </summary>
        public bool IsCompareReport(FocusReport oReport)
        {
            // Returns true only for the listed sales, purchase, profit-and-loss and balance-sheet
            // reports; all others return false.
            switch (oReport)
            {
                case FocusReport.SalesGroupedByCustomer:
                case FocusReport.SalesGroupedByProduct:
                case FocusReport.SalesGroupedByDepartment:
                case FocusReport.PurchasesGroupedByVendor:
                case FocusReport.PurchasesGroupedByProduct:
                case FocusReport.PurchasesGroupedByDepartment:
                case FocusReport.ProfitAndLoss:
                case FocusReport.BalanceSheet:
                    return true;
                default:
                    return false;
            }
        }

        #endregion
    }
    #endregion
}
