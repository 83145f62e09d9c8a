/*
 * Maps report ids to lookup type ids, decides which kind of drill-down (back-track) a report
 * supports, and decides whether a report column can be sorted and which column type is sorted
 * specially. Each method is a pure decision over its arguments and enum constants and reads no
 * instance state, so they can be called in any order. The first GetBackTrackType overload inspects
 * a designed report's type, data source, groupings and columns. The second picks a result from a
 * built-in report id and its module. Most decisions are switch statements in which the first
 * matching case returns at once.
 */
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    public partial class RDDefault
    {
        /// <summary>
        /// Turns a report id into the master or lookup type id the report works on. The id is
        /// switched on as a raw uint, so each FocusReport member is cast to uint to match. Ids with
        /// no case fall back to iCode when it is zero or more, and to 0 otherwise.
        /// </summary>
        public int GetMasterTypeId(uint iReportId, int iCode = -1)
        {
            switch (iReportId)
            {
                // Hourly sales by outlet is the only report here that resolves to a restaurant
                // lookup type.
                case (uint)FocusReport.HourlySalesByOutlet:
                    {
                        return (int)(Focus.Common.DataStructs.RestaurantStaticLookupTypes.Outlet);
                    }
                // Every fixed asset report, including the authorization report, shares the
                // FixedAssets value from the long lookup type enum.
                case (uint)FocusReport.FixedAssetRegister:
                case (uint)FocusReport.FADepreciationSchedule:
                case (uint)FocusReport.FATransferOfAssets:
                case (uint)FocusReport.FAAssetsUsage:
                case (uint)FocusReport.FAAddAssetsValue:
                case (uint)FocusReport.FAReduceAssetValue:
                case (uint)FocusReport.FAComponentAdded:
                case (uint)FocusReport.FAComponentReduced:
                case (uint)FocusReport.FADisposalOfAssets:                    
                case (uint)FocusReport.FixAssetAuthReport:
                    {
                        return (int)(Focus.Common.DataStructs.StaticLookupLongTypes.FixedAssets);
                    }                                 
                // Budget reports and AdvanceCashFlow resolve to the Budget static lookup type.
                case (uint)FocusReport.BudgetAuthorizationReport:
                case (uint)FocusReport.AdvancedBudgetReport:
                case (uint)FocusReport.PreCommittedBudgetReport:
                case (uint)FocusReport.RevisedBudgetReport:
                case (uint)FocusReport.AdvanceCashFlow:
                    {
                        return (int)(Focus.Common.DataStructs.StaticLookupTypes.Budget);
                    }
                // For the two master reports the report id itself is returned as the type id, so
                // the caller gets back the number it passed in.
                case (uint)FocusReport.MasterAuthorizationReport:
                case (uint)FocusReport.MasterReport:
                    {
                        return (int)iReportId;
                    }
                // WMS reports, BillingRepSchedule and ProductionSummary all resolve to the WMS
                // billing master type.
                case (uint)FocusReport.WMSBillingReport:
                case (uint)FocusReport.WMSBillingSKUWiseReport:
                case (uint)FocusReport.WMSBillingForecast:
                case (uint)FocusReport.WMSStoringServiceCharge:
                case (uint)FocusReport.WMSCurrentStockReport:
                case (uint)FocusReport.WMSSKUwiseInvTransReport:
                case (uint)FocusReport.WMSExpiryDateReport:
                case (uint)FocusReport.WMSShortDateReport:
                case (uint)FocusReport.WMSCycleCountReport:
                case (uint)FocusReport.WMSBinOccupancyReport:
                case (uint)FocusReport.WMSPendingAllocationsReport:
                case (uint)FocusReport.WMSEmptyLocReport:
                case (uint)FocusReport.BillingRepSchedule:
                case (uint)FocusReport.WMSBillingSKUBatchWise:
                case (uint)FocusReport.ProductionSummary:
                    {
                        return (int)Focus.Common.DataStructs.WmsStaticLookupTypes.BillingMaster;
                    }
                // Loyalty member reports resolve to the loyalty member lookup type. This case
                // returns directly without a block, which behaves the same as the braced cases.
                case (uint)FocusReport.MembershipRecruitment:                
                case (uint)FocusReport.MembershipRecruitmentByDate:                
                case (uint)FocusReport.MemberBirthdayReport:                
                case (uint)FocusReport.MemberPoints:                
                case (uint)FocusReport.MemberPointsExpiry:                
                case (uint)FocusReport.MemberMaximumPoints:
                case (uint)FocusReport.MemberMinimumPoints:
                    return (int)Focus.Common.DataStructs.LoyaltyStaticLookupTypes.LoyaltyMember;
                // Example: an unlisted report with iCode -1 (the default) yields 0, and the same
                // report with iCode 7 yields 7.
                default:
                    {
                        return iCode > -1 ? iCode : 0;
                    }
            }
        }
        /// <summary>
        /// Chooses the back-track kind for a designed report. Only Detail and Cubes report types
        /// can give anything other than None. Within Cubes the checks run in a fixed order, and the
        /// first match returns. The order is: column entities, then row grouping entities, then row
        /// grouping field ids, then columns by field id, then columns by entity again. Reordering
        /// these passes changes which kind wins when several fields qualify.
        /// </summary>
        public BackTrackType GetBackTrackType(ReportType objReportType, DataSourceType oSourceType, _Grouping[] arrGrouping, _Column[] arrColumn)
        {
            // Holds the id compared against the fixed ids 23, 12, 39, 3 and 4. A Reports data
            // source uses the field's FieldId and any other source uses its SubParentId.
            int iFieldId = 0;
            BackTrackType objbackTrackType = BackTrackType.None;
            switch (objReportType)
            {
                // A Detail report from any source other than Default leaves the result as None.
                case ReportType.Detail:
                    {
                        if (oSourceType == DataSourceType.Default)
                        {
                            objbackTrackType = BackTrackType.Transaction;
                        }
                        break;
                    }
                case ReportType.Cubes:
                    {
                        // Cube reports with no groupings skip straight to the column check below.
                        // A null arrColumn is treated as empty by the first loop, and the later
                        // column check tests it for null.
                        if (arrGrouping != null)
                        {
                            // Any Account or Product column returns External, and a Transaction
                            // column returns Master. Because the loop returns on the first hit,
                            // column order decides the result when columns hold both kinds.
                            foreach (_Column objColumn in arrColumn ?? new _Column[0])
                            {
                                if (objColumn.FieldId == (int)_SearchEntity.Account || objColumn.FieldId == (int)_SearchEntity.Product)
                                {
                                    objbackTrackType = BackTrackType.External;
                                    return objbackTrackType;
                                }
                                else if (objColumn.FieldId == (int)_SearchEntity.Transaction)
                                {
                                    objbackTrackType = BackTrackType.Master;
                                    return objbackTrackType;
                                }
                            }

                            // Only row groupings are examined, and column groupings are skipped.
                            // The entity comparison here reads FieldId directly whatever the data
                            // source is.
                            for (int i = 0; i < arrGrouping.Length; i++)
                            {
                                if (arrGrouping[i].GroupingType == _GroupingType.Row)
                                {
                                    if (oSourceType == DataSourceType.Reports)
                                    {
                                        iFieldId = arrGrouping[i].FieldId;
                                    }
                                    else
                                    {
                                        iFieldId = arrGrouping[i].SubParentId;
                                    }
                                    if (arrGrouping[i].FieldId == (int)_SearchEntity.Account || arrGrouping[i].FieldId == (int)_SearchEntity.Product)
                                    {
                                        objbackTrackType = BackTrackType.External;
                                        return objbackTrackType;
                                    }
                                    else if (arrGrouping[i].FieldId == (int)_SearchEntity.Transaction)
                                    {
                                        objbackTrackType = BackTrackType.Master;
                                        return objbackTrackType;
                                    }

                                }
                            }

                            // The value is still None whenever execution reaches here, because
                            // every earlier match returns immediately.
                            if (objbackTrackType == BackTrackType.None)
                            {
                                for (int i1 = 0; i1 < arrGrouping.Length; i1++)
                                {
                                    if (arrGrouping[i1].GroupingType == _GroupingType.Row)
                                    {
                                        if (oSourceType == DataSourceType.Reports)
                                        {
                                            iFieldId = arrGrouping[i1].FieldId;
                                        }
                                        else
                                        {
                                            iFieldId = arrGrouping[i1].SubParentId;
                                        }
                                        // Unlike the entity checks, this comparison uses iFieldId,
                                        // so for non-Reports sources the SubParentId decides.
                                        // Example: with a Default source, a row grouping with
                                        // FieldId 12 and SubParentId 23 returns
                                        // TransactionHeaderId, not Details.
                                        if (iFieldId == 23)
                                        {
                                            objbackTrackType = BackTrackType.TransactionHeaderId;
                                            return objbackTrackType;
                                        }
                                        else if ((iFieldId == 12) || (iFieldId == 39) || (iFieldId == 3) || (iFieldId == 4))
                                        {
                                            objbackTrackType = BackTrackType.Details;
                                            return objbackTrackType;
                                        }
                                    }
                                }
                            }
                        }

                        // This column pass runs for cube reports with no groupings, or when the
                        // grouping passes matched nothing.
                        if (objbackTrackType == BackTrackType.None && arrColumn != null)
                        {
                            if (objbackTrackType == BackTrackType.None)
                            {
                                // The loop checks Account by FieldId but tests ids 23, 12, 39, 3
                                // and 4 through iFieldId. A Product column is therefore not caught
                                // here unless its iFieldId matches one of those ids.
                                for (int i = 0; i < arrColumn.Length; i++)
                                {
                                    if (oSourceType == DataSourceType.Reports)
                                    {
                                        iFieldId = arrColumn[i].FieldId;
                                    }
                                    else
                                    {
                                        iFieldId = arrColumn[i].SubParentId;
                                    }

                                    if (arrColumn[i].FieldId == (int)_SearchEntity.Account)
                                    {
                                        objbackTrackType = BackTrackType.External;
                                        return objbackTrackType;
                                    }
                                    else if (iFieldId == 23)
                                    {
                                        objbackTrackType = BackTrackType.TransactionHeaderId;
                                        return objbackTrackType;
                                    }
                                    else if (iFieldId == 12 || iFieldId == 39 || iFieldId == 3 || iFieldId == 4)
                                    {
                                        objbackTrackType = BackTrackType.Details;
                                        return objbackTrackType;
                                    }

                                }
                                // When groupings exist, the loop at the top of the Cubes case has
                                // already returned for any Account, Product or Transaction column.
                                // This loop can only match when arrGrouping is null. Example: no
                                // groupings, one Product column whose iFieldId is 7, so the loop
                                // above passes it over and this one returns External.
                                for (int i1 = 0; i1 < arrColumn.Length; i1++)
                                {
                                    if (oSourceType == DataSourceType.Reports)
                                    {
                                        iFieldId = arrColumn[i1].FieldId;
                                    }
                                    else
                                    {
                                        iFieldId = arrColumn[i1].SubParentId;
                                    }
                                    if (arrColumn[i1].FieldId == (int)_SearchEntity.Account || arrColumn[i1].FieldId == (int)_SearchEntity.Product)
                                    {
                                        objbackTrackType = BackTrackType.External;
                                        return objbackTrackType;
                                    }
                                    else if (arrColumn[i1].FieldId == (int)_SearchEntity.Transaction)
                                    {
                                        objbackTrackType = BackTrackType.Master;
                                        return objbackTrackType;
                                    }
                                }
                            }
                        }
                        break;
                    }
                // Report types other than Detail and Cubes keep None.
                default:
                    break;
            }
            return objbackTrackType;
        }
        /// <summary>
        /// Chooses the back-track kind for a built-in report from its id and module. Any id at or
        /// above RDCommon.RD_STARTID returns Transaction before the module is looked at. Modules
        /// without a case, and unlisted Quality reports, reach the final Transaction return.
        /// arrInputs only matters for the cash, bank, reconciliation and PDC reports under
        /// Accounts.
        /// </summary>
        public BackTrackType GetBackTrackType(uint ReportId, Focus.Common.DataStructs.Module objModule, Focus.Common.DataStructs.IdValuePair [] arrInputs = null)
        {
            if ((uint)ReportId >= RDCommon.RD_STARTID)
            {
                return BackTrackType.Transaction;
            }
            switch (objModule)
            {
                case Module.Restaurant:
                    {
                        // The id is cast to FocusReport so the cases can use enum names.
                        switch ((FocusReport)ReportId)
                        {
                            // Restaurant sales summaries and cash collections back-track to
                            // masters. Every other restaurant report goes to transactions.
                            case FocusReport.HourlySalesByOutlet:
                            case FocusReport.SummarySalesByQtyAndAmtWise:
                            case FocusReport.SummarySalesByAmountWise:
                            case FocusReport.SummarySalesByQuantityWise:
                            case FocusReport.SummarySalesByProduct:
                            case FocusReport.SummarySalesByDate:
                            case FocusReport.CashCollections:
                            case FocusReport.SummarySalesByOutlet:
                                {
                                    return BackTrackType.Master;
                                }
                            default:
                                {
                                    return BackTrackType.Transaction;
                                }
                        }
                    }
                case Module.Accounts:
                    {
                        // Accounts reports split into header-level, detail-level, none and
                        // transaction back-tracks. Unlisted ids fall out of the switch to the
                        // return below it.
                        switch ((FocusReport)ReportId)
                        {
                            
                            // Register-style and authorization reports back-track to the
                            // transaction header.
                            case FocusReport.DayBook:
                            case FocusReport.SummaryPurchaseRegister:                            
                            case FocusReport.VATPurchaseAccount:
                            case FocusReport.VATSalesAccount:
                            case FocusReport.SummarySalesRegister:
                            case FocusReport.AuditTrnasactions:
                            case FocusReport.AuthorizationDetails:
                            case FocusReport.TransactionAuthorizationReport:
                            case FocusReport.ChequeBookRegisterReport:
                                {
                                    return BackTrackType.TransactionHeaderId;
                                }
                            
                            // A null arrInputs short-circuits to Transaction before
                            // FConvert.GetInputValue is called. Otherwise the report uses the
                            // header only when the value obtained for 2 equals 1.
                            case FocusReport.CashBook:
                            case FocusReport.BankBook:
                            case FocusReport.PettyCashBook:
                                {
                                    return ((arrInputs != null) && (FConvert.GetInputValue(arrInputs, 2) == 1)) ? BackTrackType.TransactionHeaderId : BackTrackType.Transaction;
                                }
                            // Same pattern as the book reports, but the value obtained for 1 is
                            // tested instead of 2.
                            case FocusReport.BankReconciliationStatement:
                                {
                                    return arrInputs != null && FConvert.GetInputValue(arrInputs, 1) == 1 ? BackTrackType.TransactionHeaderId : BackTrackType.Transaction;
                                }
                            // PDC registers test the value obtained for 2, like the cash and bank
                            // books.
                            case FocusReport.PDCRecieptsRegisters:
                            case FocusReport.PDCPaymentsRegisters:
                                {
                                    return ((arrInputs != null) && (FConvert.GetInputValue(arrInputs, 2) == 1)) ? BackTrackType.TransactionHeaderId : BackTrackType.Transaction;
                                }
                            // Summaries, final accounts, ageing, cash flow and similar reports
                            // back-track through Details.
                            case FocusReport.SalesGroupedByCustomer:
                            case FocusReport.PurchasesGroupedByVendor:
                            case FocusReport.TrialBalance:
                            case FocusReport.ProfitAndLoss:
                            case FocusReport.TradingAccount:
                            case FocusReport.TradingAndProfitAndLoss:
                            case FocusReport.BalanceSheet:
                            case FocusReport.CustomerBillwiseSummary:
                            case FocusReport.VendorAgeingSummaryBillwise:
                            case FocusReport.VendorSummaryAgeingByDueDate:
                            case FocusReport.VendorOverdueSummary:
                            case FocusReport.CustomerAgeingSummaryBillwise:
                            case FocusReport.CustomerSummaryAgeingByDueDate:
                            case FocusReport.CustomerOverdueSummary:
                            case FocusReport.PeakandLowBalanceAmount:
                            case FocusReport.ComprativeAnalysis:
                            case FocusReport.TransactionsTypeAnalysis:
                            case FocusReport.ABCAnalysisAmount:
                            case FocusReport.FinalAccountSchedules:
                            case FocusReport.FundsFlow:
                            case FocusReport.CashFlow:
                            case FocusReport.CashFlowAnalysis:
                            case FocusReport.BudgetReport:
                            case FocusReport.InterestCalculation:
                            case FocusReport.TopCustomers:
                            case FocusReport.AdvanceCashFlow:
                            case FocusReport.VendorBillwiseSummary:
                            case FocusReport.ReceivableAndPaybleBalance:
                            case FocusReport.VirtualBankLedger:
                                {
                                    return BackTrackType.Details;
                                }
                            // These reports offer no back-track. The rights reports below return
                            // None through a separate case group with the same result.
                            case FocusReport.LogBook:
                            case FocusReport.MonthlySales:
                            case FocusReport.IncomeExpenseTrend:
                            case FocusReport.UnitConversion:
                            case FocusReport.AuditLogin:
                            case FocusReport.SalesGroupedByProduct:
                            case FocusReport.SalesGroupedByDepartment:
                            case FocusReport.PurchasesGroupedByProduct:
                            case FocusReport.PurchasesGroupedByDepartment:
                            case FocusReport.SecurityLogReport:
                                return BackTrackType.None;
                            case FocusReport.UserRightsReport:
                            case FocusReport.RoleRightsReport:
                            case FocusReport.ProfileRightsReport:
                            return BackTrackType.None;
                            // AdvancedBudgetReport sits after the None groups but returns Details,
                            // like the summaries above.
                            case FocusReport.AdvancedBudgetReport:
                                return BackTrackType.Details;
                        }
                        // objModule is Accounts on this path, so the conditional yields
                        // Transaction for every Accounts report not listed above.
                        return objModule == Module.Master ? BackTrackType.Master : BackTrackType.Transaction;
                    }
                // Master and WMS share one rule. WMSInventoryBalReport back-tracks to transactions
                // and every other report to masters.
                case Module.Master:
                case Module.WMS:
                    {
                        if ((FocusReport)ReportId == FocusReport.WMSInventoryBalReport)
                        {
                            return BackTrackType.Transaction;
                        }
                        return BackTrackType.Master;
                    }
                // All fixed asset module reports back-track to masters, whatever the report id.
                case Module.FixedAssets:
                    {
                        return BackTrackType.Master;
                    }
                case Module.Inventory:
                    {
                        // Inventory reports not listed here reach the Transaction return after the
                        // switch.
                        switch ((FocusReport)ReportId)
                        {                           
                            // Stock balance, valuation, ageing and movement style reports
                            // back-track through Details.
                            case FocusReport.ActualConsumptionReport:
                            case FocusReport.StockMovement:
                            case FocusReport.StockBalanceByProduct:
                            case FocusReport.StockBalanceByBins:
                            case FocusReport.MultiLevelStockMovement:
                            case FocusReport.VirtualStockAnalysis:
                            case FocusReport.StockValuation:
                            case FocusReport.ABCAnalysisProdcut:
                            case FocusReport.StockAnalysisbyBatch:
                            case FocusReport.StockAgeingAnalysis:
                            case FocusReport.ReorderReport:
                            case FocusReport.FastMovingStock:
                            case FocusReport.SlowMovingStock:
                            case FocusReport.PeakAndLowBalanceStock:
                            case FocusReport.StockBalanceByWarehouse:
                            case FocusReport.AgeingAnalysisByBatch:
                            case FocusReport.AgeingAnalysisByRMA:
                            case FocusReport.AgeingStockByBins:
                            case FocusReport.AgeingStockByProductByBins:
                            case FocusReport.BestSellingItems:
                            case FocusReport.StockValuationByFATag:
                            case FocusReport.StockTransferSummary:
                            case FocusReport.TransactionWiseStockReport:
                            case FocusReport.TagwiseStockReport:
                                {
                                    return BackTrackType.Details;
                                }

                            // These two bin-level reports offer no back-track.
                            case FocusReport.StockBalanceByProductByBins:
                            case FocusReport.ExpiredStockByBins:
                                return BackTrackType.None;

                            // Pending document reports and their ageing variants back-track to the
                            // transaction header.
                            case FocusReport.PendingVoucherReport:
                            case FocusReport.AgeingOfPendingDocument:
                            case FocusReport.AgeingOfPendingDocumentByDueDate:
                                {
                                    return BackTrackType.TransactionHeaderId;
                                }
                            // Only the GL and inventory mismatch report uses an External
                            // back-track in this module.
                            case FocusReport.GLAndInvMismatchReport:
                                return BackTrackType.External;
                        }

                        return BackTrackType.Transaction;
                    }
                case Module.Production:
                    {
                        // Production reports not listed here fall to Transaction.
                        switch ((FocusReport)ReportId)
                        {
                            // BOM, work in process, costing and production summary reports
                            // back-track through Details.
                            case FocusReport.MRPReservationDetailsReport:
                            case FocusReport.ProductionSummary:
							case FocusReport.ConsumptionSummary:
							case FocusReport.ProductionForecasting:
                            case FocusReport.WorkInProcess:
                            case FocusReport.WorkInProcessSummary:
                            case FocusReport.ProductwiseWorkInProcess:
                            case FocusReport.StandardProductionCost:
                            case FocusReport.ProductionAnalysisByProductionBatch:
                            case FocusReport.ReplenishmentReport:
                            case FocusReport.ProductionCostingAndVarianceAnalysis:
                            case FocusReport.BOMDetailReport:
                            case FocusReport.BOMRevisionHistoryReport:
                            case FocusReport.BOMListReport:
                            case FocusReport.PIODetailsReport:
                            case FocusReport.MaterialRequisitionByProductionOrderReport:
                            case FocusReport.BOMRoutingStatusReport:
                            case FocusReport.BOMExplosionDetailsReport:
                            case FocusReport.BOMProcessReport:
                                return BackTrackType.Details;
                            // NegitiveBatchList is the only production report with an External
                            // back-track.
                            case FocusReport.NegitiveBatchList:
                                return BackTrackType.External;

                        }
                        return BackTrackType.Transaction;
                    }
                // The break leaves the module switch. Quality reports other than the four listed
                // therefore get Transaction from the final return.
                case Module.Quality:
                {
                    switch ((FocusReport)ReportId)
                    {
                        case FocusReport.QCRequsition:
                        case FocusReport.QCSampleTesting:
                            return BackTrackType.Transaction;

                        case FocusReport.QCTestDefinition:
                        case FocusReport.QCProductMapping:
                            return BackTrackType.Details;
                    }
                    break;
                }
                // Every loyalty report back-tracks to the transaction header, whatever the id.
                case Module.Loyalty:
                    {
                        return BackTrackType.TransactionHeaderId;
                    }
            }

            // Reached by Quality reports with no case and by modules with no case of their own.
            return BackTrackType.Transaction;
        }
        /// <summary>
        /// Decides whether a report's column may be sorted. Most reports allow sorting, but
        /// financial statements and some customer and vendor reports never do. The rights reports
        /// allow it only when iMasterId is above 0, so the default of 0 disables it. The stock
        /// valuation and ageing reports turn on IsNumeric in opposite directions.
        /// </summary>
        public bool IsSortableReport(uint ReportId, bool IsNumeric, int iMasterId = 0)
        {
            switch ((FocusReport)ReportId)
            {
                case FocusReport.VATSalesByCustomer:
                case FocusReport.TrialBalance:
                case FocusReport.ProfitAndLoss:
                case FocusReport.TradingAccount:
                case FocusReport.TradingAndProfitAndLoss:
                case FocusReport.BalanceSheet:
                case FocusReport.VendorStatements:
                case FocusReport.CustomerStatements:
                case FocusReport.TopCustomers:
                    return false;
                case FocusReport.UserRightsReport:
                case FocusReport.RoleRightsReport:
                case FocusReport.ProfileRightsReport:
                    // Example: UserRightsReport with iMasterId 0 returns false, and with iMasterId
                    // 5 returns true.
                    return (iMasterId > 0);

                // For stock valuation reports, only columns where IsNumeric is false are sortable.
                case FocusReport.StockValuation:
                case FocusReport.StockValuationByFATag:
                    {
                        return !IsNumeric;
                    }
                // For opening stock and the ageing reports, only columns where IsNumeric is true
                // are sortable.
                case FocusReport.OpeningStockRegister:
                case FocusReport.StockAgeingAnalysis:
                case FocusReport.AgeingStockByBins:
                case FocusReport.AgeingOfPendingDocument:
                case FocusReport.AgeingOfPendingDocumentByDueDate:
                case FocusReport.AgeingAnalysisByBatch:
                case FocusReport.AgeingAnalysisByRMA:
                case FocusReport.AgeingStockByProductByBins:
                    {
                        return IsNumeric;
                    }
                // Any report not listed is sortable, whatever IsNumeric or iMasterId is.
                default:
                    {
                        return true;
                    }
            }
        }
        /// <summary>
        /// Returns the ReportColumnType, as an int, that a report sorts on specially. It returns -1
        /// when the report has none, so callers must treat -1 as "no special column".
        /// </summary>
        public int GetSpecialSortableColumn(uint ReportId)
        {
            switch ((FocusReport)ReportId)
            {                
                // The sales and purchase grouped reports all sort specially on their Amount
                // column.
                case FocusReport.SalesGroupedByCustomer:
                case FocusReport.SalesGroupedByProduct:
                case FocusReport.SalesGroupedByDepartment:
                case FocusReport.PurchasesGroupedByVendor:
                case FocusReport.PurchasesGroupedByProduct:
                case FocusReport.PurchasesGroupedByDepartment:
                    {
                        return (int)ReportColumnType.Amount;
                    }      
                // Stock valuation sorts specially on its Stock column type.
                case FocusReport.StockValuation:
                    {
                        return (int)ReportColumnType.Stock;
                    }
            }

            return -1;
        }
    }
}
