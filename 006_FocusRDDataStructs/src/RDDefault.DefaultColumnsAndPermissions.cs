/*
 * Classifies report ids and supplies report-designer defaults for them. It flags summary and
 * non-transaction reports, maps a report to its voucher-type codes, and builds default column
 * lists by passing module and report data to module-specific column builders. It also strips
 * action ids that a user's module rights deny, and it works out comparison-period dates for Profit
 * and Loss and Balance Sheet. The public GetDefaultColumns overload wraps its arguments in a
 * RepRecord for the private overload, and GetDefaultFields hands out the instance's m_arr field
 * lists. Company-wide values such as FATag, InvTagName and CompanyId are read through
 * CurrentData.get().
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Focus.Common.DataStructs;
using Focus.TranSettings.DataStructs;


namespace Focus.RD.DataStructs
{
    /// <summary>
    /// RD - Report Designer
    /// </summary>   
    public partial class RDDefault
    {
        /// <summary>
        /// The raw id is cast to FocusReport, and the method returns true only for the members
        /// listed below. Any other value falls through to false, including a number with no
        /// matching enum member. For example, TrialBalance gives true and Ledger gives false.
        /// </summary>
        public bool IsSummaryReport(uint iReportId)
        {
            FocusReport eReportID = (FocusReport)iReportId;

            switch (eReportID)
            {
                case FocusReport.VATSalesByCustomer:
                case FocusReport.VATMonthlyReport:
                case FocusReport.SummarySalesRegister:
                case FocusReport.SummaryPurchaseRegister:
                case FocusReport.CashBook:
                case FocusReport.BankBook:
                case FocusReport.PettyCashBook:
                case FocusReport.DayBook:
                case FocusReport.TrialBalance:
                case FocusReport.ProfitAndLoss:
                case FocusReport.TradingAccount:
                case FocusReport.TradingAndProfitAndLoss:
                case FocusReport.BalanceSheet:
                case FocusReport.CustomerBillwiseSummary:
                case FocusReport.VendorAgeingSummaryBillwise:
                case FocusReport.VendorSummaryAgeingByDueDate:
                case FocusReport.VendorOverdueSummary:
                case FocusReport.StockStatement:
                case FocusReport.CustomerAgeingSummaryBillwise:
                case FocusReport.CustomerSummaryAgeingByDueDate:
                case FocusReport.CustomerOverdueSummary:
                case FocusReport.ComprativeAnalysis:
                case FocusReport.TransactionsTypeAnalysis:
                case FocusReport.ABCAnalysisAmount:
                case FocusReport.StockMovement:
                case FocusReport.MultiLevelStockMovement:
                case FocusReport.VirtualStockAnalysis:
                case FocusReport.StockValuation:
                case FocusReport.ABCAnalysisProdcut:
                case FocusReport.StockAnalysisbyBatch:
                case FocusReport.StockAnalysisbyRMA:
                case FocusReport.StockAgeingAnalysis:
                case FocusReport.ReorderReport:
                case FocusReport.FastMovingStock:
                case FocusReport.SlowMovingStock:
                case FocusReport.PeakAndLowBalanceStock:
                case FocusReport.StockBalanceByBins:
                case FocusReport.StockBalanceByProductByBins:
                case FocusReport.ExpiredStockByBins:
                case FocusReport.AgeingStockByBins:
                case FocusReport.FundsFlow:
                case FocusReport.ListingOfDocument:
                case FocusReport.ListingOfDocumentByDueDate:
                case FocusReport.AgeingAnalysisByBatch:
                case FocusReport.AgeingAnalysisByRMA:
                case FocusReport.MonthlySales:
                case FocusReport.TopCustomers:
                case FocusReport.BestSellingItems:
                case FocusReport.AdvanceCashFlow:
                case FocusReport.VendorBillwiseSummary:
                case FocusReport.AgeingStockByProductByBins:
                case FocusReport.StockValuationByFATag:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The answer depends on the module alone, except in FixedAssets. Every Master report gives
        /// true. Every FixedAssets id except 620 and 614 gives true. Every other module gives false
        /// whatever the id.
        /// </summary>
        public bool IsNonTransactionReport(uint iReportId, Module oModule)
        {
            switch (oModule)
            {
                case Module.Master:
                    return true;
                case Module.FixedAssets:
                    if((int)iReportId == 620 || (int)iReportId == 614)
                        return false; //Asset & Depreciation Schedule & Additions & Deletions 
                    return true; //Fixed Asset Register Report
            }

            return false;
        }
        
        /// <summary>
        /// Looks up the module first, then the report id, and collects the voucher-type codes into
        /// a list. The result is an empty array, not null, when either the module or the report is
        /// unmatched. For example, SalesRegister asked under Inventory returns an empty array. The
        /// same code can come from different modules: SalesOrdersRegister under Inventory and
        /// ProductionOrderStatusReport under Production both give 5632.
        /// </summary>
        public int[] GetVoucherType(uint objReportType, Module objModule)
        {
            List<int> objVouTypeList = new List<int>();
            switch (objModule)
            {
                case Module.Accounts:
                    switch ((FocusReport)objReportType)
                    {
                        case FocusReport.SalesRegister:
                        case FocusReport.SummarySalesRegister:
                            // The detail and summary sales registers both get two codes, in this
                            // order. The grouped sales reports below take only the first code, and
                            // the sales return register takes only the second.
                            objVouTypeList.AddRange(new int[] { 3328, 1792 });
                            break;

                        case FocusReport.SalesGroupedByCustomer:
                        case FocusReport.SalesGroupedByProduct:
                        case FocusReport.SalesGroupedByDepartment:
                            objVouTypeList.Add(3328);
                            break;

                        case FocusReport.SalesReturnRegister: 
                            objVouTypeList.Add(1792); 
                            break;

                        case FocusReport.PurchaseRegister:
                        case FocusReport.SummaryPurchaseRegister:
                            // The purchase side follows the same pattern. Both purchase registers
                            // get two codes, the grouped purchase reports take the first and the
                            // return register takes the second.
                            objVouTypeList.AddRange(new int[] { 768, 6400 });
                            break;

                        case FocusReport.PurchasesGroupedByVendor:
                        case FocusReport.PurchasesGroupedByProduct:
                        case FocusReport.PurchasesGroupedByDepartment:
                            objVouTypeList.Add(768);
                            break;

                        case FocusReport.PurchaseReturnRegister:
                            objVouTypeList.Add(6400);
                            break;

                        case FocusReport.PettyCashBook:
                            objVouTypeList.Add(5120);
                            break;

                        // The journal entry register is one of the few cases that yields two codes
                        // from separate Add calls.
                        case FocusReport.JournalEntryRegister:
                            objVouTypeList.Add(3584);
                            objVouTypeList.Add(8704);
                            break;

                        case FocusReport.OpeningBalanceRegister:
                            objVouTypeList.Add(256);
                            break;

                        case FocusReport.PDCRecieptsRegisters:
                            objVouTypeList.Add(5888);
                            break;
                        
                        case FocusReport.PDCPaymentsRegisters:
                            objVouTypeList.Add(7168);
                            break;
                    }
                    break;
                case Module.Inventory:
                    switch ((FocusReport)objReportType)
                    {
                        case FocusReport.PurchasesOrdersRegister:
                            objVouTypeList.Add(2560);
                            break;

                        case FocusReport.SalesOrdersRegister:
                            objVouTypeList.Add(5632);
                            break;

                        case FocusReport.QuotationAnalysis:
                        case FocusReport.PurchaseQuotationRegister:
                            objVouTypeList.Add(2304);
                            break;

                        case FocusReport.SalesQuotationRegister:
                            objVouTypeList.Add(7424);
                            break;

                        case FocusReport.OpeningStockRegister:
                            objVouTypeList.Add(512);
                            break;
                    }
                    break;
                case Module.Production:
                    switch ((FocusReport)objReportType)
                    {
                        case FocusReport.ConsumptionRegister:
                            objVouTypeList.Add(6656);//Consumption
                            break;
                        case FocusReport.ProductionRegister:
                            objVouTypeList.Add(1024);//Production
                            break;
                        case FocusReport.ProductionOrderStatusReport:
                            objVouTypeList.Add(5632);
                            break;
                    }
                    break;
            }
            return objVouTypeList.ToArray();
        }

        /// <summary>
        /// Only ReportId, LayoutId and Module are set on the new record. The private overload also
        /// reads objRec.Inputs for BudgetReport and the final-account reports, so those reports see
        /// whatever a freshly constructed RepRecord holds.
        /// </summary>
        public ReportColumn[] GetDefaultColumns(uint iReportId,Module objModule, int iLayoutId)
        {
            RepRecord objRec = new RepRecord();
            objRec.ReportId = iReportId;
            objRec.LayoutId = iLayoutId;
            objRec.Module = objModule;
            return GetDefaultColumns(objRec);
        }

        /// <summary>
        /// Converts a raw input value to the type the report expects. Ledger goes through
        /// Convert.ToInt32, which turns a null object into 0 and throws on a value it cannot
        /// convert. TransactionsTypeAnalysis is cast directly to ComboData[], so null passes
        /// through as null and any other type throws InvalidCastException. Every other report
        /// returns null.
        /// </summary>
        public object SetInputData(uint iReportId, object objValue)
        {
            switch ((FocusReport)iReportId)
            {
                case FocusReport.Ledger:
                    return Convert.ToInt32(objValue);

                case FocusReport.TransactionsTypeAnalysis:
                    return (ComboData[])objValue;
            }

            return null;
        }
        
        /// <summary>
        /// Dispatches on module, and for Accounts and Inventory also on report id, to a column
        /// builder. Each builder's columns are appended to one list, which is returned as an array.
        /// A module with no case of its own gets a fixed two-column fallback.
        /// </summary>
        private ReportColumn[] GetDefaultColumns(RepRecord objRec)
        {
            int iIdx = 0;
            uint iReportId = objRec.ReportId;
            ReportColumn[] arrRetColumns = null;
	        IdNamePair[] objCompareValue = null;
            RDDefault objRDDefault = null;
            List<ReportColumn> lstColumns = new List<ReportColumn>();

            // The column builders are called on this freshly constructed RDDefault rather than on
            // the current instance, so any per-instance state they read comes from the new object.
            objRDDefault = new RDDefault();
            int iReportColumnId = 0;
            ComboData[] objBestSellingFilterType = null;
            objCompareValue = null;
            objCompareValue = null;
            objCompareValue = null;
            objBestSellingFilterType = null;

            switch (objRec.Module)
            {
                case Module.Accounts:
                    {
                        FocusReport eReportId = (FocusReport)iReportId;
                        switch (eReportId)
                        {
                            case FocusReport.Ledger:
                                {
                                    // iReportColumnId is still 0 here, so the Ledger builder
                                    // always receives 0.
                                    lstColumns.AddRange(objRDDefault.GetFAReportColumns(iReportId, iReportColumnId));
                                }
                                break;

                            case FocusReport.TransactionsTypeAnalysis:
                                {
                                    // objBestSellingFilterType is null at this point, so the
                                    // builder receives a null filter array.
                                    lstColumns.AddRange(objRDDefault.GetFAReportColumns(iReportId, objBestSellingFilterType));
                                }
                                break;

                            case FocusReport.BudgetReport:
                                {
                                    // The budget builder receives input 1 of the record, which it
                                    // uses to shape its columns.
                                    lstColumns.AddRange(objRDDefault.GetFAReportColumns(iReportId, objRec.Inputs.GetInputValue(1)));
                                }
                                break;

                            case FocusReport.TrialBalance:
                            case FocusReport.ProfitAndLoss:
                            case FocusReport.TradingAccount:
                            case FocusReport.TradingAndProfitAndLoss:
                            case FocusReport.BalanceSheet:
                            case FocusReport.FinalAccountSchedules:
                            case FocusReport.FundsFlow:
                            case FocusReport.CashFlow:
                            case FocusReport.CashFlowAnalysis:
                                {
                                    // Input 1 picks the builder's column set. Input 3 then chooses
                                    // the comparison layout: 1 fills objCompareValue with month
                                    // names, while 2 only reads FATag into iIdx and leaves
                                    // objCompareValue null, so the loop below adds nothing. Any
                                    // other value also adds no extra columns.
                                    lstColumns.AddRange(objRDDefault.GetFAReportColumns(iReportId, objRec.Inputs.GetInputValue(1)));
                                    switch (objRec.Inputs.GetInputValue(3))
                                    {//Compare Data : Monthly, Financial Year
                                        case 1:
                                            // A new DateTimeFormatInfo is culture-independent, so
                                            // MonthNames gives January to December plus a
                                            // thirteenth empty string. Each name is wrapped with
                                            // id 0; only the name is used, as the caption.
                                            objCompareValue = new System.Globalization.DateTimeFormatInfo().MonthNames.Select(p => new IdNamePair(0, p)).ToArray();
                                            break;

                                        case 2:
                                            iIdx = CurrentData.get().FATag; //Module specific data
                                            break;
                                    }

                                    if (objCompareValue != null)
                                    {
                                        // Extra column ids start at 100 and rise by one per
                                        // column. iIdx is reset here because the compare-type
                                        // switch may have stored FATag in it.
                                        int iColumnWidth = 100; iIdx = 0;
                                        for (iIdx = 0; iIdx < objCompareValue.Length; iIdx++)
                                        {
                                            string sCaption = "";
                                            // Empty names are skipped without using up ids, so the
                                            // thirteenth empty month name adds no columns.
                                            if (string.IsNullOrEmpty(objCompareValue[iIdx].Name) == false)
                                            {
                                                // Captions longer than 30 characters are cut to
                                                // their first 30. Month names are shorter, so they
                                                // pass unchanged.
                                                sCaption = (objCompareValue[iIdx].Name.Length > 30) ? objCompareValue[iIdx].Name.Substring(0, 30) : objCompareValue[iIdx].Name;
                                                // Each name yields a Dr column and then a Cr column
                                                // with the same caption. For twelve months this
                                                // gives 24 columns: January takes ids 100 and 101,
                                                // and December takes 122 and 123.
                                                lstColumns.Add(new ReportColumn(iColumnWidth++, "Dr", sCaption, MasterDataType.Numeric));
                                                lstColumns.Add(new ReportColumn(iColumnWidth++, "Cr", sCaption, MasterDataType.Numeric));
                                            }
                                        }
                                    }
                                }
                                break;

                            default:
                                {
                                    lstColumns.AddRange(objRDDefault.GetFAReportColumns(iReportId, null));
                                }
                                break;

                        }
                    }
                    break;

                case Module.POSRestaurant:
                    // objCompareValue is assigned only in the Accounts branch, so the POS builder
                    // always receives null here, along with the current company id.
                    lstColumns.AddRange(objRDDefault.GetPOSReportColumns(iReportId, objCompareValue, CurrentData.get().CompanyId));
                    break;

                case Module.Master:
                    // As with POS, the master builder receives a null compare array.
                    lstColumns.AddRange(objRDDefault.GetMasterColumns(iReportId, objCompareValue));
                    break;

                case Module.Inventory:
                    {
                        FocusReport eReportId = (FocusReport)iReportId;
                        switch (eReportId)
                        {
                            // objTagValue is declared null right here, so the length test fails,
                            // iIdx stays 0, and the link chain builder always receives 0.
                            case FocusReport.LinkChainAnalysis:
                                {
                                    iIdx = 0;
                                    ComboData[] objTagValue = null;
                                    if ((objTagValue != null) && (objTagValue.Length > 0))
                                        iIdx = objTagValue[0].ID;
                                    lstColumns.AddRange(objRDDefault.GetInvReportColumns(iReportId, iIdx));
                                }
                                break;
                            default:
                                {
                                    // All other inventory reports pass the current inventory tag
                                    // name to the builder.
                                    lstColumns.AddRange(objRDDefault.GetInvReportColumns(iReportId, CurrentData.get().InvTagName));
                                }
                                break;
                        }
                    }
                    break;

                case Module.FixedAssets:
                    // Fixed asset columns are built from the same inventory tag name that the
                    // inventory reports use.
                    lstColumns.AddRange(objRDDefault.GetFixAssetColumns(iReportId, CurrentData.get().InvTagName));
                    break;

                case Module.Production:
                    lstColumns.AddRange(objRDDefault.GetProductionColumns(iReportId));
                    break;

                // A module with no case of its own gets a minimal layout: an autonumber iHeaderId
                // column with id 0 and a Date column with id 1.
                default:
                    lstColumns.AddRange(new ReportColumn[]{new ReportColumn(0, "iHeaderId", MasterDataType.Autonumber ) ,
                                new ReportColumn(1,"Date", MasterDataType.DateTime)});
                    break;
            }
            arrRetColumns = lstColumns.ToArray();
            return arrRetColumns;
        }

        /// <summary>
        /// Builds the fixed list of voucher fields. It starts with a "Default Fields" entry built
        /// with an extra true argument, followed by eleven fields. Ids run from 1 to 11, except
        /// that Modified date takes its id from VTFIELDID.AlteredDate instead of a literal.
        /// </summary>
        public ReportColumn[] GetDefaultColumns()
        {
            List<ReportColumn> lstColumns = new List<ReportColumn>();
            lstColumns.Add(new ReportColumn(0, "Default Fields", MasterDataType.Text, true));
            lstColumns.AddRange(new ReportColumn[] { 
                        new ReportColumn(1, "Date", MasterDataType.DateTime),
                        new ReportColumn(2, "Voucher No", MasterDataType.Text),
                        new ReportColumn(3, "Created by", MasterDataType.Text),
                        new ReportColumn(4, "Modified by", MasterDataType.Text),
                        new ReportColumn(5, "Created date", MasterDataType.DateTime),
                        new ReportColumn(VTFIELDID.AlteredDate, "Modified date", MasterDataType.DateTime),
                        new ReportColumn(7, "Created time", MasterDataType.Date),
                        new ReportColumn(8, "Modified time", MasterDataType.Date),
                        new ReportColumn(9, "Suspended", MasterDataType.PickList),
                        new ReportColumn(10, "Cancelled", MasterDataType.PickList),
                        new ReportColumn(11, "AuthStatus", MasterDataType.Text)
                    }); 
            
            return lstColumns.ToArray();
        }

        /// <summary>
        /// Returns the stored field array for the print section itself, not a copy, so changes to
        /// its elements are seen by later callers. Header, and any format type not matched below,
        /// gets m_arrHeaderList.
        /// </summary>
        public IdNamePair[] GetDefaultFields(PrintFormatType objFormatType)
        {
            switch (objFormatType)
            {
                case PrintFormatType.Body:
                    return m_arrBodyList;

                case PrintFormatType.Footer:
                    return m_arrFooterList;

                case PrintFormatType.FooterBody:
                    return m_arrFooterBodyList;

                case PrintFormatType.FooterExtra:
                    return m_arrFooterExtarList;

                default:
                    break;
            }
            return m_arrHeaderList;
        }

        /// <summary>
        /// Works on a copy of the caller's action ids and writes a new array back through ref. If
        /// objCDID or arrActionIds is null, the caller's array is left untouched. If ModulesRights
        /// or FARights is null, nothing is removed, but the caller still receives a fresh copy.
        /// List.Remove drops only the first match, so an id listed twice keeps one copy. For
        /// example, {PRINT, VIEW_LIST} with PrintExport false becomes {VIEW_LIST}.
        /// </summary>
        public void CheckPrintExportPermission(CDID objCDID, ref int[] arrActionIds)
        {
            List<int> lstActionIds = null;
            if (objCDID != null && arrActionIds != null)
            {
                lstActionIds = new List<int>();
                lstActionIds.AddRange(arrActionIds);
                if (objCDID.ModulesRights != null
                    && objCDID.ModulesRights.FARights != null
                    && objCDID.ModulesRights.FARights.PrintExport == false)
                {
                    // With print and export denied, save, print, both Excel exports and e-mail
                    // export are all removed. Removing an id that is not present does nothing.
                    lstActionIds.Remove((int)ACTIONS.SAVE);
                    lstActionIds.Remove((int)ACTIONS.PRINT);
                    
                    lstActionIds.Remove((int)ACTIONS.EXPORT_EXCEL);
                    lstActionIds.Remove((int)ACTIONS.EXPORT_EXCEL_DIRECT);
                    
                    lstActionIds.Remove((int)ACTIONS.EXPORT_EMAIL);
                }

                // The business-intelligence right is checked on its own, so it can remove its
                // action whether or not print and export were allowed.
                if (objCDID.ModulesRights != null 
                    && objCDID.ModulesRights.FARights != null
                    && objCDID.ModulesRights.FARights.BI == false)
                {
                    lstActionIds.Remove((int)ACTIONS.BUSINESS_INTELLIGENCE_SHOW);
                }

                arrActionIds = lstActionIds.ToArray();
            }
        }

        /// <summary>
        /// Follows the same copy, remove and write-back pattern as the print and export check. Only
        /// VIEW_LIST is removed, and only when TransactionViews is false.
        /// </summary>
        public void CheckViewPermission(CDID objCDID, ref int[] arrActionIds)
        {
            List<int> lstActionIds = null;
            if (objCDID != null && arrActionIds != null)
            {
                lstActionIds = new List<int>();
                lstActionIds.AddRange(arrActionIds);
                if (objCDID.ModulesRights != null
                    && objCDID.ModulesRights.FARights != null
                    && objCDID.ModulesRights.FARights.TransactionViews == false)
                {
                    lstActionIds.Remove((int)ACTIONS.VIEW_LIST);
                }
                arrActionIds = lstActionIds.ToArray();
            }
        }

        /// <summary>
        /// Follows the same pattern, removing only INVOICE_DESIGNER_SHOW when the InvDesigner right
        /// is false.
        /// </summary>
        public void CheckInvoiceDesignerPermission(CDID objCDID, ref int[] arrActionIds)
        {
            List<int> lstActionIds = null;
            if (objCDID != null && arrActionIds != null)
            {
                lstActionIds = new List<int>();
                lstActionIds.AddRange(arrActionIds);
                if (objCDID.ModulesRights != null
                    && objCDID.ModulesRights.FARights != null
                    && objCDID.ModulesRights.FARights.InvDesigner == false)
                {
                    lstActionIds.Remove((int)ACTIONS.INVOICE_DESIGNER_SHOW);
                }
                arrActionIds = lstActionIds.ToArray();
            }
        }

        /// <summary>
        /// For Profit and Loss and Balance Sheet, fills sDatePP and sDatePY through
        /// getPreviousComparisionDate. In every case the array passed in is returned as the result.
        /// </summary>
        public _Column[] updateSpecialColumnName(RepRecord objRec, int iAccountingDate, CalendarType oCalendar, _Column[] arrColumns)
        {
            //For the same date column name if one is the date range for the current year and if then another one is the date range for the prev year...
            string sDatePP = null;
            string sDatePY = null;

            switch ((FocusReport)objRec.ReportId)
            {
                    //PCPT - Current period previous year comparision for 'Balance Sheet & P&L' report - (START)
                case FocusReport.ProfitAndLoss:
                case FocusReport.BalanceSheet:
                    {
                        getPreviousComparisionDate(objRec, oCalendar, iAccountingDate, ref sDatePP, ref sDatePY);
                        if (string.IsNullOrEmpty(sDatePP) == false)
                        {
                        }
                        if (string.IsNullOrEmpty(sDatePY) == false)
                        {
                        }
                    }
                    break;
                    //PCPT - Current period previous year comparision for 'Balance Sheet & P&L' report - (END)
            }
            return arrColumns;
        }
         //PCPT - Current period previous year comparision for 'Balance Sheet & P&L' report - (START)
        public int getPreviousComparisionDate(RepRecord objRec, CalendarType oCalendar,  int iAccountingDate, ref string sDatePP, ref string sDatePY)
        {
            int iComparisonType = 0;
            int iPYAccountingDate = 0;
            double iDiffTotalDays = 0;
            DateTime dtYearStart = DateTime.Now;
            DateTime dtYearEnd = DateTime.Now;
            int iSYDate = 0;
            int iEYDate = 0;
            int iYSDate = 0;
            int iYEDate = 0;

            // Input 1 is the comparison type. Values of 2 or less, or a StartingDate that is not
            // positive, skip the computation.
            iComparisonType = objRec.Inputs.GetInputValue(1);
            
            if (iComparisonType > 2 
                && objRec.StartingDate > 0)
            {
                // An explicit comparison start, when it is positive, takes priority over any shift
                // based on DateOption.
                if (objRec.CompareData != null && objRec.CompareData.StartDate > 0)
                    dtYearStart = new Date(oCalendar).IntToDate(objRec.CompareData.StartDate);
                else
                {
                    dtYearStart = new Date(oCalendar).IntToDate(objRec.StartingDate);
                    switch (objRec.DateOption)
                    {
                        // Relative options move the start back by one unit: this month by a month,
                        // this week by seven days, today by a day, and the current financial year
                        // by a year.
                        case DateOptions.ForThisMonth:
                            {
                                dtYearStart = dtYearStart.AddMonths(-1);
                            }
                            break;

                        case DateOptions.ForThisWeek:
                            {
                                dtYearStart = dtYearStart.AddDays(-7);
                            }
                            break;

                        case DateOptions.ForToday:
                            {
                                dtYearStart = dtYearStart.AddDays(-1);
                            }
                            break;

                        case DateOptions.CurrentFinancialYear:
                            {
                                dtYearStart = dtYearStart.AddYears(-1);
                            }
                            break;

                        default:
                            {
                                // For report 532 with comparison type 4, the start moves back
                                // three months. Otherwise it moves back by the inclusive length of
                                // the period, giving the window just before it. For example, 1 Apr
                                // to 30 Jun 2023 is 90 + 1 = 91 days, so the start becomes 31 Dec
                                // 2022.
                                if (objRec.ReportId == 532 && iComparisonType == 4)
                                {
                                    dtYearStart = dtYearStart.AddMonths(-3);
                                }
                                else
                                {
                                    // This is the only place iDiffTotalDays is set. If this branch
                                    // did not run, it stays 0, and the end's default branch below
                                    // then leaves the end unshifted.
                                    iDiffTotalDays = (new Date(oCalendar).IntToDate(objRec.EndingDate) - dtYearStart).TotalDays + 1;
                                    dtYearStart = dtYearStart.AddDays(-iDiffTotalDays);
                                }
                            }
                            break;
                    }
                }

                //For Yearly comparison
                iYSDate = Date.DateToInt(new DateTime(dtYearStart.Year, 1, 1));
                // These hold January 1 and December 31 of the comparison start's year, in integer
                // form. They are read only by the final check.
                iYEDate = Date.DateToInt(new DateTime(dtYearStart.Year, 12, 31));

                iSYDate = Date.DateToInt(dtYearStart);
                DateTime dtPY = (DateTime)new Date(iAccountingDate, oCalendar);
                // The day is clamped to the target month's length. For example, an accounting date
                // of 29 Feb 2024 with a comparison start in 2023 gives 28 Feb 2023.
                int iPYDay = Math.Min(dtPY.Day, DateTime.DaysInMonth(dtYearStart.Year, dtPY.Month));
                iPYAccountingDate = Date.DateToInt(new DateTime(dtYearStart.Year, dtPY.Month, iPYDay));

                // The explicit end is used whenever CompareData exists and its EndDate is not
                // before its StartDate, even if the start above was derived from DateOption.
                if (objRec.CompareData != null 
                    && objRec.CompareData.EndDate >= objRec.CompareData.StartDate)
                    dtYearEnd = new Date(oCalendar).IntToDate(objRec.CompareData.EndDate);
                else
                {
                    dtYearEnd = new Date(oCalendar).IntToDate(objRec.EndingDate);
                    // This switch covers different options from the start's switch, so one
                    // DateOption can shift start and end differently. ForLastMonth moves the end
                    // back a month, while its start goes through the start's default branch.
                    // Continuing the earlier example, 30 Jun minus 91 days gives 31 Mar, so the
                    // comparison window is 31 Dec to 31 Mar.
                    switch (objRec.DateOption)
                    {
                        case DateOptions.ForThisMonth:
                        case DateOptions.ForLastMonth:
                            {
                                dtYearEnd = dtYearEnd.AddMonths(-1);
                            }
                            break;

                        case DateOptions.ForThisWeek:
                        case DateOptions.ForLastWeek:
                            {
                                dtYearEnd = dtYearEnd.AddDays(-7);
                            }
                            break;

                        case DateOptions.ForToday:
                        case DateOptions.Yesterday:
                            {
                                dtYearEnd = dtYearEnd.AddDays(-1);
                            }
                            break;

                        case DateOptions.ForThisYear:
                        case DateOptions.LastYear:
                            {
                                dtYearEnd = dtYearEnd.AddYears(-1);
                            }
                            break;

                        default:
                            {
                                if (objRec.ReportId == 532 && iComparisonType == 4)
                                {
                                    dtYearEnd = dtYearEnd.AddMonths(-3);
                                }
                                else
                                    dtYearEnd = dtYearEnd.AddDays(-iDiffTotalDays);
                            }
                            break;
                    }
                }

                // The end is converted back to integer form. The checks below need both iSYDate
                // and iEYDate to be positive before they rebuild the two dates.
                iEYDate = Date.DateToInt(dtYearEnd);
                if (iSYDate > 0 && iEYDate > 0)
                {
                    dtYearStart = new Date(oCalendar).IntToDate(iSYDate);
                    dtYearEnd = new Date(oCalendar).IntToDate(iEYDate);

                    switch (objRec.DateOption)
                    {
                        case DateOptions.ForThisMonth:
                        case DateOptions.ForLastMonth:
                            {
                            }
                            break;

                        case DateOptions.ForThisYear:
                            {
                            }
                            break;

                        case DateOptions.LastYear:
                            {
                            }
                            break;
                    }
                }

                if (iYSDate > 0 && iYEDate > 0)
                {
                    dtYearStart = new Date(oCalendar).IntToDate(iSYDate);
                    dtYearEnd = new Date(oCalendar).IntToDate(iEYDate);
                }
            }
            // The result is 0 whenever the guard at the top skipped the computation.
            return iPYAccountingDate;
        }
        //PCPT - Current period previous year comparision for 'Balance Sheet & P&L' report - (END)
    }
}
