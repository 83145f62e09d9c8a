/*
 * Builds the individual rows of financial reports, each a LineData whose object[] cells hold a
 * ReportRowHeader in the header slot followed by text and amounts. The rows built here are grand
 * totals, profit/loss lines, subtotals, blank and image rows, and special one-value rows, along
 * with report-specific labels and zero-data checks. Debit/credit pairs are balanced by
 * GetDifferenceAmount and UpdateDifferenceAmount, both of which round to m_iDecimalInCurrency and
 * negate the net amount. updateLossAmount can turn an amount into a bracketed string, so any
 * amount cell may hold either a decimal or a string. Per-tag amounts follow STATIC_COLUMNS in
 * blocks of FIXED_TAG_COLUMNS, and two public helpers pack and read flags as bits.
 */
using System;
using System.Collections.Generic;
using Focus.Common.DataStructs;
using Focus.TranSettings.DataStructs;
using System.Linq;

namespace Focus.RD.DataStructs
{
    public partial class RDConversion
    {

        #region Private Methods

        /// <summary>
        /// Makes the header for one account-tree node: the node's MasterId becomes the row Id, its
        /// Level becomes the group level, and groups become BlueRow while plain accounts become
        /// GeneralData.
        /// </summary>
        private ReportRowHeader GetReportHeaderData(FinalAccountTreeData objData)
        {
            ReportRowHeader objHeader = null;

            objHeader = new ReportRowHeader();
            objHeader.Id = objData.MasterId;
            objHeader.TreeData = new ReportTreeInfo();
            objHeader.TreeData.GroupLevel = objData.Level;

            objHeader.RowType = objData.IsGroup ? ReportRowType.BlueRow : ReportRowType.GeneralData;

            // Only a top-level group row (Level 0) gets an explicit bold font. Deeper groups and
            // all accounts keep the header's unset font.
            if (objData.Level == 0 && objData.IsGroup) 
            {
                FontClass objFont = FConvert.GetDefaultFont();
                objFont.FontWeight = (short)FontWeights.Bold;
                objHeader.Font = objFont;
            }

            return objHeader;
        }

        /// <summary>
        ///To return total line information as Line-Data object
        /// </summary>
        /// <param name="objAccountTotalData">FinalAccountTreeData Object</param>
        /// <param name="iLength">Column Count</param>
        /// <returns>LineData object</returns>
        private LineData GetTotalLine(FinalAccountTreeData objAccountTotalData, int iLength, bool bBudgetReport,bool bDontShowGroupTotal, bool? bDrType, bool blastYear)
        {
            // These outputs are reused for each of the twelve column pairs below. Every
            // GetDifferenceAmount call overwrites both of them before they are read.
            decimal dDr = default(decimal);
            decimal dCr = default(decimal);

            ReportRowHeader objHeader = new ReportRowHeader();
            LineData objLine = new LineData();
            // This total row has no Id or tree data, unlike node rows built by
            // GetReportHeaderData.
            objHeader.RowType = ReportRowType.Total;

            objLine.CellData = new object[iLength];
            objLine.CellData[INDEX_ID] = objHeader;
            // The array is allocated at iLength, so every INDEX_ constant written below must be
            // smaller than iLength, or the write throws.
            objLine.CellData[INDEX_PARTICULAR] = GRAND_TOTAL;

            // Balances the pair: the rounded net Debit+Credit is negated and added to one side.
            // With Debit 100 and Credit -80, the net 20 gives dDr -20, so the cells become 80 and
            // -80 and sum to zero. When bDontShowGroupTotal is true, both adjustments stay zero
            // and the raw values are shown.
            GetDifferenceAmount(objAccountTotalData.Debit + objAccountTotalData.Credit, out dDr, out dCr, bDontShowGroupTotal);
            objLine.CellData[INDEX_DEBIT] = objAccountTotalData.Debit + dDr;
            objLine.CellData[INDEX_CREDIT] = objAccountTotalData.Credit + dCr;

            // The same balancing is repeated for opening balance, YTD and period, then for the
            // Tran and Local variants of each. Every pair is adjusted independently of the others.
            GetDifferenceAmount(objAccountTotalData.DebitOpBal + objAccountTotalData.CreditOpBal, out dDr, out dCr, bDontShowGroupTotal);
            objLine.CellData[INDEX_DROPBAL] = objAccountTotalData.DebitOpBal + dDr;
            objLine.CellData[INDEX_CROPBAL] = objAccountTotalData.CreditOpBal + dCr;

            GetDifferenceAmount(objAccountTotalData.DebitYTD + objAccountTotalData.CreditYTD, out dDr, out dCr, bDontShowGroupTotal);
            objLine.CellData[INDEX_DRYTD] = objAccountTotalData.DebitYTD + dDr;
            objLine.CellData[INDEX_CRYTD] = objAccountTotalData.CreditYTD + dCr;

            GetDifferenceAmount(objAccountTotalData.DebitForPeriod + objAccountTotalData.CreditForPeriod, out dDr, out dCr, bDontShowGroupTotal);
            objLine.CellData[INDEX_DR_PERIOD] = objAccountTotalData.DebitForPeriod + dDr;
            objLine.CellData[INDEX_CR_PRIOD] = objAccountTotalData.CreditForPeriod + dCr;

            GetDifferenceAmount(objAccountTotalData.DebitTran + objAccountTotalData.CreditTran, out dDr, out dCr, bDontShowGroupTotal);
            objLine.CellData[INDEX_TDEBIT] = objAccountTotalData.DebitTran + dDr;
            objLine.CellData[INDEX_TCREDIT] = objAccountTotalData.CreditTran + dCr;

            GetDifferenceAmount(objAccountTotalData.DebitOpBalTran + objAccountTotalData.CreditOpBalTran, out dDr, out dCr, bDontShowGroupTotal);
            objLine.CellData[INDEX_TDROPBAL] = objAccountTotalData.DebitOpBalTran + dDr;
            objLine.CellData[INDEX_TCROPBAL] = objAccountTotalData.CreditOpBalTran + dCr;

            GetDifferenceAmount(objAccountTotalData.DebitYTDTran + objAccountTotalData.CreditYTDTran, out dDr, out dCr, bDontShowGroupTotal);
            objLine.CellData[INDEX_TDRYTD] = objAccountTotalData.DebitYTDTran + dDr;
            objLine.CellData[INDEX_TCRYTD] = objAccountTotalData.CreditYTDTran + dCr;

            GetDifferenceAmount(objAccountTotalData.DebitForPeriodTran + objAccountTotalData.CreditForPeriodTran, out dDr, out dCr, bDontShowGroupTotal);
            objLine.CellData[INDEX_TDR_PERIOD] = objAccountTotalData.DebitForPeriodTran + dDr;
            objLine.CellData[INDEX_TCR_PRIOD] = objAccountTotalData.CreditForPeriodTran + dCr;

            GetDifferenceAmount(objAccountTotalData.DebitLocal + objAccountTotalData.CreditLocal, out dDr, out dCr, bDontShowGroupTotal);
            objLine.CellData[INDEX_LDEBIT] = objAccountTotalData.DebitLocal + dDr;
            objLine.CellData[INDEX_LCREDIT] = objAccountTotalData.CreditLocal + dCr;

            GetDifferenceAmount(objAccountTotalData.DebitOpBalLocal + objAccountTotalData.CreditOpBalLocal, out dDr, out dCr, bDontShowGroupTotal);
            objLine.CellData[INDEX_LDROPBAL] = objAccountTotalData.DebitOpBalLocal + dDr;
            objLine.CellData[INDEX_LCROPBAL] = objAccountTotalData.CreditOpBalLocal + dCr;

            GetDifferenceAmount(objAccountTotalData.DebitYTDLocal + objAccountTotalData.CreditYTDLocal, out dDr, out dCr, bDontShowGroupTotal);
            objLine.CellData[INDEX_LDRYTD] = objAccountTotalData.DebitYTDLocal + dDr;
            objLine.CellData[INDEX_LCRYTD] = objAccountTotalData.CreditYTDLocal + dCr;

            GetDifferenceAmount(objAccountTotalData.DebitForPeriodLocal + objAccountTotalData.CreditForPeriodLocal, out dDr, out dCr, bDontShowGroupTotal);
            objLine.CellData[INDEX_LDR_PERIOD] = objAccountTotalData.DebitForPeriodLocal + dDr;
            objLine.CellData[INDEX_LCR_PRIOD] = objAccountTotalData.CreditForPeriodLocal + dCr;

            // The budget figure is a plain copy with no balancing, and it is written only for
            // budget reports.
            if (bBudgetReport)
            {
                objLine.CellData[INDEX_BUDGET] = objAccountTotalData.Budget;
            }

            // When last-year columns are present, the five budget breakdown cells move to just
            // after INDEX_LASTYRLOCALCR. Otherwise they start right after INDEX_BUDGET.
            if (blastYear)
            {
                // The last-year cells are filled only if INDEX_LASTYRLOCALCR lies within the
                // static area and last-year data exists. If not, those cells stay null.
                if (STATIC_COLUMNS >= INDEX_LASTYRLOCALCR && objAccountTotalData.LastYearData != null)
                {
                    objLine.CellData[INDEX_LASTYRDR] = objAccountTotalData.LastYearData.LastYearDebitBase;
                    objLine.CellData[INDEX_LASTYRCR] = objAccountTotalData.LastYearData.LastYearCreditBase;
                    objLine.CellData[INDEX_LASTYRTRANDR] = objAccountTotalData.LastYearData.LastYearDebitTran;
                    objLine.CellData[INDEX_LASTYRTRANCR] = objAccountTotalData.LastYearData.LastYearCreditTran;
                    objLine.CellData[INDEX_LASTYRLOCALDR] = objAccountTotalData.LastYearData.LastYearDebitLocal;
                    objLine.CellData[INDEX_LASTYRLOCALCR] = objAccountTotalData.LastYearData.LastYearCreditLocal;
                }
                if (bBudgetReport)
                {
                    objLine.CellData[INDEX_LASTYRLOCALCR + 1] = objAccountTotalData.BudgetDefine;
                    objLine.CellData[INDEX_LASTYRLOCALCR + 2] = objAccountTotalData.BudgetSpend;
                    objLine.CellData[INDEX_LASTYRLOCALCR + 3] = objAccountTotalData.BudgetCommitted;
                    objLine.CellData[INDEX_LASTYRLOCALCR + 4] = objAccountTotalData.BudgetPreCommitted;
                    objLine.CellData[INDEX_LASTYRLOCALCR + 5] = objAccountTotalData.BudgetBalance;
                }
            }
            else if (bBudgetReport)
            {
                objLine.CellData[INDEX_BUDGET + 1] = objAccountTotalData.BudgetDefine;
                objLine.CellData[INDEX_BUDGET + 2] = objAccountTotalData.BudgetSpend;
                objLine.CellData[INDEX_BUDGET + 3] = objAccountTotalData.BudgetCommitted;
                objLine.CellData[INDEX_BUDGET + 4] = objAccountTotalData.BudgetPreCommitted;
                objLine.CellData[INDEX_BUDGET + 5] = objAccountTotalData.BudgetBalance;
            }

            // Tag blocks start at STATIC_COLUMNS and advance FIXED_TAG_COLUMNS per tag. The loop
            // stops at whichever runs out first, the cells or the tags. Each block gets raw,
            // unbalanced tag amounts at offsets 0 to 7 and the net Debit+Credit at offset 8.
            if (objAccountTotalData.TagValues != null)
            {
                int iTagCounter = 0;
                for (int iIndex = STATIC_COLUMNS; iIndex < objLine.CellData.Length
                    && iTagCounter < objAccountTotalData.TagValues.Length; iIndex += FIXED_TAG_COLUMNS, iTagCounter++)
                {
                    objLine.CellData[iIndex] = objAccountTotalData.TagValues[iTagCounter].Data.Debit;
                    objLine.CellData[iIndex + 1] = objAccountTotalData.TagValues[iTagCounter].Data.Credit;

                    objLine.CellData[iIndex + 2] = objAccountTotalData.TagValues[iTagCounter].Data.DebitOpBal;
                    objLine.CellData[iIndex + 3] = objAccountTotalData.TagValues[iTagCounter].Data.CreditOpBal;

                    objLine.CellData[iIndex + 4] = objAccountTotalData.TagValues[iTagCounter].Data.DebitYTD;
                    objLine.CellData[iIndex + 5] = objAccountTotalData.TagValues[iTagCounter].Data.CreditYTD;

                    objLine.CellData[iIndex + 6] = objAccountTotalData.TagValues[iTagCounter].Data.DebitForPeriod;
                    objLine.CellData[iIndex + 7] = objAccountTotalData.TagValues[iTagCounter].Data.CreditForPeriod;

                    //Index for Difference in amount.
                    objLine.CellData[iIndex + 8] = objAccountTotalData.TagValues[iTagCounter].Data.Debit + objAccountTotalData.TagValues[iTagCounter].Data.Credit;

                }
            }

            return objLine;
        }

        /// <summary>
        /// To return profit or loss line as LineData object
        /// </summary>
        /// <param name="dAmount">Debit Amount</param>
        /// <param name="iReportId">ReportId/FinalReportSettingsId</param>
        /// <param name="iLength">Column Count</param>
        /// <returns>Line Data Object</returns>
        private LineData GetProfitLossLine(decimal dAmount, uint iReportId, int iLength,
            FinalAccountTreeData objAccountTotalData, bool bLastYear, bool bUseNonProfitTerm, bool bPnLBasedOnDrCr, ReportOutput oOutput,bool bNoLossProfit)
        {
            // The same header object is written into the line later and may be altered afterwards
            // by the mixed-tag branch, so it is reused rather than rebuilt.
            ReportRowHeader objHeader = new ReportRowHeader();
            LineData objLine = new LineData();
            
            // Starts as false, so a zero amount never counts as a loss. In that case the
            // particulars cell is also left empty.
            bool bLoss = false;    //To determine profit or loss

            objLine = new LineData();
            objLine.CellData = new object[iLength];

            // Rounding comes before the zero test, so an amount that rounds to zero is treated as
            // exactly zero.
            dAmount = FConvert.RoundOff(dAmount, m_iDecimalInCurrency, RoundingType.Nearest);

            if (dAmount != decimal.Zero)
            {
                bLoss = dAmount < decimal.Zero;
                // GetLossProfitString may flip bLoss through ref for FundsFlow and BalanceSheet
                // reports. From here on, bLoss follows the chosen wording instead of the sign.
                objLine.CellData[INDEX_PARTICULAR] = GetLossProfitString(iReportId, ref bLoss, bUseNonProfitTerm);
                // With bNoLossProfit, the neutral "Profit/Loss" wording replaces the specific
                // label, but bLoss still keeps its value.
                if(bNoLossProfit) objLine.CellData[INDEX_PARTICULAR] = GetProfitLossForTag(iReportId, bUseNonProfitTerm);
                // XBRL output never brackets amounts, because updateLossAmount brackets only when
                // bLoss is true.
                if (oOutput == ReportOutput.Xbrl) bLoss = false;
            }

            // With no account data, only the absolute amount is shown, in the debit column or the
            // debit-YTD column. Example: dAmount -50 with bLoss true becomes the string "(50)".
            if (objAccountTotalData == null)    //For Trading and ProfitLoss Report
            {
                if (dAmount < decimal.Zero)
                {
                    dAmount = dAmount * (decimal)(- 1);
                }
                if (bPnLBasedOnDrCr)
                    objLine.CellData[INDEX_DEBIT] = updateLossAmount(dAmount, bLoss);
                else
                    objLine.CellData[INDEX_DRYTD] = updateLossAmount(dAmount, bLoss);
            }
            else
            {
                
                // With account data, the sign picks the column and the amount is negated. A
                // positive 50 becomes the decimal -50 in the debit cell with no brackets, since
                // updateLossAmount brackets only positive values. A negative 50 puts 50 in the
                // credit cell, bracketed when bLoss is true. The cell not used receives integer 0,
                // not decimal zero.
                if(bPnLBasedOnDrCr)
                {
                    objLine.CellData[INDEX_DEBIT] = dAmount > decimal.Zero ? updateLossAmount(-dAmount, bLoss) : 0;   //Based on given sample
                    objLine.CellData[INDEX_CREDIT] = dAmount < decimal.Zero ? updateLossAmount(-dAmount, bLoss) : 0;
                }
                else
                {
                    objLine.CellData[INDEX_DRYTD] = dAmount > decimal.Zero ? updateLossAmount(-dAmount, bLoss) : 0;   //Based on given sample
                    objLine.CellData[INDEX_CRYTD] = dAmount < decimal.Zero ? updateLossAmount(-dAmount, bLoss) : 0;
                }
                
            }
            // Under bNoLossProfit the header keeps its default row type and font. Otherwise it
            // becomes a bold, coloured special row.
            if (!bNoLossProfit)
            {
                objHeader.Font = GetProfitLossFont(bLoss);
                objHeader.RowType = ReportRowType.specialrow;
            }
            objLine.CellData[INDEX_ID] = objHeader;

            if (objAccountTotalData != null)
            {
                // Each remaining column pair gets the negated net of that pair's own debit and
                // credit. Pairs whose rounded net is zero are left null.
                UpdateDifferenceAmount(
                    objAccountTotalData.DebitOpBal, objAccountTotalData.CreditOpBal, ref objLine,
                    INDEX_DROPBAL, INDEX_CROPBAL, bLoss);

            // Whichever pair was not filled from dAmount above is filled here from its own totals.
            // With DrCr mode, that is the YTD pair; otherwise it is the plain Debit/Credit pair.
            if (bPnLBasedOnDrCr)
            {
                UpdateDifferenceAmount(
                        objAccountTotalData.DebitYTD, objAccountTotalData.CreditYTD, ref objLine,
                        INDEX_DRYTD, INDEX_CRYTD, bLoss);
            }
            else
            {
                UpdateDifferenceAmount(
                    objAccountTotalData.Debit, objAccountTotalData.Credit, ref objLine,
                    INDEX_DEBIT, INDEX_CREDIT, bLoss);
            }

                // The period pair is filled only if its debit index fits in the line.
                if (INDEX_DR_PERIOD < iLength)
                {
            UpdateDifferenceAmount(
                        objAccountTotalData.DebitForPeriod, objAccountTotalData.CreditForPeriod, ref objLine,
                        INDEX_DR_PERIOD, INDEX_CR_PRIOD, bLoss);
                }

                // Only INDEX_TDEBIT is checked against iLength. The Tran, Local and last-year
                // indexes written inside this block must therefore also fit whenever it does.
                if(INDEX_TDEBIT < iLength)
                {
            UpdateDifferenceAmount(
                objAccountTotalData.DebitTran, objAccountTotalData.CreditTran, ref objLine,
                INDEX_TDEBIT, INDEX_TCREDIT, bLoss);
            UpdateDifferenceAmount(
                objAccountTotalData.DebitOpBalTran, objAccountTotalData.CreditOpBalTran, ref objLine,
                INDEX_TDROPBAL, INDEX_TCROPBAL, bLoss);
            UpdateDifferenceAmount(
                objAccountTotalData.DebitYTDTran, objAccountTotalData.CreditYTDTran, ref objLine,
                INDEX_TDRYTD, INDEX_TCRYTD, bLoss);
            UpdateDifferenceAmount(
                objAccountTotalData.DebitForPeriodTran, objAccountTotalData.CreditForPeriodTran, ref objLine,
                INDEX_TDR_PERIOD, INDEX_TCR_PRIOD, bLoss);
            UpdateDifferenceAmount(
                objAccountTotalData.DebitLocal, objAccountTotalData.CreditLocal, ref objLine,
                INDEX_LDEBIT, INDEX_LCREDIT, bLoss);
            UpdateDifferenceAmount(
                objAccountTotalData.DebitOpBalLocal, objAccountTotalData.CreditOpBalLocal, ref objLine,
                INDEX_LDROPBAL, INDEX_LCROPBAL, bLoss);
            UpdateDifferenceAmount(
                objAccountTotalData.DebitYTDLocal, objAccountTotalData.CreditYTDLocal, ref objLine,
                INDEX_LDRYTD, INDEX_LCRYTD, bLoss);
            UpdateDifferenceAmount(
                objAccountTotalData.DebitForPeriodLocal, objAccountTotalData.CreditForPeriodLocal, ref objLine,
                INDEX_LDR_PERIOD, INDEX_LCR_PRIOD, bLoss);

                // The last-year pairs are balanced like the others, but only when requested and
                // when last-year data exists.
                if (bLastYear && objAccountTotalData.LastYearData != null)
                {
                    UpdateDifferenceAmount(
                        objAccountTotalData.LastYearData.LastYearDebitBase, objAccountTotalData.LastYearData.LastYearCreditBase, ref objLine,
                        INDEX_LASTYRDR,INDEX_LASTYRCR, bLoss);
                    UpdateDifferenceAmount(
                        objAccountTotalData.LastYearData.LastYearDebitTran, objAccountTotalData.LastYearData.LastYearCreditTran, ref objLine,
                        INDEX_LASTYRTRANDR, INDEX_LASTYRTRANCR, bLoss);
                    UpdateDifferenceAmount(
                        objAccountTotalData.LastYearData.LastYearDebitLocal, objAccountTotalData.LastYearData.LastYearCreditLocal, ref objLine,
                        INDEX_LASTYRLOCALDR, INDEX_LASTYRLOCALCR, bLoss);
                }
                }

                //To be used only for Profit and Loss Report and Trading and Profit  Loss Report
                if (objAccountTotalData.TagValues != null)
                {
                    // For each tag this loop records whether the tag shows a loss, keyed by the
                    // cell index of its net cell (offset 8). It uses the same Dr/Cr or YTD basis
                    // as the main amount.
                    decimal dTempAmount = decimal.Zero;

                    int iTagCounter = 0;
                    List<IdValuePair> objTagLoss = new List<IdValuePair>();

                    int iTempIndex = STATIC_COLUMNS;
                    for (; iTempIndex < objLine.CellData.Length
                        && iTagCounter < objAccountTotalData.TagValues.Length; iTagCounter++, iTempIndex += FIXED_TAG_COLUMNS)
                    {
                        //To check for all profit or all loss for tags
                        if (bPnLBasedOnDrCr)
                            dTempAmount = objAccountTotalData.TagValues[iTagCounter].Data.Debit + objAccountTotalData.TagValues[iTagCounter].Data.Credit;
                        else
                            dTempAmount = objAccountTotalData.TagValues[iTagCounter].Data.DebitYTD + objAccountTotalData.TagValues[iTagCounter].Data.CreditYTD;

                        dTempAmount = FConvert.RoundOff(dTempAmount, m_iDecimalInCurrency, RoundingType.Nearest);

                        // Tags whose rounded amount is zero are not recorded, so they can never
                        // make the line count as mixed.
                        if (dTempAmount != decimal.Zero)
                        {
                            objTagLoss.Add(new IdValuePair(iTempIndex + 8, dTempAmount < decimal.Zero));
                        }

                        //Debit/Credit Amount
                        decimal dDrCrTotalAmount = objAccountTotalData.TagValues[iTagCounter].Data.Debit + objAccountTotalData.TagValues[iTagCounter].Data.Credit;
                        // Unlike the main columns, tag cells keep their sign. A positive net goes
                        // to offset 0 and a negative net to offset 1, with decimal zero in the
                        // other cell, and offset 8 gets the signed net. A zero net leaves all
                        // three cells null.
                        dDrCrTotalAmount = FConvert.RoundOff(dDrCrTotalAmount, m_iDecimalInCurrency, RoundingType.Nearest);

                        if (dDrCrTotalAmount != decimal.Zero)
                        {
                            //Adding separate Dr and Cr amount, Then percentage will be able to calculated separately for Dr and Cr in horizontal report
                            objLine.CellData[iTempIndex + 1] = dDrCrTotalAmount < decimal.Zero ? dDrCrTotalAmount : decimal.Zero;
                            objLine.CellData[iTempIndex + 0] = dDrCrTotalAmount > decimal.Zero ? dDrCrTotalAmount : decimal.Zero;

                            objLine.CellData[iTempIndex + 8] = dDrCrTotalAmount;
                        }
                    }

                    // The line counts as mixed when at least one recorded tag's loss flag differs
                    // from bLoss, using bLoss after any flip or XBRL reset.
                    if (objTagLoss.Count > 0
                        && objTagLoss.Where(p => Convert.ToBoolean(p.Value) != bLoss).Count() > 0)
                    {
                        // In the mixed case the label becomes neutral, and the header switches to
                        // a bold font with no profit/loss colour.
                        objLine.CellData[INDEX_PARTICULAR] = GetProfitLossForTag(iReportId, bUseNonProfitTerm);

                        objHeader.Font = GetBoldFont();
                        objHeader.RowType = ReportRowType.specialrow;
                        objLine.CellData[INDEX_ID] = objHeader;

                        iTagCounter = 0;
                        // Tags recorded as non-loss get their offset-8 cell wrapped in brackets.
                        // Cells that are null or convert to an empty string are skipped. Example:
                        // with bLoss false and tags at -30 and 40, the tag at 40 becomes "(40)".
                        for (; iTagCounter < objTagLoss.Count; iTagCounter++)
                        {
                            if (!Convert.ToBoolean(objTagLoss[iTagCounter].Value)
                                && objTagLoss[iTagCounter].ID < objLine.CellData.Length
                                && !string.IsNullOrEmpty(Convert.ToString(objLine.CellData[objTagLoss[iTagCounter].ID])))
                            {
                                objLine.CellData[objTagLoss[iTagCounter].ID] = string.Format("({0})", objLine.CellData[objTagLoss[iTagCounter].ID]);
                            }
                        }
                    }
                }
            }

            return objLine;
        }

        /// <summary>
        /// Returns a bracketed string only for a positive amount when bLoss is set, and returns the
        /// decimal unchanged otherwise. Callers pass negated amounts, so only credit-side values
        /// can end up bracketed.
        /// </summary>
        private object updateLossAmount(decimal dAmount, bool bLoss)
        {
            if (bLoss && dAmount > decimal.Zero)
            {
                return string.Format("({0})", dAmount);
            }
            else return dAmount;
        }

        /// <summary>
        /// Both outputs start at zero. After rounding, a positive amount puts its negation in dDr
        /// and a negative one puts its negation in dCr. Example: 20 gives dDr -20 and dCr 0, while
        /// -15 gives dDr 0 and dCr 15. Zero, or bDontShowGroupTotal, leaves both outputs at zero.
        /// </summary>
        private void GetDifferenceAmount(decimal dAmount, out decimal dDr, out decimal dCr, bool bDontShowGroupTotal)
        {
            dDr = dCr = decimal.Zero;
            dAmount = FConvert.RoundOff(dAmount, m_iDecimalInCurrency, RoundingType.Nearest);

            if (dAmount != decimal.Zero && !bDontShowGroupTotal)
            {
                if (dAmount > decimal.Zero)
                {
                    dDr = dAmount * new decimal(-1);
                }
                else
                {
                    dCr = dAmount * new decimal(-1);
                }
            }
        }

        /// <summary>
        /// Writes the two cells only when the rounded net of dDr+dCr is non-zero, so existing cells
        /// stay as they are otherwise. The side that gets no amount receives integer 0.
        /// </summary>
        private void UpdateDifferenceAmount(decimal dDr, decimal dCr, ref LineData objLineData,
            int iIndexDr, int iIndexCr, bool bLoss)
        {
            decimal dAmount = dDr + dCr;
            dAmount = FConvert.RoundOff(dAmount, m_iDecimalInCurrency, RoundingType.Nearest);
            if (dAmount != decimal.Zero)
            {
                objLineData.CellData[iIndexDr] = dAmount > decimal.Zero ? updateLossAmount(-dAmount, bLoss) : 0;   //Based on given sample
                objLineData.CellData[iIndexCr] = dAmount < decimal.Zero ? updateLossAmount(-dAmount, bLoss) : 0;
            }
        }

        /// <summary>
        /// Bold, size 12, with one of two fixed foreground integers chosen by bLoss. GetBoldFont is
        /// the same font without the colour.
        /// </summary>
        private FontClass GetProfitLossFont(bool bLoss)
        {
            FontClass objFont = FConvert.GetDefaultFont();
            objFont.FontWeight = (short)FontWeights.Bold;
            objFont.FontSize = 12;
            objFont.Foreground = bLoss ? -65536 : -16744448;
            return objFont;
        }

        private FontClass GetBoldFont()
        {
            FontClass objFont = FConvert.GetDefaultFont();
            objFont.FontWeight = (short)FontWeights.Bold;
            objFont.FontSize = 12;
            return objFont;
        }

        /// <summary>
        /// The first cell always holds the header. The text and value are written only for column
        /// indexes above 0 and below iLength, and an out-of-range index is silently ignored.
        /// </summary>
        private LineData GetSpecialLine(int iLength, int iDisplayColumn, object oDisplayText, int iValueColumn, object oValue, ReportRowType objRowType)
        {
            ReportRowHeader objReportHeader = null;
            LineData objLineData = null;

            objReportHeader = new ReportRowHeader();
            objLineData = new LineData();
            objReportHeader.RowType = objRowType;

            objLineData.CellData = new object[iLength];
            objLineData.CellData[0] = objReportHeader;

            if (iDisplayColumn > 0 && iDisplayColumn < iLength)
            {
                objLineData.CellData[iDisplayColumn] = oDisplayText;
            }

            if (iValueColumn > 0 && iValueColumn < iLength)
            {
                objLineData.CellData[iValueColumn] = oValue;
            }

            return objLineData;
        }

        /// <summary>
        /// Reuses the given header or makes a new one. The first call sets LongId and lists one
        /// column for the chosen side. A later call with a header whose LongId is already non-zero
        /// sets Id instead and lists both YTD columns. Column ids are the cell index plus one, as
        /// in GetSubTotalLine.
        /// </summary>
        private ReportRowHeader GetBlankRowHeader(int iLevel, bool bDr, ReportRowHeader objRowHeader)
        {
            if (objRowHeader == null)
            {
                objRowHeader = new ReportRowHeader();
            }

            FontClass objFont = FConvert.GetDefaultFont();
            objFont.Foreground = -16776961;
            objRowHeader.Font = objFont;


            if (objRowHeader.LongId != 0)
            {
                objRowHeader.Id = bDr ? -INDEX_HORZ_DR : -INDEX_HORZ_CR;
                objRowHeader.ColumnIds = new int[] { INDEX_HORZ_DRYTD + 1, INDEX_HORZ_CRYTD + 1 };
            }
            else
            {
                objRowHeader.LongId = bDr ? - INDEX_HORZ_DR : - INDEX_HORZ_CR;
                objRowHeader.ColumnIds = bDr ? new int[] { INDEX_HORZ_DRYTD + 1 } : new int[] { INDEX_HORZ_CRYTD + 1 };
            }            
            objRowHeader.IsSetOnColumnOnlly = true;
            
            objRowHeader.RowType = ReportRowType.SubTotal;
            // Tree data is created only when missing, so a reused header keeps its existing group
            // level and iLevel is ignored.
            if (objRowHeader.TreeData == null)
            {
                objRowHeader.TreeData = new ReportTreeInfo();
                objRowHeader.TreeData.GroupLevel = iLevel;
            }
            return objRowHeader;
        }

        /// <summary>
        ///To return sub total line information as Line-Data object
        /// </summary>
        /// <param name="iLength">Column Count</param>
        /// <returns>LineData object</returns>
        private LineData GetSubTotalLine(int iLength, int iDisplayIndex, string sDisplayText, int iValueIndex, decimal dValue, int iLevel)
        {
            FontClass objFont = null;
            LineData objLineData = null;
            ReportRowHeader objRowHeader = null;

            objFont = FConvert.GetDefaultFont();
            objFont.Foreground = -16776961;

            objRowHeader = new ReportRowHeader();

            objRowHeader.Font = objFont;
            objRowHeader.ColumnIds = new int[] { iDisplayIndex + 1, iValueIndex + 1 };
            objRowHeader.IsSetOnColumnOnlly = true;
            objRowHeader.RowType = ReportRowType.SubTotal;
            objRowHeader.TreeData = new ReportTreeInfo();
            objRowHeader.TreeData.GroupLevel = iLevel;

            objLineData = new LineData();
            objLineData.CellData = new object[iLength];

            objLineData.CellData[0] = objRowHeader;
            objLineData.CellData[iDisplayIndex] = string.Format("{0} {1}", SUB_TOTAL, sDisplayText);
            objLineData.CellData[iValueIndex] = dValue;
            return objLineData;
        }

        /// <summary>
        /// Adds this display/value column pair to the header's existing ColumnIds, with the new
        /// pair first. Duplicates are not removed, so repeated calls can list the same columns more
        /// than once.
        /// </summary>
        private ReportRowHeader GetSubTotalHeader(ReportRowHeader objRowHeader, int iDisplayIndex, int iValueIndex, int iLevel)
        {
            if (objRowHeader == null)
            {
                objRowHeader = new ReportRowHeader();
            }

            List<int> iCols = null;

            FontClass objFont = FConvert.GetDefaultFont();
            objFont.Foreground = -16776961;
            objRowHeader.Font = objFont;

            iCols = new List<int>();
            iCols.AddRange(new int[] { iDisplayIndex + 1, iValueIndex + 1 });

            if (objRowHeader.ColumnIds != null)
            {
                iCols.AddRange(objRowHeader.ColumnIds);
            }

            objRowHeader.ColumnIds = iCols.ToArray();
            objRowHeader.IsSetOnColumnOnlly = true;

            objRowHeader.RowType = ReportRowType.SubTotal;
            if (objRowHeader.TreeData == null)
            {
                objRowHeader.TreeData = new ReportTreeInfo();
                objRowHeader.TreeData.GroupLevel = iLevel;
            }
            else if(objRowHeader.TreeData.GroupLevel == 0 && iLevel > 0)
            {
                objRowHeader.TreeData.GroupLevel = iLevel;
            }
            return objRowHeader;
        }

        /// <summary>
        /// The returned line holds only the header, built or updated by GetBlankRowHeader. Every
        /// other cell is null.
        /// </summary>
        private LineData GetBlankTotalLine(int iLength, int iLevel, bool bDr, ReportRowHeader objRowHeader)
        {
            LineData objLine = null;

            objLine = new LineData();
            objLine.CellData = new object[iLength];
            objLine.CellData[0] = GetBlankRowHeader(iLevel, bDr, objRowHeader);

            return objLine;
        }

        private LineData GetBlankImageLine(int iLength)
        {
            ReportRowHeader objHeader = null;
            LineData objLine = null;

            objHeader = new ReportRowHeader();
            objLine = new LineData();

            objHeader.RowType = ReportRowType.BlueImageRow;
            objLine.CellData = new object[iLength];
            objLine.CellData[0] = objHeader;

            return objLine;
        }
        private LineData GetBlankLine(int iLength)
        {
            ReportRowHeader objHeader = null;
            LineData objLine = null;

            objHeader = new ReportRowHeader();
            objLine = new LineData();

            objHeader.RowType = ReportRowType.BlankRow;
            objLine.CellData = new object[iLength];
            objLine.CellData[0] = objHeader;

            return objLine;
        }

        /// <summary>
        /// Gives the side captions for a report type. Any report not named here falls back to the
        /// funds wording.
        /// </summary>
        private string GetDrCrString(bool bDebitAmount, uint objReport)
        {
            switch ((FocusReport)objReport)
            {
                case FocusReport.TrialBalance:
                    return bDebitAmount ? "Debit" : "Credit";
                case FocusReport.ProfitAndLoss:
                case FocusReport.TradingAccount:
                case FocusReport.TradingAndProfitAndLoss:
                    return bDebitAmount ? "Expenditure" : "Income";
                case FocusReport.CashFlow :
                case FocusReport.CashFlowAnalysis:
                    return bDebitAmount ? "Cash Inflow" : "Cash Outflow";
                default :
                    return bDebitAmount ? "Applications of Funds" : "Sources of Funds";
            }
        }

        /// <summary>
        /// The label comes from the sign. For FundsFlow and BalanceSheet the wording is inverted
        /// and IsLoss is flipped. Example: a BalanceSheet with IsLoss true returns "Profit for the
        /// period" and sets IsLoss to false, so the caller's bracketing and colour follow the
        /// label.
        /// </summary>
        private string GetLossProfitString(uint objReport, ref bool IsLoss, bool bUseNonProfitTerm)
        {
            string sValue = null;
            switch ((FocusReport)objReport)
            {
                case FocusReport.TradingAccount:
                    return IsLoss ? "Gross loss" : "Gross profit";
                case FocusReport.FundsFlow:
                    sValue = !IsLoss ? "Loss for the period" : "Profit for the period";
                    IsLoss = !IsLoss;
                    return sValue;
                case FocusReport.BalanceSheet :
                    if (bUseNonProfitTerm)
                    {
                        sValue = !IsLoss ? "Excess of Expenditure over Income" : "Excess of Income over Expenditure";
                    }
                    else
                    {
                        sValue = !IsLoss ? "Loss for the period" : "Profit for the period";
                    }
                    IsLoss = !IsLoss;                    
                    return sValue;
                // Only ProfitAndLoss, among the non-inverting cases, offers the non-profit
                // wording. Other reports use the default text.
                case FocusReport.ProfitAndLoss:
                    if (bUseNonProfitTerm)
                    {
                        sValue = IsLoss ? "Excess of Expenditure over Income" : "Excess of Income over Expenditure";
                    }
                    else
                    {
                        sValue = IsLoss ? "Loss for the period" : "Profit for the period";
                    }
                    return sValue;
                default :
                    return IsLoss ? "Loss for the period" : "Profit for the period";
            }
        }

        /// <summary>
        /// Returns the neutral label used when tags disagree or when bNoLossProfit is set.
        /// BalanceSheet and ProfitAndLoss share the non-profit option here.
        /// </summary>
        private string GetProfitLossForTag(uint objReport, bool bUseNonProfitTerm)
        {
            string sEndingText = null;

            switch ((FocusReport)objReport)
            {
                case FocusReport.TradingAccount:
                    return "Gross profit/Loss";
                case FocusReport.ProfitAndLoss:
                case FocusReport.BalanceSheet:
                    if (bUseNonProfitTerm)
                    {
                        sEndingText = "Excess of Income/Expenditure";
                    }
                    else
                    {
                        sEndingText = "Profit/Loss for the period";
                    }
                    return sEndingText;                    
                default:
                    return "Profit/Loss for the period";
            }
        }

        /// <summary>
        /// Vertical and Horizontal formats test only eight amount fields: base, local, tran and
        /// YTD. Every other format also tests opening balance, YTD local and tran, and period.
        /// Local and Tran opening-balance and period fields are checked in no format.
        /// </summary>
        private bool IsNonZeroData(FinalAccountTreeData objData, int iFormatOption)
        {
            switch ((FinalReportFormat)iFormatOption)
            {
                case FinalReportFormat.Vertical:
                case FinalReportFormat.Horizontal:
                    return (objData.Debit != decimal.Zero) || (objData.Credit != decimal.Zero) ||
                        (objData.DebitLocal != decimal.Zero) || (objData.CreditLocal != decimal.Zero) ||
                        (objData.DebitTran != decimal.Zero) || (objData.CreditTran != decimal.Zero) ||
                        (objData.DebitYTD != decimal.Zero) || (objData.CreditYTD != decimal.Zero);
                default :
                    return (objData.DebitOpBal != decimal.Zero) || (objData.CreditOpBal != decimal.Zero) ||
                        (objData.Debit != decimal.Zero) || (objData.Credit != decimal.Zero) ||
                        (objData.DebitLocal != decimal.Zero) || (objData.CreditLocal != decimal.Zero) ||
                        (objData.DebitTran != decimal.Zero) || (objData.CreditTran != decimal.Zero) ||
                        (objData.DebitYTD != decimal.Zero) || (objData.CreditYTD != decimal.Zero) ||
                        (objData.DebitYTDLocal != decimal.Zero) || (objData.CreditYTDLocal != decimal.Zero) ||
                        (objData.DebitYTDTran != decimal.Zero) || (objData.CreditYTDTran != decimal.Zero) ||
                        (objData.DebitForPeriod != decimal.Zero) || (objData.CreditForPeriod != decimal.Zero);

            }
        }

        /// <summary>
        /// Horizontal layouts need a non-zero YTD amount to count as having data.
        /// </summary>
        private bool IsNonZeroHorzData(FinalAccountTreeData objData)
        {
            return (objData.DebitYTD != decimal.Zero) || (objData.CreditYTD != decimal.Zero);
        }

        #endregion Private Methods

        /// <summary>
        /// Packs each entry into bit index+1, leaving bit 0 unused. Example: {1,0,1} gives 2 | 8 =
        /// 10. Entries should be 0 or 1, since a larger value spills into higher bits. C# masks int
        /// shift counts to 0–31, so index 31 wraps to bit 0.
        /// </summary>
        public int SetCheckValue(int[] arrDays)
        {
            int iValue = 0;
            for (int iIndex = 0; iIndex < arrDays.Length; iIndex++)
            {
                iValue |= arrDays[iIndex] << (iIndex + 1);
            }
            return iValue;
        }

        /// <summary>
        /// Reads bit iIndex+1, matching SetCheckValue. Example: GetCheckValue(10, 2) shifts by 3
        /// and gets 1, so it returns true.
        /// </summary>
        public bool GetCheckValue(int iValue, int iIndex)
        {
            return ((iValue >> (iIndex + 1)) & 0x0001) == 1;
        }
    }
}
