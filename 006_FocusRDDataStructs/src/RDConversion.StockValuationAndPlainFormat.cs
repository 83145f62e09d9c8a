/*
 * Builds paged report rows as LineData arrays in a ReportMatrix: stock valuation rows from a
 * product tree, and the other finance reports from an account tree. Each page call starts reading
 * at iCurrentRowIndex, advances it by ref and stops once RowsPerPage lines are collected.
 * oCurrentLevel, the stock total array and the bCreditAccount flag are also passed by ref, so
 * blank-line grouping, running totals and the one-time gross profit block can carry over when the
 * caller passes them back. After the last row is read, the closing total lines are appended and
 * the page is marked as end of file. SetReportMatrixData picks a layout from input 1.
 * ArrangePlainFormat is the default layout and calls AddGrossProfit for report 534.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using Focus.Common.DataStructs;
using AccountType = Focus.Masters.DataStructs.AccountType;

namespace Focus.RD.DataStructs
{
    public partial class RDConversion
    {
        #region Performance Based Reports

        #region Stock Valuation Report

        /// <summary>
        /// Fills objPageData with one page of stock valuation rows from arrTreeData. Row cells hold
        /// name, code, alias, quantity, value, rate, alt quantity and extra fields. Level 0
        /// quantity and value are added into arrReportTotal, which becomes the grand total line
        /// once every row has been read.
        /// </summary>
        public void SetReportMatrixDataStockValuation(RepRecord objRec, Dictionary<int, ProductTreeData> arrTreeData, bool bDisplayBlankLine, ref int iCurrentRowIndex, ref ReportMatrix objPageData, ref object[] arrReportTotal, FieldData[] arrExtraField, ref IdValuePair oCurrentLevel)
        {
            bool bAlterRate = false;
            int iColumns = 11;
            int index = 0;
            int iExtraAddition = 0;
            int iAccountBreakupId = FConvert.GetInputValue(objRec.Inputs, 2);    //intAccountBreakup
            ReportRowHeader objHeadRow;
            LineData objData = null;
            ProductTreeData objTree = null;
            List<LineData> arrLineData = null;

            // Bit 7 of Miscelleneous marks Alter Rate. For example, 128 or 130 pass ((x >> 7) & 1)
            // == 1, but 127 does not. Only a column with FieldId 4 and no sub-parent turns it on,
            // and the first match ends the scan.
            for (index = 0; index < objRec.ReportCustomize.Layout.Columns.Length; ++index)
            {
                if (((objRec.ReportCustomize.Layout.Columns[index].Miscelleneous >> 7) & 1) == 1)        //Alter Rate
                {
                    if(objRec.ReportCustomize.Layout.Columns[index].FieldId == 4 && objRec.ReportCustomize.Layout.Columns[index].SubParentId <=0)       //Averate Rate
                    {
                       bAlterRate = true;
                       break;
                    }
                }
            }

            arrLineData = new List<LineData>();
            // Eleven fixed cells (0 to 10) plus one per extra field. With 3 extra fields a row has
            // 14 cells.
            iExtraAddition = arrExtraField == null ? 0 : arrExtraField.Length;
            iColumns = iColumns + iExtraAddition;

            // A null total array means no page has been built yet. It is created once with the row
            // width, and it must come back unchanged on later calls so the sums keep growing.
            if (arrReportTotal == null)         //First Page
            {
                arrReportTotal = new object[iColumns];
                objHeadRow = new ReportRowHeader();
                objHeadRow.RowType = ReportRowType.Default;
                arrReportTotal[0] = objHeadRow;
            }

            // Rows are read by position in the dictionary's enumeration, not by key.
            // iCurrentRowIndex moves with index, so skipped rows also count as read.
            for (index = iCurrentRowIndex; index < arrTreeData.Count; ++index, ++iCurrentRowIndex)
            {
                objTree = arrTreeData.ElementAt(index).Value;
                // Rows whose level is at or beyond input 2 are hidden. For example, with input 2
                // set to 2, only levels 0 and 1 show. Rows with both quantity and value at zero
                // are also hidden.
                if (objTree.Level >= iAccountBreakupId || (objTree.Quantity == 0 && objTree.StockValue == 0))
                {
                    continue;
                }

                if (bDisplayBlankLine)
                {
                    // A blank separator goes in when the level or the group/plain kind differs
                    // from the previous shown row. oCurrentLevel holds that row even across pages,
                    // and its Value is read back as a bool.
                    if (oCurrentLevel.ID != objTree.Level || Convert.ToBoolean(oCurrentLevel.Value) != objTree.IsGroup)       //Group vs. Plain 
                    {
                        arrLineData.Add(GetBlankLine(iColumns));
                    }
                }

                oCurrentLevel.ID = objTree.Level;
                oCurrentLevel.Value = objTree.IsGroup;

                objHeadRow = new ReportRowHeader();
                objHeadRow.Id = objTree.Id;

                objHeadRow.TreeData = new ReportTreeInfo();     //Populated here for onwards user in Drill down
                objHeadRow.TreeData.IsGroup = objTree.IsGroup;
                objHeadRow.TreeData.GroupLevel = objTree.Level;

                objHeadRow.RowType = objTree.IsGroup ? ReportRowType.GroupAccount : ReportRowType.Account;

                objData = new LineData();
                objData.CellData = new object[iColumns];
                objData.CellData[0] = objHeadRow;
				objData.CellData[1] = objTree.Name;
                objData.CellData[2] = objTree.Code;
                objData.CellData[3] = objTree.Alias;
                objData.CellData[4] = objTree.Quantity;
                objData.CellData[5] = objTree.StockValue;

                // With Alter Rate on, group rows get no rate. Otherwise the rate is value divided
                // by quantity: value 500 and quantity 20 give 25. A zero quantity uses UnitPrice,
                // so the division is never attempted.
                if (bAlterRate && objTree.IsGroup)
                    objData.CellData[6] = null;
                else
                    objData.CellData[6] = objTree.Quantity == 0 ? objTree.UnitPrice : objTree.StockValue / objTree.Quantity;

                objData.CellData[7] = -1;                                         //Product/Ledger Id
                objData.CellData[8] = objData.CellData[9] = string.Empty;         //Bill ID  Bill Line Id
                objData.CellData[10] = objTree.AltQuantity;

                // Extra values are copied in order starting at cell iColumns - iExtraAddition,
                // which is always cell 11. The number copied follows the row's ExtraValues length.
                if (objTree.ExtraValues != null && arrExtraField != null && arrExtraField.Length > 0)
                {
                    for (int k = 0; k < objTree.ExtraValues.Length; ++k)
                    {
                        objData.CellData[iColumns - iExtraAddition + k] = objTree.ExtraValues[k];
                    }
                }

                arrLineData.Add(objData);
                // Only level 0 rows are summed into total cells 4 and 5. On the first add,
                // Convert.ToDecimal turns the still-null total cells into 0.
                if (objTree.Level == 0)       //First Level
                {
                    arrReportTotal[4] = Convert.ToDecimal(arrReportTotal[4]) + Convert.ToDecimal(objData.CellData[4]);       
                    arrReportTotal[5] = Convert.ToDecimal(arrReportTotal[5]) + Convert.ToDecimal(objData.CellData[5]);
                }

                // The page limit counts blank lines as well. The next page resumes after this row;
                // index stays on it, so the end-of-file block runs only once every row has been read.
                if (arrLineData.Count >= objRec.RowsPerPage)
                {
                    // If the page fills on the very last row, index is still below Count and no
                    // total is added yet. The next call then reads no rows, and its page holds
                    // only the closing lines.
                    ++iCurrentRowIndex;
                    break;
                }
            }

            //Update EOF
            if (index >= arrTreeData.Count)
            {
                // Closing lines are an optional blank separator and then the total array itself,
                // used directly as the last row's cells.
                if (bDisplayBlankLine)
                    arrLineData.Add(GetBlankLine(iColumns));

                objPageData.EndOfFile = true;
                objData = new LineData();
                // Cell 1 is never filled in this total array, so the grand total label lands in
                // the name column.
                UpdateTotalText(ref arrReportTotal, GRAND_TOTAL);
                objData.CellData = arrReportTotal;
                arrLineData.Add(objData);
            }

            objPageData.ColumnData = arrLineData.ToArray();
        }

        /// <summary>
        /// Writes sText into the first null cell after cell 0 and then stops. Cell 0 holds the row
        /// header in the shown callers. An array with no null cell is left unchanged.
        /// </summary>
        public void UpdateTotalText(ref object[] arrReportTotal, string sText)
        {
            for (int i = 1; i < arrReportTotal.Length; ++i)
            {
                if (arrReportTotal[i] == null)   //Just to avoid Conversion Exeption                                      
                {
                    arrReportTotal[i] = sText;
                    break;
                }
            }
        }

        #endregion Stock Valuation Report

        #region All the Remaining Finance Reports

        /// <summary>
        /// Sets labels, extra column count and group depth in shared fields and locals. It then
        /// builds one page through the layout selected by input 1, stores rows, row count and
        /// end-of-file flag in objPageData, and finally runs CheckArithmeticFormula on the result.
        /// </summary>
        public void SetReportMatrixData(RepRecord objRec, Dictionary<int, FinalAccountTreeData> arrFilterData, FinalAccountTreeData objAccountTotalData,
           ref bool bCreditAccount, ref int iCurrentRowIndex, ref int iCurrentCrRowIndex, ref ReportMatrix objPageData, IdNamePair[] arrMasters,
           bool bDontShowGroupTotal, bool bDisplayBlankLine, FieldData[] arrFieldData, int iCompanyId, ref IdValuePair oCurrentLevel, bool bUseNonProfitTerm,bool bPnLBasedOnDrCr)
        {

            object binValue = null;
            // Input -11, when present, is a string dictionary used to replace the shared total,
            // sub-total, grand total, Dr and Cr labels. Each lookup is also given the current
            // text.
            if ((binValue = FConvert.GetInputObject(objRec.Inputs, -11)) != null)    //ResourceValues
            {
                TOTAL = FConvert.GetNameFromResource("lblTotal", (Dictionary<string, string>)binValue, TOTAL);
                SUB_TOTAL = FConvert.GetNameFromResource("lblSubTotal", (Dictionary<string, string>)binValue, SUB_TOTAL);
                GRAND_TOTAL = FConvert.GetNameFromResource("lblGrandTotal", (Dictionary<string, string>)binValue, GRAND_TOTAL);
                DR_STRING = FConvert.GetNameFromResource("lblDr", (Dictionary<string, string>)binValue, DR_STRING);
                CR_STRING = FConvert.GetNameFromResource("lblCr", (Dictionary<string, string>)binValue, CR_STRING);
            }

            bool bBudgetReport = false;
            bool bSpecialFormat = false;
            int iGroupLevel = 0;

            // Reports 532, 534 and 535 use the special format. This adds 6 cells to the shared
            // STATIC_COLUMNS field, which ArrangePlainFormat reads as its base row width.
            bSpecialFormat = (objRec.ReportId == 532 || objRec.ReportId == 534 || objRec.ReportId == 535);   //TB or GCL

            if (bSpecialFormat)
                STATIC_COLUMNS = STATIC_COLUMNS + 6;             //LABEL AS OPENING BALANCE

            // Report 592 uses group level 255, so ArrangePlainFormat shows every row with a level
            // below 255. Other reports read input 2 and raise 0 or negative values to 1, which
            // shows only level 0 rows.
            if (objRec.ReportId == 592)
            {
                iGroupLevel = 255;
            }
            else
            {
                iGroupLevel = Convert.ToInt32(FConvert.GetInputValue(objRec.Inputs, 2));   //intGroupLevelCount
                iGroupLevel = iGroupLevel <= 0 ? 1 : iGroupLevel;                         //means to see the Gross Profit    
            }

            // Row count for paging is one per tree row plus the grand total line, so 40 rows give
            // 41. The vertical layout replaces it with twice the row count.
            objPageData.TotalRow = arrFilterData.Count + 1;          //One line for Grand Total

            // Each layout gets iCurrentRowIndex and oCurrentLevel by ref so the next page resumes
            // where this one stopped. bBudgetReport is also passed by ref to receive the
            // end-of-file state.
            switch ((FinalReportFormat)Convert.ToInt32(FConvert.GetInputValue(objRec.Inputs, 1)))
            {
                case FinalReportFormat.Vertical:                              //BalanceSheet -> Liabilities/Assets -> Group A/C Data
                    objPageData.TotalRow = arrFilterData.Count * 2;
                    objPageData.ColumnData = ArrangeVerticalFormat(objRec, arrFilterData, objAccountTotalData, bSpecialFormat, ref bCreditAccount, ref iCurrentRowIndex, 
                                                                       ref bBudgetReport, iGroupLevel, bDontShowGroupTotal, arrMasters, arrFieldData, ref oCurrentLevel,bUseNonProfitTerm,bPnLBasedOnDrCr);
                    break;
                case FinalReportFormat.Horizontal:                            //GLN GLS                                 
                    objPageData.ColumnData = ArrangeHorizontalFormat(objRec, arrFilterData, objAccountTotalData, ref iCurrentRowIndex, ref iCurrentCrRowIndex,
                                                                               ref bBudgetReport, iGroupLevel, bDontShowGroupTotal, ref oCurrentLevel,bUseNonProfitTerm,bPnLBasedOnDrCr);
                    break;
                case FinalReportFormat.Comparision:
                case FinalReportFormat.Quarterly:                             //GLC TB by 3 months
                    objPageData.ColumnData = ArrangeComparisionFormat(objRec, arrFilterData, objAccountTotalData, bSpecialFormat, ref bCreditAccount, ref iCurrentRowIndex, 
                                                                            ref bBudgetReport, iGroupLevel, bDontShowGroupTotal, arrMasters, arrFieldData, ref oCurrentLevel, bUseNonProfitTerm,bPnLBasedOnDrCr);
                    break;
                case FinalReportFormat.USStandard:                              //BalanceSheet -> Liabilities/Assets -> US Format
                     objPageData.ColumnData = ArrangeUSStandardFormat(objRec, arrFilterData, objAccountTotalData, bSpecialFormat, ref bCreditAccount, ref iCurrentRowIndex,
                                                                              ref bBudgetReport, iGroupLevel,bDontShowGroupTotal, arrMasters, arrFieldData, ref oCurrentLevel, bUseNonProfitTerm, bPnLBasedOnDrCr);
                    break;
                default:                                                       //TB,AR,AP,BS,PNL,Stock Value,GCL
                    // In the default layout, GetYearId above zero sets bLastYearAsZero. For
                    // reports 532, 534 and 535 this adds another 6 cells on top of the
                    // special-format 6, making 12 in all.
                    bool bLastYearAsZero = FConvert.GetYearId(iCompanyId) > 0;
                    if (bLastYearAsZero && (objRec.ReportId == 532 || objRec.ReportId == 534 || objRec.ReportId == 535))
                    {
                        STATIC_COLUMNS = STATIC_COLUMNS + 6;
                    }
                    // Argument order matters here. bSpecialFormat fills ArrangePlainFormat's
                    // bBudgetReport parameter, and ref bBudgetReport fills its bEndOfFile.
                    objPageData.ColumnData = ArrangePlainFormat(objRec, arrFilterData, objAccountTotalData, ref iCurrentRowIndex, ref bBudgetReport, arrMasters, bDontShowGroupTotal, 
                                                                       arrFieldData, bSpecialFormat, iGroupLevel, bDisplayBlankLine, ref bCreditAccount, ref oCurrentLevel, bLastYearAsZero, bUseNonProfitTerm, bPnLBasedOnDrCr);
                    break;
            }

            // ArrangePlainFormat sets this flag only after adding its closing lines, so EndOfFile
            // stays false on every earlier page.
            objPageData.EndOfFile = bBudgetReport;

            CheckArithmeticFormula(ref objPageData, objRec, 0);
        }

        #endregion All the Remaining Finance Reports

        #region Common Routines

        /// <summary>
        /// Builds one default-layout page from arrTreeData, starting at iCurrentRowIndex. It adds
        /// blank separators, any gross profit block, and a line for each row below iGroupLevel.
        /// After the last row it appends the profit/loss and total lines and sets bEndOfFile.
        /// </summary>
        private LineData[] ArrangePlainFormat(RepRecord objRec, Dictionary<int, FinalAccountTreeData> arrTreeData, FinalAccountTreeData objAccountTotalData,
          ref int iCurrentRowIndex, ref bool bEndOfFile, IdNamePair[] arrMasters, bool bDontShowGroupTotal, FieldData[] arrExtraField, bool bBudgetReport,
           int iGroupLevel, bool bDisplayBlankLine, ref bool bCreditAccount, ref IdValuePair oCurrentLevel, bool bLastYear ,bool bUseNonProfitTerm,bool bPnLBasedOnDrCr)
        {
            int index = 0;
            bool[] arrNegative = new bool[2];   //0 - Transaction, 1 YTD
            decimal[] arrTotal = new decimal[2];   //0- Transaction , 1. YTD
            LineData objLine = null;
            FinalAccountTreeData objTree = null;
            List<LineData> arrLineData = null;

            // Width starts at STATIC_COLUMNS as the caller set it. With masters, each adds
            // FIXED_TAG_COLUMNS cells, plus 12 more when input 3 is 1 for report 532 or 535. Then
            // one cell is added per extra field. For example, 3 masters and 2 extra fields give
            // STATIC_COLUMNS + 3 * FIXED_TAG_COLUMNS + 2.
            int iLength = STATIC_COLUMNS;
            int iExtraColumn = 0;
            int iDecimals = FConvert.GetInputValue(objRec.Inputs, 1);

            arrLineData = new List<LineData>();

            if (arrMasters != null)
            {
                if (FConvert.GetInputValue(objRec.Inputs, 3) == 1 && (objRec.ReportId == 532 || objRec.ReportId == 535))    //Combined
                    iExtraColumn = 12;
                iLength = STATIC_COLUMNS + arrMasters.Length * FIXED_TAG_COLUMNS + iExtraColumn;
            }

            if (arrExtraField != null && arrExtraField.Length > 0)
            {
                iLength = iLength + arrExtraField.Length;
            }

            for (index = iCurrentRowIndex; index < arrTreeData.Count; ++index, ++iCurrentRowIndex)
            {
                objTree = arrTreeData.ElementAt(index).Value;

                // In a run of consecutive hidden rows, only the first is processed. Each later one
                // is skipped because the row before it is also hidden. Row 0 is never skipped
                // here.
                if (objTree.HideInFinalReports && index > 0 && arrTreeData.ElementAt(index - 1).Value.HideInFinalReports)
                    continue;

                // Separators only come before rows that will get a line. They appear when the
                // level or group/plain kind differs from the last row processed, whether or not
                // that row was shown.
                if (objTree.Level < iGroupLevel && bDisplayBlankLine)       //Not for P/N/L, GPTL and unexpand accounts
                {
                    if (oCurrentLevel.ID != objTree.Level || Convert.ToBoolean(oCurrentLevel.Value) != objTree.IsGroup)   //ADDED FOR ACCOUNT HEADS IN PNL
                    {
                        arrLineData.Add(GetBlankLine(iLength));
                    }
                }

                // Updated even for rows that produce no line, so a deeper row between two shown
                // rows still counts as a change.
                oCurrentLevel.ID = objTree.Level;
                oCurrentLevel.Value = objTree.IsGroup;


                if (objTree.Level < iGroupLevel)
                {
                    // AddGrossProfit may place its three lines just before this row's line.
                    // Through bCreditAccount, it acts at most once per report.
                    AddGrossProfit(objRec, objTree, arrTreeData, index, iLength, arrMasters, ref arrLineData, ref bCreditAccount);

                    arrLineData.Add(GetPlainLineData(objRec, objTree, arrMasters, iLength, bDontShowGroupTotal,
                                                                 bBudgetReport, iGroupLevel, bLastYear, objAccountTotalData));
                }

                // The check runs only after all of a row's lines are added. A page can therefore
                // end up to four lines past RowsPerPage: a blank, three gross profit lines and the
                // row itself.
                if (arrLineData.Count >= objRec.RowsPerPage)
                {
                    ++iCurrentRowIndex;
                    break;
                }
            }

            //Update EOF
            if (index >= arrTreeData.Count)        //Last Index End of File - Grand Total
            {
                // The flag swaps the two slots. With bPnLBasedOnDrCr, slot 0 is Debit + Credit and
                // slot 1 is DebitYTD + CreditYTD; without it, the order is reversed. Slot 0
                // decides whether the profit/loss line is added and supplies its amount.
                if (bPnLBasedOnDrCr)
                {
                    arrTotal[0] = objAccountTotalData.Debit + objAccountTotalData.Credit;
                    arrTotal[1] = objAccountTotalData.DebitYTD + objAccountTotalData.CreditYTD;
                }
                else  //OLD
                {
                    arrTotal[0] = objAccountTotalData.DebitYTD + objAccountTotalData.CreditYTD;
                    arrTotal[1] = objAccountTotalData.Debit + objAccountTotalData.Credit;
                }
                // Rounding to m_iDecimalInCurrency comes before the zero test. For example, a sum
                // of 0.004 with 2 decimals rounds to zero and gives no profit/loss line.
                arrTotal[0] = FConvert.RoundOff(arrTotal[0], m_iDecimalInCurrency, RoundingType.Nearest);
                arrTotal[1] = FConvert.RoundOff(arrTotal[1], m_iDecimalInCurrency, RoundingType.Nearest);
                // Signs are taken after rounding. GetProfitLossLine is told whether the two totals
                // have opposite signs.
                arrNegative[0] = arrTotal[0] < 0;
                arrNegative[1] = arrTotal[1] < 0;
                if (arrTotal[0] != 0)                 //Rown Data
                {
                    if (objRec.ReportId != 531 && objRec.ReportId != 592)        //Not for P&L
                    {
                        // Reports 531 and 592 never get this line. For the others it goes before
                        // the blank and the total line.
                        objLine = GetProfitLossLine(arrTotal[0], objRec.ReportId, iLength, objAccountTotalData, bLastYear,bUseNonProfitTerm,bPnLBasedOnDrCr,objRec.ReportOutputType, arrNegative[0] != arrNegative[1]);

                        arrLineData.Add(objLine);         //If Last Column is Tag viz. Project, then Grand Total will be enter within 
                    }
                }

                // The total line and its optional blank are added only when IsNonZeroData accepts
                // the totals, with input 1 as the decimals argument.
                if (IsNonZeroData(objAccountTotalData, iDecimals))
                {
                    if (bDisplayBlankLine)
                        arrLineData.Add(GetBlankLine(iLength));

                    bDontShowGroupTotal = (objRec.ReportId == 531 || objRec.ReportId == 592) ? true : bDontShowGroupTotal;      // For P/L and GPTL

                    arrLineData.Add(GetTotalLine(objAccountTotalData, iLength, bBudgetReport, bDontShowGroupTotal, null, bLastYear));
                }
                // Set only here, after the closing lines, which is what stops the caller from
                // asking for another page.
                bEndOfFile = true;
            }

            return arrLineData.ToArray();
        }


        //Special 
        private void AddGrossProfit(RepRecord oRec, FinalAccountTreeData oData, Dictionary<int, FinalAccountTreeData> arrTreeData, int iIndex, int iLength, IdNamePair[] arrMasters, ref List<LineData> arrLine, ref bool bCreditAccount)
        {

            // Acts only for report 534 while bCreditAccount is false. The flag comes by ref, so it
            // can persist between pages if the caller passes it back.
            if (!bCreditAccount && oRec.ReportId == 534)   //for the first credit balance account (not a PL) append Gross Profit in the Dr. Side 
            {
                // Triggers at the first level 0 row whose account type is one of six expense,
                // income or cost types. Level 0 rows before it are summed to get the gross figure.
                if (oData.Level == 0 && (oData.AccountType == (int)AccountType.Expense || oData.AccountType == (int)AccountType.Income || oData.AccountType == (int)AccountType.CostOfGoodsSold ||
                    oData.AccountType == (int)AccountType.OtherExpense || oData.AccountType == (int)AccountType.OtherIncome || oData.AccountType == (int)AccountType.AdditionalCost))
                {
                    // Input 3 and input 8 are only passed on to UpdateMonthlyorTagwiseData, which
                    // fills the monthly or tag-wise cells of each line.
                    int iDecimals = Convert.ToInt32(FConvert.GetInputValue(oRec.Inputs, 3));
                    bool bMonthwise = FConvert.GetInputValue(oRec.Inputs, 8) == 1;
                    FinalAccountTreeData oTree = new FinalAccountTreeData();
                    LineData objLine;
                    ReportRowHeader objHead;
                    decimal dDebit, dCredit;

                    // Adds every level 0 row before iIndex, field by field, into a fresh tree.
                    // This covers the plain, Tran, Local and budget amounts. Deeper rows are
                    // ignored.
                    for (int index = 0; index < arrTreeData.Count && index < iIndex; ++index)    //Iterate through Grand Total (Level 0) only
                    {
                        FinalAccountTreeData oTemp = arrTreeData.ElementAt(index).Value;
                        if (oTemp.Level == 0)
                        {
                            oTree.Debit += oTemp.Debit;
                            oTree.Credit += oTemp.Credit;
                            oTree.DebitOpBal += oTemp.DebitOpBal;
                            oTree.CreditOpBal += oTemp.CreditOpBal;
                            oTree.DebitYTD += oTemp.DebitYTD;
                            oTree.CreditYTD += oTemp.CreditYTD;
                            oTree.DebitForPeriod += oTemp.DebitForPeriod;
                            oTree.CreditForPeriod += oTemp.CreditForPeriod;

                            oTree.DebitTran += oTemp.DebitTran;
                            oTree.CreditTran += oTemp.CreditTran;
                            oTree.DebitOpBalTran += oTemp.DebitOpBalTran;
                            oTree.CreditOpBalTran += oTemp.CreditOpBalTran;
                            oTree.DebitYTDTran += oTemp.DebitYTDTran;
                            oTree.CreditYTDTran += oTemp.CreditYTDTran;
                            oTree.DebitForPeriodTran += oTemp.DebitForPeriodTran;
                            oTree.CreditForPeriodTran += oTemp.CreditForPeriodTran;

                            oTree.DebitLocal += oTemp.DebitLocal;
                            oTree.CreditLocal += oTemp.CreditLocal;
                            oTree.DebitOpBalLocal += oTemp.DebitOpBalLocal;
                            oTree.CreditOpBalLocal += oTemp.CreditOpBalLocal;
                            oTree.DebitYTDLocal += oTemp.DebitYTDLocal;
                            oTree.CreditYTDLocal += oTemp.CreditYTDLocal;
                            oTree.DebitForPeriodLocal += oTemp.DebitForPeriodLocal;
                            oTree.CreditForPeriodLocal += oTemp.CreditForPeriodLocal;

                            oTree.Budget += oTemp.Budget;
                            oTree.BudgetDefine += oTemp.BudgetDefine;
                            oTree.BudgetSpend += oTemp.BudgetSpend;
                            oTree.BudgetCommitted += oTemp.BudgetCommitted;
                            oTree.BudgetPreCommitted += oTemp.BudgetPreCommitted;
                            oTree.BudgetBalance += oTemp.BudgetBalance;

                            // The first level 0 row with tags sets the tag list by copying each
                            // entry. Later rows add into the entry with the same TagId. A TagId
                            // not already in the list is dropped.
                            if (oTemp.TagValues != null && oTemp.TagValues.Length > 0)
                            {
                                int i = 0;
                                if (oTree.TagValues == null)
                                {
                                    oTree.TagValues = new TagWiseData[oTemp.TagValues.Length];
                                    for (i = 0; i < oTemp.TagValues.Length; ++i)
                                    {
                                        oTree.TagValues[i] = new TagWiseData();
                                        oTree.TagValues[i].TagId = oTemp.TagValues[i].TagId;
                                        oTree.TagValues[i].AccountId = oTemp.TagValues[i].AccountId;
                                        oTree.TagValues[i].Data = new AccountingData();
                                        oTree.TagValues[i].Data.Debit = oTemp.TagValues[i].Data.Debit;
                                        oTree.TagValues[i].Data.Credit = oTemp.TagValues[i].Data.Credit;
                                        oTree.TagValues[i].Data.DebitOpBal = oTemp.TagValues[i].Data.DebitOpBal;
                                        oTree.TagValues[i].Data.CreditOpBal = oTemp.TagValues[i].Data.CreditOpBal;
                                        oTree.TagValues[i].Data.DebitYTD = oTemp.TagValues[i].Data.DebitYTD;
                                        oTree.TagValues[i].Data.CreditYTD = oTemp.TagValues[i].Data.CreditYTD;
                                        oTree.TagValues[i].Data.DebitForPeriod = oTemp.TagValues[i].Data.DebitForPeriod;
                                        oTree.TagValues[i].Data.CreditForPeriod = oTemp.TagValues[i].Data.CreditForPeriod;
                                    }
                                }
                                else
                                {
                                    for (i = 0; i < oTemp.TagValues.Length; ++i)
                                    {
                                        for (int j = 0; j < oTree.TagValues.Length; ++j)
                                        {
                                            if (oTree.TagValues[j].TagId == oTemp.TagValues[i].TagId)   //Same Dimension
                                            {
                                                oTree.TagValues[j].Data.Debit += oTemp.TagValues[i].Data.Debit;
                                                oTree.TagValues[j].Data.Credit += oTemp.TagValues[i].Data.Credit;
                                                oTree.TagValues[j].Data.DebitOpBal += oTemp.TagValues[i].Data.DebitOpBal;
                                                oTree.TagValues[j].Data.CreditOpBal += oTemp.TagValues[i].Data.CreditOpBal;
                                                oTree.TagValues[j].Data.DebitYTD += oTemp.TagValues[i].Data.DebitYTD;
                                                oTree.TagValues[j].Data.CreditYTD += oTemp.TagValues[i].Data.CreditYTD;
                                                oTree.TagValues[j].Data.DebitForPeriod += oTemp.TagValues[i].Data.DebitForPeriod;
                                                oTree.TagValues[j].Data.CreditForPeriod += oTemp.TagValues[i].Data.CreditForPeriod;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    objLine = null;
                    objHead = null;
                    dDebit = dCredit = 0;
                    // Splits the summed Debit + Credit into debit and credit difference parts. The
                    // three lines are added only when either part is nonzero.
                    GetDifferenceAmount(oTree.Debit + oTree.Credit, out dDebit, out dCredit, false);        //P&L balance as Cr. Account
                    if (dDebit != 0 || dCredit != 0)         //Factual Error - Planning GL Error Troubleshooting
                    {
                        // bLoss picks the Loss or Profit wording and the font. It is true when the
                        // absolute debit exceeds the credit: debit -900 and credit 700 give a
                        // loss.
                        bool bLoss = Math.Abs(oTree.Debit) > oTree.Credit;

                        // One header object is shared by all three lines, so each is a ProfitLoss
                        // row with the same font.
                        objHead = new ReportRowHeader();
                        objHead.Font = GetProfitLossFont(bLoss);
                        objHead.RowType = ReportRowType.ProfitLoss;

                        objLine = new LineData();
                        objLine.CellData = new object[iLength];
                        objLine.CellData[INDEX_ID] = objHead;
                        // The c/d line puts the difference on its own sides. The 0, 1 and 2 passed
                        // to UpdateMonthlyorTagwiseData identify the c/d, total and b/d lines in
                        // that order.
                        objLine.CellData[INDEX_PARTICULAR] = bLoss ? "To Gross Loss c/d" : "To Gross Profit c/d";
                        objLine.CellData[INDEX_DEBIT] = dDebit;
                        objLine.CellData[INDEX_CREDIT] = dCredit;
                        UpdateMonthlyorTagwiseData(iDecimals, bMonthwise, arrMasters, oTree, 0, ref objLine);
                        arrLine.Add(objLine);

                        objLine = new LineData();
                        objLine.CellData = new object[iLength];
                        objLine.CellData[INDEX_ID] = objHead;
                        objLine.CellData[INDEX_PARTICULAR] = TOTAL;
                        // The total line holds the summed amounts plus the c/d amounts on the same
                        // sides.
                        objLine.CellData[INDEX_DEBIT] = oTree.Debit + dDebit;
                        objLine.CellData[INDEX_CREDIT] = oTree.Credit + dCredit;
                        UpdateMonthlyorTagwiseData(iDecimals, bMonthwise, arrMasters, oTree, 1, ref objLine);
                        arrLine.Add(objLine);

                        //Balance brought forwarded
                        objLine = new LineData();
                        objLine.CellData = new object[iLength];
                        objLine.CellData[INDEX_ID] = objHead;
                        // The b/d line repeats the difference with debit and credit swapped,
                        // carrying it to the opposite side from the c/d line.
                        objLine.CellData[INDEX_PARTICULAR] = bLoss ? "By Gross Loss b/d" : "By Gross Profit b/d";
                        objLine.CellData[INDEX_DEBIT] = dCredit;
                        objLine.CellData[INDEX_CREDIT] = dDebit;
                        UpdateMonthlyorTagwiseData(iDecimals, bMonthwise, arrMasters, oTree, 2, ref objLine);
                        arrLine.Add(objLine);
                    }
                    // Set even when no lines were added, so the first qualifying row ends the
                    // check for the rest of the report.
                    bCreditAccount = true;
                }
            }
        }

        #endregion Common Routines

        #endregion Performance Based Reports
    }
}
