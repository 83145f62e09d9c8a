/*
 * Groups, filters and formats report rows for the partial RDConversion class. Small lookups find
 * the balance columns and the default group column by name or ID, turn group IDs into display
 * names, and choose per report whether to show totals or skip detailed PDC lines. Group total and
 * heading rows are built as LineData, with a ReportRowHeader in cell 0. Row formats come from
 * CheckValueWithFilterData, which runs each conditional rule through CheckFilterCondition; that
 * method walks the rule's bracketed conjunctions and calls CheckCondition for each filter.
 * ApplySettingOnData turns a raw cell value into display text using the column's type,
 * miscellaneous flags and preference settings.
 */
#region Namespace reference

using System;
using Focus.Common.DataStructs;

#endregion Namespace reference

namespace Focus.RD.DataStructs
{
    public partial class RDConversion
    {
        /// <summary>
        /// Report ID for which the public GetDefaultGroupColumnId reports no group column, even
        /// when the columns contain one.
        /// </summary>
        private const uint NO_DEFAULT_GROUP_REPORT_ID = 501;
        /// <summary>
        /// Report ID whose numeric group IDs are named by GetSpecialNameFromId rather than looked
        /// up in the masters list.
        /// </summary>
        private const uint SPECIAL_GROUP_NAME_REPORT_ID = 579;

        #region Convert functions

        //this function will get index of Cumulative Balance, and Balance, Received, Issued Quantity and return which is cumulative balance
        private int GetBalanceColumn(uint iReportId, IdNamePair[] arrColumns, ref int iColumn1, ref int iColumn2)
        {
            // -1 is returned, and both ref arguments are left as the caller passed them, for any
            // report not listed below.
            int iRetValue = -1;
            switch ((FocusReport)iReportId)
            {
                case FocusReport.CustomerListingofOutstandingBills:
                case FocusReport.VendorListingofOutstandingBills:
                    // For outstanding bills only the balance amount goes to iColumn2; iColumn1
                    // keeps the caller's value.
                    iRetValue = this.GetSpecificColumn("Report Specific.Cumulative Balance", arrColumns);
                    iColumn2 = this.GetSpecificColumn("Report Specific.Balance Amount", arrColumns);
                    break;

                case FocusReport.StockLedger:
                case FocusReport.StockValuation:
                case FocusReport.StockBalanceByProduct:
                case FocusReport.StockBalanceByBins:
                case FocusReport.StockBalanceByProductByBins:
                case FocusReport.ExpiredStockByBins:
                case FocusReport.FADepreciationSchedule:
                case FocusReport.RetailSalesOutletWise:
                case FocusReport.RetailSalesCounterWise:
                case FocusReport.RetailSalesProductWise:
                case FocusReport.SummarySalesByProduct:
                case FocusReport.SummarySalesByQuantityWise:
                case FocusReport.SummarySalesByAmountWise:
                case FocusReport.SummarySalesByQtyAndAmtWise:
                case FocusReport.PreorderSalesDetailByOrder:
                case FocusReport.PreorderPaymentCollectionByPaymentNo:
                case FocusReport.WalkinPreorderSalesWise:
                case FocusReport.PaymentWiseSales:
                case FocusReport.CashDescrepancy:
                case FocusReport.StockInAndOut:
                case FocusReport.StockStatusByoutlet:
                case FocusReport.FastMovingItemsOutletWise:
                case FocusReport.SlowMovingItemsOutletWise:
                case FocusReport.NonMovingItemsOutletWise:
                case FocusReport.POSRestSalesByMenuCategory:
                case FocusReport.POSRestDiscountByWaiter:
                    // Stock, retail and POS reports return the balance quantity index and put the
                    // received and issued quantity indexes in iColumn1 and iColumn2; any of the
                    // three is -1 when its column is absent.
                    iRetValue = this.GetSpecificColumn("Report Specific.Balance Quantity", arrColumns);
                    iColumn1 = this.GetSpecificColumn("Report Specific.Received Quantity", arrColumns);
                    iColumn2 = this.GetSpecificColumn("Report Specific.Issued Quantity", arrColumns);
                    break;

            }
            return iRetValue;
        }

        private int GetSpecificColumn(string strColumn, IdNamePair[] arrDataColumns)
        {
            // Returns the index of the first column whose name matches, or -1 when the array is
            // null or no name matches.
            int iRetValue = 0;
            if (arrDataColumns != null)
            {
                for (iRetValue = 0; iRetValue < arrDataColumns.Length; iRetValue++)
                {
                    // A column matches with or without the prefix: "Report Specific.Balance
                    // Quantity" matches a column named either that or "Balance Quantity".
                    if (arrDataColumns[iRetValue].Name == strColumn || arrDataColumns[iRetValue].Name == strColumn.Replace("Report Specific.", ""))
                        return iRetValue;
                }
            }
            return -1;
        }

        /// <summary>
        ///  Function to identify the grouping column id
        /// </summary>
        /// <param name="iReportId"></param>
        /// <param name="arrDefaultColumns"></param>
        /// <param name="oSourceType"></param>
        /// <returns></returns>
        public int GetDefaultGroupColumnId(uint iReportId, IdNamePair[] arrDefaultColumns, DataSourceType oSourceType)
        {
            RDDefault objDefault = null;
            // Cube sources never report a default group column, so -1 comes back for them without
            // scanning.
            if (oSourceType != DataSourceType.Cubes)
            {
                objDefault = new RDDefault();
                for (int i = 0; i < arrDefaultColumns.Length; i++)
                {
                    // The first column whose ID equals the GrpColId default wins, unless the
                    // report is NO_DEFAULT_GROUP_REPORT_ID; for that report the scan finds nothing
                    // to return and ends with -1.
                    if (arrDefaultColumns[i].ID == (int)DefaultColumns.GrpColId)
                    {
                        if (iReportId != NO_DEFAULT_GROUP_REPORT_ID)
                        {
                            return i;
                        }
                    }
                }
            }
            return -1;
        }


        /// <summary>
        /// Same scan as the public overload, but it reads the source type and columns from the
        /// record and has no report exemption.
        /// </summary>
        private int GetDefaultGroupColumnId(RepRecord objRec)
        {
            RDDefault objDefault = null;
            if (objRec.SourceType != DataSourceType.Cubes)
            {
                objDefault = new RDDefault();
                for (int i = 0; i < objRec.Columns.Length; i++)
                {
                    if (objRec.Columns[i].ID == (int)DefaultColumns.GrpColId)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        private string GetGroupNameFromId(object oGroup, ComboData[] arrMasters, uint iReportId)
        {
            string sRetValue = null;
            // With no masters list, or for reports that group on the master name itself, the group
            // value is shown as its own text with no lookup.
            if (arrMasters == null || IdGroupOnMasterName(iReportId))
            {
                sRetValue = Convert.ToString(oGroup);
                return sRetValue;
            }

            // Only numeric values are treated as IDs; any other value is already a name and is
            // passed through as text.
            if (Common.DataStructs.FConvert.IsNumeric(Convert.ToString(oGroup)))
            {
                // SPECIAL_GROUP_NAME_REPORT_ID uses the fixed labels in GetSpecialNameFromId;
                // every other report looks the ID up in the masters array.
                if (iReportId == SPECIAL_GROUP_NAME_REPORT_ID)
                {
                    sRetValue = GetSpecialNameFromId(iReportId, Convert.ToInt32(oGroup));
                }
                else
                {
                    sRetValue = GetNameFromId(arrMasters, Convert.ToInt32(oGroup));
                }
            }
            else sRetValue = Convert.ToString(oGroup);
            return sRetValue;
        }

        private bool IdGroupOnMasterName(uint iReportId)
        {
            // Listed reports carry the readable master name in their group value, so
            // GetGroupNameFromId skips the ID lookup for them.
            switch ((FocusReport)iReportId)
            {
                case FocusReport.LogBook:
                case FocusReport.DayBook:
                case FocusReport.StockMovement:
                case FocusReport.StockValuation:
                case FocusReport.StockAgeingAnalysis:
                case FocusReport.FADepreciationSchedule:
                case FocusReport.ProductionCostingAndVarianceAnalysis:
                case FocusReport.UserRightsReport:
                case FocusReport.BOMDetailReport:
                case FocusReport.VATDetailedReport:
                case FocusReport.QCTestDefinition:
                case FocusReport.QCRequsition:
                case FocusReport.QCSampleTesting:
                case FocusReport.QCProductMapping:
                case FocusReport.BOMRevisionHistoryReport:
                case FocusReport.NegitiveBatchList:
                case FocusReport.MRPReservationDetailsReport:
                case FocusReport.StockValuationByFATag:
                case FocusReport.StockInAndOut:
                case FocusReport.StockStatusByoutlet:
                case FocusReport.POSRestSalesByMenuCategory:
                case FocusReport.POSRestDiscountByWaiter:
                    return true;
            }
            return false;
        }

        private bool IsShowReportTotal(RepRecord oRec)
        {
            // Returns false, hiding the report total, for the listed financial, QC, MRP and
            // production reports; all other reports show it.
            switch ((FocusReport)oRec.ReportId)
            {
                case FocusReport.TrialBalance:
                case FocusReport.ProfitAndLoss:
                case FocusReport.TradingAccount:
                case FocusReport.TradingAndProfitAndLoss:
                case FocusReport.BalanceSheet:
                case FocusReport.MultiLevelStockMovement:
                case FocusReport.FinalAccountSchedules:
                case FocusReport.FundsFlow:
                case FocusReport.CashFlow:
                case FocusReport.AdvanceCashFlow:
                case FocusReport.ReceivableAndPaybleBalance:
                case FocusReport.TagwiseStockReport:
                case FocusReport.QCTestDefinitionReport:
                case FocusReport.QCRequisitionReport:
                case FocusReport.QCSampleCheckReport:
                case FocusReport.MRPBillofMaterial:
                case FocusReport.MRPBOMProcess:
                case FocusReport.MRPProductionOrder:
                case FocusReport.MRPReleaseProductionOrder:
                case FocusReport.PreSchedulePlan:
                case FocusReport.QCTotalCheckReport:
                case FocusReport.QCQuantityBreakUp:
                case FocusReport.QCBreakDown:
                case FocusReport.ProductionOrderInHand:
                case FocusReport.Routing:
                case FocusReport.PlannedIndependentOrder:
                case FocusReport.MapTestToItems:
                   return false;
                // Stock valuation hides the total only when input 2 is greater than zero;
                // otherwise the break falls through to return true.
                case FocusReport.StockValuation:
                    if (FConvert.GetInputValue(oRec.Inputs, 2) > 0)
                        return false;
                    else break;
            }
            return true;
        }

        private bool IsIgnoreDetailedPDC(RepRecord oRec)
        {
            // Returns true when detailed PDC lines are to be ignored; any report or input not
            // matched below returns false.
            switch ((FocusReport)oRec.ReportId)
            {
                case FocusReport.Ledger:
                case FocusReport.SubLedger:
                    // Ledger and sub-ledger ignore them only when input 1 equals 3; statements
                    // test input 7 against the same value.
                    if (Common.DataStructs.FConvert.GetInputValue(oRec.Inputs, 1) == 3) return true;
                    else break;
                case FocusReport.LedgerDetail:
                    if (Common.DataStructs.FConvert.GetInputValue(oRec.Inputs, 1) == 3) return true;
                    else break;
                case FocusReport.VendorStatements:
                case FocusReport.CustomerStatements:
                    if (Common.DataStructs.FConvert.GetInputValue(oRec.Inputs, 7) == 3) return true;
                    else break;
                case FocusReport.VendorAgeingDetailsBillwise:
                case FocusReport.VendorDetailAgeingByDueDate:
                case FocusReport.CustomerAgeingDetailsBillwise:
                case FocusReport.CustomerDetailAgeingByDueDate:
                    // Detailed ageing reports always ignore them, whatever their inputs.
                    return true;
                case FocusReport.VendorDueDateAnalysis:
                case FocusReport.VendorAgeingSummaryBillwise:
                case FocusReport.CustomerDueDateAnalysis:
                case FocusReport.CustomerAgeingSummaryBillwise:
                // Summary ageing and due-date reports fall into the default and return false.
                default:
                    break;
            } return false;
        }

        private bool IsGroupAndReportTotalSame(object[] arrGroupTotal, object[] arrReportTotal)
        {
            int iItem = 0;
            // Both rows must exist and be the same length; otherwise they are not treated as the
            // same.
            if (arrGroupTotal != null && arrReportTotal != null && arrGroupTotal.Length == arrReportTotal.Length)
            {
                // Cell 0 holds the row header, so the comparison starts at cell 1 and compares
                // cells by their string forms.
                for (iItem = 1; iItem < arrGroupTotal.Length; iItem++)
                {
                    if (Convert.ToString(arrGroupTotal[iItem]) != Convert.ToString(arrReportTotal[iItem])) break;
                }
                // True only when the loop ran to the end without a mismatch and at least one cell
                // was compared; two 1-cell rows leave iItem at 1 and give false.
                if (iItem >= arrGroupTotal.Length && iItem > 1) return true;
            }
            return false;
        }

        private string GetNameFromId(ComboData[] arrData, int Id)
        {
            int j = 0;
            for (j = 0; j < arrData.Length; j++)
            {
                // The first entry with the ID wins; a null Name gives "(null)" so that a found
                // entry is never blank, and an ID not found gives an empty string.
                if (Id == arrData[j].ID) return null == arrData[j].Name ? "(null)" : arrData[j].Name;
            }
            return String.Empty;
        }

        private string GetSpecialNameFromId(uint iReportId, int Id)
        {

            // IDs 1, 2 and 3 map to fixed product labels and any other ID to an empty string; the
            // report ID does not change the result.
            switch (Id)
            {
                case 1:
                    return "A Product";

                case 2:
                    return "B Product";

                case 3:
                    return "C Product";

                default:
                    return "";
            }
        }

        private LineData GetGroupTotalLine(object[] arrGroupTotal, RepRecord objRec, FieldData[] arrExtraColumns, bool bSubGroup, bool bSingleMaster = false)
        {
            LineData oRetValue = new LineData();
            // CellData refers to the caller's array itself, so writing the header into cell 0 also
            // changes arrGroupTotal.
            oRetValue.CellData = arrGroupTotal;

            ReportRowHeader objHeader = new ReportRowHeader();
            objHeader.RowType = ReportRowType.GroupTotal;
            oRetValue.CellData[0] = objHeader;

            // The label is chosen as follows: sub total for a sub-group, else total for a single
            // master, else grand total. UpdateTotalText writes it into the same shared array.
            UpdateTotalText(ref arrGroupTotal, bSubGroup ? SUB_TOTAL : (bSingleMaster ? TOTAL : GRAND_TOTAL));
            // DontShowTotal gets the final say on the cells, using the record and extra columns,
            // and its result replaces CellData.
            oRetValue.CellData = DontShowTotal(objRec, oRetValue.CellData, arrExtraColumns);
            return oRetValue;

        }

        private LineData GetHeadingLine(int iTotalColumn, object oGroupValue, object oGroupId)
        {
            LineData oRetValue = new LineData();
            // iTotalColumn sets the row width and must be at least 2, because cells 0 and 1 are
            // written; every cell after 1 stays null.
            oRetValue.CellData = new object[iTotalColumn];
            ReportRowHeader oHeader = new ReportRowHeader();
            oHeader.RowType = ReportRowType.Heading;
            // The header gets an Id only when the group ID reads as a number; a non-numeric ID
            // leaves the header's default Id.
            if (Common.DataStructs.FConvert.IsNumeric(Convert.ToString(oGroupId)))
            {
                oHeader.Id = Convert.ToInt32(oGroupId);
            }
            oRetValue.CellData[0] = oHeader;
            oRetValue.CellData[1] = oGroupValue;
            return oRetValue;
        }

        public _Format CheckValueWithFilterData(_Reports objRepCustom, object[] objValue, FieldData[] arrColumns)
        {
            _Format objFormat = null;
            int iCol = 0;
            bool bCondition = false;
            // Returns null, meaning no special format, when there is no customization or it has no
            // row conditional rules.
            if (objRepCustom == null || objRepCustom.Layout.RowConditional == null || objRepCustom.Layout.RowConditional.Length == 0)
                return null;
            else if (objValue != null && objValue.Length > 0 && objValue[0].GetType() == typeof(ReportRowHeader) && ((ReportRowHeader)objValue[0]).RowType != ReportRowType.Data)
                return null;
            else
            {
                // Every rule is checked in order. Each matching rule creates a new _Format, so the
                // last matching rule's settings replace any earlier match, while a rule that fails
                // leaves the earlier result in place.
                for (iCol = 0; iCol < objRepCustom.Layout.RowConditional.Length; iCol++)
                {
                    bCondition = CheckFilterCondition(objRepCustom.Layout.RowConditional[iCol].Conditions, arrColumns, objValue, objRepCustom.Layout.RowConditional[iCol].DontUseAbsoluteValue);
                    if (bCondition)
                        objFormat = new _Format();

                    //Conditional Row Text format
                    if (bCondition && !String.IsNullOrEmpty(objRepCustom.Layout.RowConditional[iCol].LabelText))
                    {
                        objFormat.LabelText = objRepCustom.Layout.RowConditional[iCol].LabelText;
                    }

                    //Set Row Image based on condition
                    if (bCondition && objRepCustom.Layout.RowConditional[iCol].LabelImage != null && objRepCustom.Layout.RowConditional[iCol].LabelImage.Length > 1)
                    {
                        objFormat.LabelImage = objRepCustom.Layout.RowConditional[iCol].LabelImage;
                        objFormat.SetColumnId = objRepCustom.Layout.RowConditional[iCol].SetColumnId;
                        objFormat.IsApplyOnColumn = objRepCustom.Layout.RowConditional[iCol].IsApplyOnColumn;
                    }

                    if (bCondition && objRepCustom.Layout.RowConditional[iCol].Font != null)
                    {
                        objFormat.Font = objRepCustom.Layout.RowConditional[iCol].Font;
                        objFormat.SetColumnId = objRepCustom.Layout.RowConditional[iCol].SetColumnId;
                        objFormat.IsApplyOnColumn = objRepCustom.Layout.RowConditional[iCol].IsApplyOnColumn;
                    }

                }
                return objFormat;
            }
        }

        /// <summary>
        ///  Function to check the Condition
        /// </summary>
        /// <param name="arrFilter">Filter conditions</param>
        /// <param name="arrColumns">Report Columns</param>
        /// <param name="objValue">object[] value</param>
        /// <returns></returns>
        public bool CheckFilterCondition(_Filter[] arrFilter, FieldData[] arrColumns, object[] objValue, bool IsDontUseAbsolute)
        {
            int iCol = 0;
            int iRow = 0;
            bool bCondition = false;
            bool bCondition2 = false;
            bool IsOpenCondition = false;
            bool isOpenBracket = true;
            MasterDataType oMType;
            bool bSubParent = true;
            //check Qualifies All Condition
            for (iRow = 0; iRow < arrFilter.Length; iRow++)
            {
                // The data type is reset for each filter, so a column that is not found cannot
                // reuse the previous filter's type.
                oMType = (MasterDataType)0;
                bSubParent = true;
                // Get Column index
                for (iCol = 0; iCol < arrColumns.Length; iCol++)
                {
                    bSubParent = true;
                    // A filter with SubParentId above -1 matches only a column with the same
                    // FieldId and SubParentId; otherwise FieldId alone decides.
                    if (arrFilter[iRow].SubParentId > -1)
                    {
                        bSubParent = arrColumns[iCol].SubParentId == arrFilter[iRow].SubParentId;
                    }
                    if (arrColumns[iCol].FieldId == arrFilter[iRow].FieldId && bSubParent)
                    {
                        oMType = arrColumns[iCol].DataType;
                        break;
                    }
                }
                //Check Value
                if (iCol >= arrColumns.Length) // it will not come here normally
                    break;
                // CheckCondition reads objValue[iCol + 1], so passing iCol - 1 makes it read cell
                // objValue[iCol], the cell at the matched column's index.
                bCondition2 = CheckCondition(arrFilter[iRow], iCol - 1, objValue, oMType, IsDontUseAbsolute);
                // Example for A Where, B OrOpen, C CloseAnd with A false, B true and C true: Where
                // sets bCondition false, OrOpen sets isOpenBracket to false || true = true, and
                // CloseAnd sets bCondition to true && true = true.
                switch (arrFilter[iRow].Conjuction)
                {
                    case Conjuction.Where:
                        bCondition = bCondition2;
                        break;

                    case Conjuction.WhereOpen:
                        IsOpenCondition = true;
                        isOpenBracket = bCondition2;
                        break;

                    case Conjuction.And:
                        // Inside an open group, And updates the group result and the overall
                        // result together; outside a group it updates only the overall result.
                        if (IsOpenCondition)
                            isOpenBracket = (bCondition = isOpenBracket && bCondition2);
                        else
                            bCondition = bCondition && bCondition2;
                        break;

                    case Conjuction.AndOpen:
                        IsOpenCondition = true;
                        isOpenBracket = isOpenBracket && bCondition2;
                        break;

                    case Conjuction.CloseAnd:
                        IsOpenCondition = false;
                        bCondition = isOpenBracket && bCondition2;
                        break;

                    // CloseAndOpen folds the closed group into the overall result with AND and
                    // starts a new group seeded with this filter's result.
                    case Conjuction.CloseAndOpen:
                        IsOpenCondition = false;
                        bCondition = bCondition && isOpenBracket;
                        isOpenBracket = bCondition2;
                        IsOpenCondition = true;
                        break;

                    case Conjuction.Or:
                        if (IsOpenCondition)
                            isOpenBracket = (bCondition = isOpenBracket || bCondition2);
                        else
                            bCondition = bCondition || bCondition2;
                        break;

                    case Conjuction.OrOpen:
                        IsOpenCondition = true;
                        // OrOpen seeds the new group with the overall result ORed with this
                        // filter's result, unlike AndOpen, which builds on the previous group
                        // value.
                        isOpenBracket = bCondition || bCondition2;
                        break;

                    case Conjuction.CloseOr:
                        IsOpenCondition = false;
                        bCondition = isOpenBracket || bCondition2;
                        break;

                    case Conjuction.CloseOrOpen:
                        IsOpenCondition = false;
                        // CloseOrOpen works like CloseAndOpen but folds the closed group in with
                        // OR.
                        bCondition = bCondition || isOpenBracket;
                        isOpenBracket = bCondition2;
                        IsOpenCondition = true;
                        break;
                }
            }

            //Return Output
            return bCondition;
        }

        /// <summary>
        /// condition check
        /// </summary>
        /// <param name="objFilter"></param>
        /// <param name="iCol"></param>
        /// <param name="objValue">Object value</param>
        /// <returns></returns>
        private bool CheckCondition(_Filter objFilter, int iCol, object[] objValue, MasterDataType objDataType, bool IsDontUseAbsolute)
        {
            decimal decValue, decCompare;
            decValue = decCompare = 0;
            // A null or empty cell matches only IsBlank; it is answered before the operator
            // switch.
            if (Convert.ToString(objValue[iCol + 1]) == null || Convert.ToString(objValue[iCol + 1]) == String.Empty)
                return objFilter.Operator == Operator.IsBlank;
            // For every non-string type, both the cell and the compare value are parsed as
            // decimals. The cell is made absolute unless IsDontUseAbsolute is set; the compare
            // value never is. Example: cell -5, GreaterThan 3 gives 5 > 3, true; with
            // IsDontUseAbsolute set it gives -5 > 3, false.
            if (objDataType != MasterDataType.String)
            {
                decValue = Convert.ToDecimal(objValue[iCol + 1]);
                decCompare = Convert.ToDecimal(objFilter.CompareValue);
                decValue = !IsDontUseAbsolute && decValue < 0 ? decValue * -1 : decValue;
            }


            switch (objFilter.Operator)
            {
                case Operator.EqualTo:
                    if (objDataType == MasterDataType.String)
                    { if (Convert.ToString(objValue[iCol + 1]) == Convert.ToString(objFilter.CompareValue)) return true; }
                    else
                    { if (decValue == decCompare) return true; }

                    break;

                case Operator.NotEqualTo:
                    if (objDataType == MasterDataType.String)
                    { if (Convert.ToString(objValue[iCol + 1]) != Convert.ToString(objFilter.CompareValue)) return true; }
                    else
                    { if (decValue != decCompare) return true; }
                    break;

                // The ordering operators apply only to non-string types; for a string column they
                // fall to the final return false.
                case Operator.LessThan:
                    if (objDataType != (int)MasterDataType.String)
                    {
                        if (decValue < decCompare)
                            return true;
                    }
                    break;

                case Operator.GreaterThan:
                    if (objDataType != (int)MasterDataType.String)
                    {
                        if (decValue > decCompare)
                        {
                            return true;
                        }
                    }
                    break;

                case Operator.LessThanOrEqualTo:
                    if (objDataType != (int)MasterDataType.String)
                    {
                        if (decValue <= decCompare)
                            return true;
                    }
                    break;


                case Operator.GreaterThanOrEqualTo:
                    if (objDataType != (int)MasterDataType.String)
                    {
                        if (decValue >= decCompare)
                            return true;
                    }
                    break;


                // Empty cells were already answered above, so here IsBlank is false and IsNotBlank
                // is true for the non-empty cell.
                case Operator.IsBlank:
                    if (Convert.ToString(objValue[iCol + 1]) == String.Empty)
                    {
                        return true;
                    }
                    break;

                case Operator.IsNotBlank:
                    if (Convert.ToString(objValue[iCol + 1]) != String.Empty)
                    {
                        return true;
                    }
                    break;

                case Operator.BeginWith:
                    // BeginWith is true only when the compare text is found at position 0 of the
                    // cell text; DoesNotBeginWith is true in every other case, including when it
                    // is not found at all.
                    String temp =Convert.ToString(objValue[iCol + 1]);
                    int index = temp.IndexOf(Convert.ToString(objFilter.CompareValue), 0);
                    if (index == 0)
                        return true;
                    break;

                case Operator.DoesNotBeginWith:
                    if (Convert.ToString(objValue[iCol + 1]).IndexOf(Convert.ToString(objFilter.CompareValue), 0) != 0)
                        return true;
                    break;

                case Operator.Containing:
                    if (Convert.ToString(objValue[iCol + 1]).Contains(Convert.ToString(objFilter.CompareValue)))
                        return true;
                    break;

                case Operator.NotContaining:
                    if (!Convert.ToString(objValue[iCol + 1]).Contains(Convert.ToString(objFilter.CompareValue)))
                        return true;
                    break;
                // Any operator not handled here returns false.
                case Operator.EndWith:
                    if (Convert.ToString(objValue[iCol + 1]).EndsWith(Convert.ToString(objFilter.CompareValue)))
                        return true;
                    break;
            }
            return false;
        }

        /// <summary>
        ///  Function to apply settings like currency calendar etc on data
        /// </summary>
        /// <param name="objValue"></param>
        /// <param name="objColumn"></param>
        /// <returns></returns>
        public object ApplySettingOnData(object objValue, _Column objColumn)
        {
            byte nDecimalInReport = 0;
            byte nSign = 0;
            // A null or empty value, or a null column, is returned unchanged. Any exception during
            // conversion is swallowed, and the value is returned in whatever state it had reached.
            if (objValue != null && Convert.ToString(objValue).Length > 0)
            {
                if (objColumn != null)
                {
                    try
                    {

                        switch (objColumn.DataTypeId)
                        {
                            // Cheque number and bill number lists are passed through untouched.
                            case MasterDataType.ChequeNumbers:
                            case MasterDataType.BillNoList:
                                break;

                            case MasterDataType.Boolean:
                                // PrintBooleanAs 1 prints yes/no strings and 3 prints "1"/"0"; 2
                                // and any other setting print the true/false strings.
                                switch (m_objRDPreferenceData.PrintBooleanAs)
                                {
                                    case 1:
                                        objValue = Convert.ToBoolean(objValue) ? YES_STRING : NO_STRING;
                                        break;
                                    case 3:
                                        objValue = Convert.ToBoolean(objValue) ? "1" : "0";
                                        break;
                                    case 2:
                                        default:
                                            objValue = Convert.ToString(objValue) == "true" || Convert.ToBoolean(objValue)
                                             ? TRUE_STRING : FALSE_STRING;
                                        break;
                                }
                                break;

                            case MasterDataType.Date:
                                // A non-zero numeric date is formatted with the date format and
                                // separator held in the column's miscellaneous settings; a zero
                                // date stays 0.
                                if (Common.DataStructs.FConvert.IsNumeric(Convert.ToString(objValue)) && Convert.ToInt32(objValue) != 0)
                                    objValue = SetDateFormat(RDCommon.GetDateFormat(objColumn.Miscelleneous), Convert.ToInt32(objValue), RDCommon.GetDateSeparator(objColumn.Miscelleneous), objColumn.FieldId, objColumn.SubParentId);
                                else if (String.IsNullOrEmpty(Convert.ToString(objValue)))
                                    objValue = null;
                                break;

                            case MasterDataType.DateArabic:
                                if (Convert.ToInt32(objValue) != 0)
                                    objValue = new Focus.Common.DataStructs.Date(CalendarType.Arabic).IntToDate(Convert.ToInt32(objValue));   //Year.Month.Day
                                break;

                            case MasterDataType.DatePersian:
                                if (Convert.ToInt32(objValue) != 0)
                                    objValue = new Focus.Common.DataStructs.Date(CalendarType.Persian).IntToDate(Convert.ToInt32(objValue)); //Year.Month.Day
                                break;

                            case MasterDataType.Time:
                                if (Convert.ToInt32(objValue) != 0)
                                {
                                    // Client-offset translation applies only to the audit
                                    // transaction date fields and to the top-level record and
                                    // last-updated date-time fields, and only when an offset is
                                    // set.
                                    if (m_dClientOffset != 0 && ((objColumn.FieldId == (int)HideColumnFieldId.AuditITransactionDate || objColumn.FieldId == (int)HideColumnFieldId.AuditLTransactionDate) || (objColumn.SubParentId == -1 && (objColumn.FieldId == (int)FieldId.RecordDateTimeId || objColumn.FieldId == (int)FieldId.LastUpdatedDateTimeId))))
                                    {
                                        int iTodayDate = new Focus.Common.DataStructs.Date(m_objCalType).GetToday(m_objCalType).Value;
                                        int iRecordDate = Convert.ToInt32(objValue);
                                        Common.DataStructs.FConvert.TranslateTimeZone(ref iTodayDate, ref iRecordDate, m_dClientOffset, m_objCalType);
                                        objValue = iRecordDate;
                                    }
                                    // Whether or not it was translated, the integer is then
                                    // rendered as a time string; a zero time is left as 0.
                                    objValue = Focus.Common.DataStructs.FConvert.IntToStringTime(Convert.ToInt32(objValue));   //Special time case
                                }
                                break;

                            case MasterDataType.DateTime:
                                // Numeric values are read as Int64 date-times in the current
                                // calendar type; anything else is kept as text.
                                if (Common.DataStructs.FConvert.IsNumeric(Convert.ToString(objValue)))
                                    objValue = new FDateTime(Convert.ToInt64(objValue), m_objCalType).ToString();
                                else objValue = Convert.ToString(objValue);
                                break;

                            case MasterDataType.Amount:
                            case MasterDataType.Numeric:
                                // Text ending in " Dr" or " Cr", in any letter case, loses its
                                // last three characters and is parsed; Dr makes the value
                                // negative. Example: "150.00 Dr" becomes -150.00 with nSign 1.
                                if (Convert.ToString(objValue).ToLower().Contains(" dr") || Convert.ToString(objValue).ToLower().Contains(" cr"))
                                {
                                    nSign = (byte)(Convert.ToString(objValue).ToLower().Contains(" dr") ? 1 : 2);
                                    objValue = Convert.ToDecimal(Convert.ToString(objValue).Substring(0, Convert.ToString(objValue).Length - 3)) * (nSign == 1 ? -1 : 1);
                                }

                                else if (Convert.ToString(objValue).Contains("(") && Convert.ToString(objValue).Contains(")"))
                                {
                                    objValue = Convert.ToString(objValue).Replace("(", "");
                                    objValue = Convert.ToString(objValue).Replace(")", "");
                                    nSign = 3;
                                }

                                if (Common.DataStructs.FConvert.IsNumeric(Convert.ToString(objValue)))
                                {
                                    // Only Amount columns use the column's decimal places; Numeric
                                    // columns are formatted with zero decimals.
                                    nDecimalInReport = objColumn.DataTypeId == MasterDataType.Amount ? objColumn.DecimalInColumn : (byte)0;
                                    // Divide-by-1000 runs before sign reversal, and both skip
                                    // zero. Example: 2500 with both flags gives 2.5 and then -2.5.
                                    if (RDCommon.GetMiscValue(objColumn.Miscelleneous, MiscFields.DivideBy1000) && Convert.ToDouble(objValue) != 0)
                                    {
                                        objValue = Convert.ToDecimal(objValue) / Convert.ToDecimal(1000);
                                    }
                                    if (RDCommon.GetMiscValue(objColumn.Miscelleneous, MiscFields.ReverseSign) && Convert.ToDouble(objValue) != 0)
                                    {
                                        objValue = Convert.ToDecimal(objValue) * -1;
                                    }

                                    // Sign mode 1 keeps the signed value, 2 converts to Dr/Cr, 3
                                    // brackets negatives (without their sign), and any other mode
                                    // drops the sign.
                                    switch (RDCommon.GetSign(objColumn.ColumnAlignment))
                                    {
                                        case 1:
                                            break;
                                        default:
                                            objValue = Convert.ToDecimal(objValue) < 0 ? Convert.ToDecimal(objValue) * -1 : Convert.ToDecimal(objValue);
                                            break;
                                        // Mode 2 writes the magnitude with Dr for negatives and Cr
                                        // otherwise, then parses the text straight back. The
                                        // result is the magnitude plus nSign 1 or 2, and the Dr/Cr
                                        // text is added again after decimals and commas. Example:
                                        // -250 gives 250 with nSign 1.
                                        case 2:
                                            if (Convert.ToDecimal(objValue) != 0)
                                            {
                                                objValue = string.Format("{0} {1}", (Convert.ToDecimal(objValue) < 0 ? Convert.ToDecimal(objValue) * -1 : Convert.ToDecimal(objValue)), (Convert.ToDecimal(objValue) < 0 ? "Dr" : "Cr"));
                                                if (Convert.ToString(objValue).ToLower().Contains(" dr") || Convert.ToString(objValue).ToLower().Contains(" cr"))
                                                {
                                                    nSign = (byte)(Convert.ToString(objValue).ToLower().Contains(" dr") ? 1 : 2);
                                                    objValue = Convert.ToDecimal(Convert.ToString(objValue).Substring(0, Convert.ToString(objValue).Length - 3));
                                                }
                                            }
                                            break;
                                        // Mode 3 marks only negative values for brackets and
                                        // stores their magnitude. An nSign of 3 set earlier from
                                        // bracketed input is kept.
                                        case 3:
                                            if (Convert.ToDecimal(objValue) != 0 && Convert.ToDecimal(objValue) < 0)
                                            {
                                                nSign = 3;
                                                objValue = Convert.ToDecimal(objValue) * -1;
                                            }
                                            break;
                                    }

                                    // Zero becomes null, an empty cell, unless the preference asks
                                    // for zeros to be printed as numbers.
                                    if (Convert.ToDecimal(objValue) == 0 && !m_objRDPreferenceData.IsPrintZeroValueAsNumeric)
                                        objValue = null;
                                    else
                                    {
                                        objValue = Focus.Common.DataStructs.FConvert.AddDecimalInColumn(nDecimalInReport, Convert.ToDecimal(objValue));
                                        //Excel sheet dose not accept comma value so we just remove in that.
                                        if (m_oOutput != ReportOutput.WS && RDCommon.GetMiscValue(objColumn.Miscelleneous, MiscFields.InsertCommas))
                                        {
                                            objValue = RDCommon.InsertComma(Convert.ToDecimal(objValue), nDecimalInReport, m_objRDPreferenceData.IsNumericSeparator);
                                        }

                                        // nSign comes from the input parsing or from sign modes 2
                                        // and 3. With an RLM mark set, Dr/Cr is placed before the
                                        // number, joined by the mark, rather than after it with a
                                        // space.
                                        switch (nSign)
                                        {
                                            case 1:
                                                if (String.IsNullOrEmpty(RLM))
                                                    objValue = string.Format("{0} {1}", objValue, DR_STRING);
                                                else objValue = DR_STRING + RLM + objValue;
                                                break;

                                            case 2:
                                                if (String.IsNullOrEmpty(RLM))
                                                    objValue = string.Format("{0} {1}", objValue, CR_STRING);
                                                else objValue = CR_STRING + RLM + objValue;
                                                break;

                                            case 3:
                                                objValue = string.Format("({0})", objValue);
                                                break;
                                        }
                                    }

                                    // Apply Column Format property
                                    if (nSign < 1)
                                        objValue = applyColumnFormat(objColumn.Format, objValue);
                                }
                                else if (Convert.ToString(objValue).Contains("E+") || Convert.ToString(objValue).Contains("E-") || Convert.ToString(objValue) == "NaN" || Convert.ToString(objValue).Contains("Infinity"))
                                {
                                    objValue = 0;
                                }
                                break;

                            default:
                                // A column printed under the previous column, with its prefix flag
                                // set and an alias, shows as "Alias : value"; otherwise the Format
                                // template is applied.
                                if (RDCommon.GetMiscValue(objColumn.Miscelleneous, MiscFields.PrintUnderPrevColumn) && 
                                    RDCommon.GetMiscValue(objColumn.Miscelleneous, MiscFields.PrefixUnderPUPC) && 
                                    !String.IsNullOrEmpty(Convert.ToString(objValue)) && !String.IsNullOrEmpty(objColumn.AliasName))
                                { //prefixing Column name
                                    objValue = string.Format("{0} : {1}", objColumn.AliasName, objValue);
                                }
                                else
                                    objValue = applyColumnFormat(objColumn.Format, objValue);
                                break;
                        }
                    }
                    catch (Exception)
                    { }
                }
            }
            return objValue;
        }


        private string applyColumnFormat(string sFormat, object oValue)
        {
            // An empty format or empty value returns the value's text unchanged.
            string Output = Convert.ToString(oValue);
            string[] arrSplitFormat = null;
            bool IsPrefix = false;

            if (!String.IsNullOrEmpty(sFormat) && !String.IsNullOrEmpty(Output))
            {
                Output = string.Empty;
                // The format is split on braces, dropping empty pieces. Any piece containing
                // "col", in any case, is replaced by the value; the others are copied literally.
                // Example: "Rs {col} only" with 125 gives "Rs 125 only".
                arrSplitFormat = sFormat.Split(new char[] { '{', '}' }, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < arrSplitFormat.Length; i++)
                {
                    if (arrSplitFormat[i].ToLower().Contains("col"))
                    {
                        Output += Convert.ToString(oValue);
                        IsPrefix = true;
                    }
                    else
                    {
                        Output += arrSplitFormat[i];
                    }
                }

                // A template with no col piece still shows the value, appended after the literal
                // text: "kg" with 125 gives "kg125".
                if (!IsPrefix)
                    Output += Convert.ToString(oValue);
            }

            return Output;
        }

        #endregion
    }
}
