/*
 * Builds the rows of a comparison financial report from an account tree.
 * GetCompareDebitOrCreditData walks the tree for one side, debit or credit, and appends a page of
 * LineData rows. Each row holds current, previous-year, previous-period and percentage columns.
 * GetCompareTotalLine sums the top-level rows into a grand-total row, and GetCompareProfitLossLine
 * formats the profit or loss difference row. getComparePeriods works out the previous-year,
 * previous-period and year-to-date date ranges that the compared figures cover. The row builder
 * can resume: the caller passes the same row index and level pair by ref across calls, and each
 * call stops once the output list reaches the report's rows per page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Focus.Common.DataStructs;
using Focus.RD.DataStructs;
using Focus.TranSettings.DataStructs;

namespace Focus.RD.DataStructs
{
    public partial class RDConversion
    {
        /// <summary>
        /// Appends rows for one side of the tree to arrLineData, starting at iCurrentRowIndex. It
        /// returns true once every tree row has been visited, and false when it stopped because the
        /// page filled. Report 532 in format 5 uses the tag-based column layout, and other reports
        /// fill the fixed compare columns. oCurrentLevel carries over across rows and calls: each
        /// level 0 row records in Value whether its YTD on this side is nonzero. Rows are appended
        /// only when ID selects this side and that flag holds, so rows under a zero top-level
        /// account are dropped too.
        /// </summary>
        bool GetCompareDebitOrCreditData(ref int iCurrentRowIndex, RepRecord objRec, bool bCreditAccount, 
            Dictionary<int, FinalAccountTreeData> arrTreeData,
            ref List<LineData> arrLineData,
            int iGroupLevel, FinalAccountTreeData objAccountTotalData, FieldData[] arrExtraField,
            int iLength,
            int iFormatType, bool bDontShowGroupTotal, ref IdValuePair oCurrentLevel)
        {
            int iIndex = 0;
            int iTagIndex = 0;
            int iPos = 0;
            int iRowIndex = 0;
            // dTagOpBal is reused for three different bases in each tag iteration, and each use
            // assigns it before reading it.
            decimal dTagOpBal = 0; ;
            decimal dTotalPrev = 0;

            // Tag columns are used only for report 532 in format 5. The same flag keeps non-group
            // child rows out of format 5 for every other report.
            bool bIsPrimaryReport = (objRec.ReportId == 532 && iFormatType == 5);
            LineData oLineData = null;
            FinalAccountTreeData oTree = null;

            // Both indexes advance together, so the caller's ref index always points at the next
            // unvisited row. ElementAt follows the dictionary's enumeration order, and the
            // previous-row check below relies on that order too.
            for (iRowIndex = iCurrentRowIndex; iRowIndex < arrTreeData.Count; iRowIndex++, iCurrentRowIndex++)
            {
                oTree = arrTreeData.ElementAt(iRowIndex).Value;
                // Of a run of consecutive hidden rows only the first is processed; e.g. hidden
                // rows at positions 4, 5 and 6 yield just row 4. Skipped rows also bypass the page
                // check.
                if (oTree.HideInFinalReports && iRowIndex > 0 &&
                    arrTreeData.ElementAt(iRowIndex - 1).Value.HideInFinalReports)
                {
                    continue; //repetition of group not needed
                }
                // Outside the primary report, format 5 keeps only group rows and level 0 rows.
                if (!bIsPrimaryReport && iFormatType == 5 &&
                    !oTree.IsGroup && oTree.Level > 0)
                {
                    continue;
                }
                // Rows without last-year data are skipped entirely, since every column built below
                // reads from it.
                if (oTree.LastYearData == null)
                {
                    continue;
                }
                // Only rows above the requested group depth get a line. Deeper rows fall through
                // to the page check and nothing else.
                if (oTree.Level < iGroupLevel)
                {
                    oLineData = new LineData();
                    // CellData is sized by the caller's iLength, so every column index used below
                    // must be smaller than it. Cells that are not assigned stay null.
                    oLineData.CellData = new object[iLength];
                    oLineData.CellData[INDEX_ID] = GetReportHeaderData(oTree);
                    oLineData.CellData[INDEX_PARTICULAR] = oTree.AccountName;

                    if (bCreditAccount)
                    {
                        if (oTree.Level == 0)
                        {
                            // A top-level row opens a new branch: whether its credit YTD is
                            // nonzero decides if it and the rows under it are appended.
                            oCurrentLevel.Value = (oTree.CreditYTD != decimal.Zero);
                        }
                        if (bIsPrimaryReport && oTree.TagValues != null)
                        {
                            // Each tag gets a block of cells starting at column 2 and stepping by
                            // FIXED_TAG_COLUMNS, with offsets 0 to 13 used inside a block. After
                            // the loop, iPos points at the block after the last tag, where the
                            // account totals go; with no tags that is column 2.
                            for (iIndex = 0, iPos = 2; iIndex < oTree.TagValues.Length; iIndex++, iPos += FIXED_TAG_COLUMNS)
                            {
                                //tag based
                                oLineData.CellData[iPos] = oTree.TagValues[iIndex].Data.Credit;
                                // Opening-balance comparison: the first tag compares with its own
                                // opening balance, and later tags with the previous tag's. E.g.
                                // credit 120 against 100 gives 100, 20 and 20 percent at offsets 1
                                // to 3. A zero base leaves those cells null and avoids dividing by
                                // zero.
                                dTagOpBal = (iIndex > 0 ? oTree.TagValues[iIndex - 1].Data.CreditOpBal : oTree.TagValues[iIndex].Data.CreditOpBal);
                                if (dTagOpBal != 0)
                                {
                                    oLineData.CellData[iPos + 1] = dTagOpBal;
                                    oLineData.CellData[iPos + 2] = oTree.TagValues[iIndex].Data.Credit - dTagOpBal;
                                    oLineData.CellData[iPos + 3] = (oTree.TagValues[iIndex].Data.Credit - dTagOpBal) / dTagOpBal * 100;
                                }
                                // Period-on-period base: the previous tag's credit, or last year's
                                // transaction credit for the first tag.
                                dTagOpBal = (iIndex > 0 ? oTree.TagValues[iIndex - 1].Data.Credit : oTree.LastYearData.LastYearCreditTran);
                                if (dTagOpBal != 0)
                                {
                                    oLineData.CellData[iPos + 4] = dTagOpBal;
                                    oLineData.CellData[iPos + 5] = oTree.TagValues[iIndex].Data.Credit - dTagOpBal;
                                    oLineData.CellData[iPos + 6] = (oTree.TagValues[iIndex].Data.Credit - dTagOpBal) / dTagOpBal * 100;
                                }
                                // Offset 9 adds last year's local credit to whichever base the
                                // previous step chose, even when that base is zero.
                                oLineData.CellData[iPos + 9] = dTagOpBal + oTree.LastYearData.LastYearCreditLocal;
                                // Running balance before this tag: the opening credit plus the
                                // credits of all earlier tags. E.g. opening 100 and tag credits
                                // 50, 70, 30 give 220 for the third tag, so offset 8 is (30 - 220)
                                // / 220 * 100.
                                dTagOpBal = oTree.CreditOpBal;
                                for (iTagIndex = 0; iTagIndex < iIndex; iTagIndex++)
                                {
                                    dTagOpBal += oTree.TagValues[iTagIndex].Data.Credit;
                                }
                                if (dTagOpBal != 0)
                                {
                                    oLineData.CellData[iPos + 7] = dTagOpBal;
                                    oLineData.CellData[iPos + 8] = (oTree.TagValues[iIndex].Data.Credit - dTagOpBal) / dTagOpBal * 100;
                                }
                                oLineData.CellData[iPos + 10] = 100;
                                // Offsets 11 to 13 are shares of the account totals. The first is
                                // the row's whole credit YTD over total debit YTD. The next two
                                // are this tag's credit over total credit YTD and over total debit
                                // YTD, each 0 when the total is zero.
                                oLineData.CellData[iPos + 11] = (objAccountTotalData.DebitYTD != decimal.Zero ? oTree.CreditYTD / objAccountTotalData.DebitYTD * 100 : decimal.Zero);
                                oLineData.CellData[iPos + 12] = (objAccountTotalData.CreditYTD != decimal.Zero ? oTree.TagValues[iIndex].Data.Credit / objAccountTotalData.CreditYTD * 100 : decimal.Zero);
                                oLineData.CellData[iPos + 13] = (objAccountTotalData.DebitYTD != decimal.Zero ? oTree.TagValues[iIndex].Data.Credit / objAccountTotalData.DebitYTD * 100 : decimal.Zero);
                            }
                            // The block after the tags repeats the same layout for the account as
                            // a whole, using the row's own credit and last-year figures in place
                            // of tag values.
                            oLineData.CellData[iPos] = oTree.Credit;
                            if (oTree.LastYearData.LastYearCreditBase != decimal.Zero)
                            {
                                oLineData.CellData[iPos + 1] = oTree.LastYearData.LastYearCreditBase;
                                oLineData.CellData[iPos + 2] = oTree.Credit - oTree.LastYearData.LastYearCreditBase;
                                oLineData.CellData[iPos + 3] = (oTree.Credit - oTree.LastYearData.LastYearCreditBase) / oTree.LastYearData.LastYearCreditBase * 100;
                            }
                            if (oTree.LastYearData.LastYearCreditTran != decimal.Zero)
                            {
                                oLineData.CellData[iPos + 4] = oTree.LastYearData.LastYearCreditTran;
                                oLineData.CellData[iPos + 5] = oTree.Credit - oTree.LastYearData.LastYearCreditTran;
                                oLineData.CellData[iPos + 6] = (oTree.Credit - oTree.LastYearData.LastYearCreditTran) / oTree.LastYearData.LastYearCreditTran * 100;
                            }
                            oLineData.CellData[iPos + 9] = oTree.LastYearData.LastYearCreditTran + oTree.LastYearData.LastYearCreditLocal;
                            // In the account block the YTD cells show the row's own YTD with 100
                            // percent, not a running-balance ratio.
                            if (oTree.CreditYTD != decimal.Zero)
                            {
                                oLineData.CellData[iPos + 7] = oTree.CreditYTD;
                                oLineData.CellData[iPos + 8] = 100;
                            }
                            oLineData.CellData[iPos + 10] = 100;
                            oLineData.CellData[iPos + 11] = (objAccountTotalData.DebitYTD != decimal.Zero ? oTree.CreditYTD / objAccountTotalData.DebitYTD * 100 : decimal.Zero);
                            oLineData.CellData[iPos + 12] = (objAccountTotalData.CreditYTD != decimal.Zero ? oTree.CreditYTD / objAccountTotalData.CreditYTD * 100 : decimal.Zero);
                            oLineData.CellData[iPos + 13] = (objAccountTotalData.DebitYTD != decimal.Zero ? oTree.CreditYTD / objAccountTotalData.DebitYTD * 100 : decimal.Zero);
                        }
                        else
                        {
                            // Non-tag layout: the compare total is the credit YTD. When only debit
                            // YTD exists, the debit YTD is written as a string in parentheses to
                            // mark the opposite side, while dTotalPrev keeps the plain number for
                            // the differences. E.g. credit YTD 0 and debit YTD 40 shows "(40)" and
                            // differences use 40.
                            if (oTree.CreditYTD != decimal.Zero)
                            {
                                oLineData.CellData[INDEX_COMPARE_TOTAL] = dTotalPrev = oTree.CreditYTD;
                            }
                            else if (oTree.DebitYTD != decimal.Zero)
                            {
                                dTotalPrev = oTree.DebitYTD;
                                oLineData.CellData[INDEX_COMPARE_TOTAL] = string.Format("({0})", oTree.DebitYTD);
                            }
                            else
                            {
                                dTotalPrev = decimal.Zero;
                            }
                            // Previous-year and previous-period columns are filled only when their
                            // base is nonzero; e.g. a total of 1200 against a base of 1000 gives a
                            // difference of 200 and 20 percent.
                            if (oTree.LastYearData.LastYearCreditBase != decimal.Zero)
                            {
                                oLineData.CellData[INDEX_TOTAL_PY] = oTree.LastYearData.LastYearCreditBase;
                                oLineData.CellData[INDEX_AMT_PY] = dTotalPrev - oTree.LastYearData.LastYearCreditBase;
                                oLineData.CellData[INDEX_PERC_PY] = (dTotalPrev - oTree.LastYearData.LastYearCreditBase) / oTree.LastYearData.LastYearCreditBase * 100;
                            }
                            if (oTree.LastYearData.LastYearCreditTran != decimal.Zero)
                            {
                                oLineData.CellData[INDEX_TOTAL_PP] = oTree.LastYearData.LastYearCreditTran;
                                oLineData.CellData[INDEX_AMT_PP] = dTotalPrev - oTree.LastYearData.LastYearCreditTran;
                                oLineData.CellData[INDEX_PERC_PP] = (dTotalPrev - oTree.LastYearData.LastYearCreditTran) / oTree.LastYearData.LastYearCreditTran * 100;
                            }
                            oLineData.CellData[INDEX_PERC_ROW] = 100;
                            // The column share is measured against the total debit YTD on both the
                            // credit and debit sides.
                            oLineData.CellData[INDEX_PERC_COL] = (objAccountTotalData.DebitYTD != decimal.Zero ? oTree.CreditYTD / objAccountTotalData.DebitYTD * 100 : decimal.Zero);
                            // The current-period amount follows the same rule as the compare
                            // total: credit as a number, otherwise debit in parentheses, otherwise
                            // left null.
                            if (oTree.Credit != decimal.Zero)
                            {
                                oLineData.CellData[INDEX_CUR_PERIOD] = oTree.Credit;
                            }
                            else if (oTree.Debit != decimal.Zero)
                            {
                                oLineData.CellData[INDEX_CUR_PERIOD] = string.Format("({0})", oTree.Debit);
                            }
                            // Report 532 adds income and expense shares, against total credit YTD
                            // and total debit YTD. It also adds a comparison with last year's
                            // local YTD when that base is nonzero.
                            if (objRec.ReportId == 532)
                            {
                                oLineData.CellData[INDEX_PERC_INCOME] = objAccountTotalData.CreditYTD != decimal.Zero ? oTree.CreditYTD / objAccountTotalData.CreditYTD * 100 : decimal.Zero;
                                oLineData.CellData[INDEX_PERC_EXPENSES] = objAccountTotalData.DebitYTD != decimal.Zero ? oTree.CreditYTD / objAccountTotalData.DebitYTD * 100 : decimal.Zero;
                                if (oTree.LastYearData.LastYearCreditLocal != decimal.Zero)
                                {
                                    oLineData.CellData[INDEX_AMT_YTD] = oTree.LastYearData.LastYearCreditLocal;
                                    oLineData.CellData[INDEX_PERC_YTD] = (oTree.CreditYTD - oTree.LastYearData.LastYearCreditLocal) / oTree.LastYearData.LastYearCreditLocal * 100;
                                }
                            }
                        }
                        // The line is always built but only appended when the level pair set by
                        // the current branch's top-level row selects the credit side.
                        if (oCurrentLevel.ID == 1 && Convert.ToBoolean(oCurrentLevel.Value))
                        {
                            arrLineData.Add(oLineData);
                        }
                    }
                    else
                    {
                        // The debit side mirrors the credit side with debit and credit swapped,
                        // while the share columns keep the same denominators.
                        if (oTree.Level == 0)
                        {
                            oCurrentLevel.Value = (oTree.DebitYTD != decimal.Zero);
                        }
                        // Same tag block layout as the credit side, reading Debit, DebitOpBal and
                        // the last-year debit figures.
                        if (bIsPrimaryReport && oTree.TagValues != null)
                        {
                            for (iIndex = 0, iPos = 2; iIndex < oTree.TagValues.Length; iIndex++, iPos += FIXED_TAG_COLUMNS)
                            {
                                //tag based
                                oLineData.CellData[iPos] = oTree.TagValues[iIndex].Data.Debit;
                                dTagOpBal = iIndex > 0 ? oTree.TagValues[iIndex - 1].Data.DebitOpBal : oTree.TagValues[iIndex].Data.DebitOpBal;
                                if (dTagOpBal != 0)
                                {
                                    oLineData.CellData[iPos + 1] = dTagOpBal;
                                    oLineData.CellData[iPos + 2] = oTree.TagValues[iIndex].Data.Debit - dTagOpBal;
                                    oLineData.CellData[iPos + 3] = (oTree.TagValues[iIndex].Data.Debit - dTagOpBal) / dTagOpBal * 100;
                                }
                                dTagOpBal = iIndex > 0 ? oTree.TagValues[iIndex - 1].Data.Debit : oTree.LastYearData.LastYearDebitTran;
                                if (dTagOpBal != 0)
                                {
                                    oLineData.CellData[iPos + 4] = dTagOpBal;
                                    oLineData.CellData[iPos + 5] = oTree.TagValues[iIndex].Data.Debit - dTagOpBal;
                                    oLineData.CellData[iPos + 6] = (oTree.TagValues[iIndex].Data.Debit - dTagOpBal) / dTagOpBal * 100;
                                }
                                oLineData.CellData[iPos + 9] = dTagOpBal + oTree.LastYearData.LastYearDebitLocal;
                                dTagOpBal = oTree.DebitOpBal;
                                for (iTagIndex = 0; iTagIndex < iIndex; iTagIndex++)
                                {
                                    dTagOpBal += oTree.TagValues[iTagIndex].Data.Debit;
                                }
                                if (dTagOpBal != 0)
                                {
                                    oLineData.CellData[iPos + 7] = dTagOpBal;
                                    oLineData.CellData[iPos + 8] = (oTree.TagValues[iIndex].Data.Debit - dTagOpBal) / dTagOpBal * 100;
                                }
                                oLineData.CellData[iPos + 10] = 100;
                                oLineData.CellData[iPos + 11] = (objAccountTotalData.DebitYTD != decimal.Zero ? oTree.DebitYTD / objAccountTotalData.DebitYTD * 100 : decimal.Zero);
                                oLineData.CellData[iPos + 12] = (objAccountTotalData.CreditYTD != decimal.Zero ? oTree.TagValues[iIndex].Data.Debit / objAccountTotalData.CreditYTD * 100 : decimal.Zero);
                                oLineData.CellData[iPos + 13] = (objAccountTotalData.DebitYTD != decimal.Zero ? oTree.TagValues[iIndex].Data.Debit / objAccountTotalData.DebitYTD * 100 : decimal.Zero);
                            }
                            oLineData.CellData[iPos] = oTree.Debit;
                            if (oTree.LastYearData.LastYearDebitBase != decimal.Zero)
                            {
                                oLineData.CellData[iPos + 1] = oTree.LastYearData.LastYearDebitBase;
                                oLineData.CellData[iPos + 2] = oTree.Debit - oTree.LastYearData.LastYearDebitBase;
                                oLineData.CellData[iPos + 3] = (oTree.Debit - oTree.LastYearData.LastYearDebitBase) / oTree.LastYearData.LastYearDebitBase * 100;
                            }
                            if (oTree.LastYearData.LastYearDebitTran != decimal.Zero)
                            {
                                oLineData.CellData[iPos + 4] = oTree.LastYearData.LastYearDebitTran;
                                oLineData.CellData[iPos + 5] = oTree.Debit - oTree.LastYearData.LastYearDebitTran;
                                oLineData.CellData[iPos + 6] = (oTree.Debit - oTree.LastYearData.LastYearDebitTran) / oTree.LastYearData.LastYearDebitTran * 100;
                            }
                            oLineData.CellData[iPos + 9] = oTree.LastYearData.LastYearDebitTran + oTree.LastYearData.LastYearDebitLocal;
                            if (oTree.DebitYTD != decimal.Zero)
                            {
                                oLineData.CellData[iPos + 7] = oTree.DebitYTD;
                                oLineData.CellData[iPos + 8] = 100;
                            }
                            oLineData.CellData[iPos + 10] = 100;
                            oLineData.CellData[iPos + 11] = (objAccountTotalData.DebitYTD != decimal.Zero ? oTree.DebitYTD / objAccountTotalData.DebitYTD * 100 : decimal.Zero);
                            oLineData.CellData[iPos + 12] = (objAccountTotalData.CreditYTD != decimal.Zero ? oTree.DebitYTD / objAccountTotalData.CreditYTD * 100 : decimal.Zero);
                            oLineData.CellData[iPos + 13] = (objAccountTotalData.DebitYTD != decimal.Zero ? oTree.DebitYTD / objAccountTotalData.DebitYTD * 100 : decimal.Zero);
                        }
                        else
                        {
                            // Debit YTD is shown as a number, and credit YTD is shown in
                            // parentheses when only it is nonzero.
                            if (oTree.DebitYTD != decimal.Zero)
                            {
                                oLineData.CellData[INDEX_COMPARE_TOTAL] = dTotalPrev = oTree.DebitYTD;
                            }
                            else if (oTree.CreditYTD != decimal.Zero)
                            {
                                dTotalPrev = oTree.CreditYTD;
                                oLineData.CellData[INDEX_COMPARE_TOTAL] = string.Format("({0})", oTree.CreditYTD);
                            }
                            else
                            {
                                dTotalPrev = 0;
                            }
                            if (oTree.LastYearData.LastYearDebitBase != decimal.Zero)
                            {
                                oLineData.CellData[INDEX_TOTAL_PY] = oTree.LastYearData.LastYearDebitBase;
                                oLineData.CellData[INDEX_AMT_PY] = dTotalPrev - oTree.LastYearData.LastYearDebitBase;
                                oLineData.CellData[INDEX_PERC_PY] = (dTotalPrev - oTree.LastYearData.LastYearDebitBase) / oTree.LastYearData.LastYearDebitBase * 100;
                            }
                            if (oTree.LastYearData.LastYearDebitTran != decimal.Zero)
                            {
                                oLineData.CellData[INDEX_TOTAL_PP] = oTree.LastYearData.LastYearDebitTran;
                                oLineData.CellData[INDEX_AMT_PP] = dTotalPrev - oTree.LastYearData.LastYearDebitTran;
                                oLineData.CellData[INDEX_PERC_PP] = (dTotalPrev - oTree.LastYearData.LastYearDebitTran) / oTree.LastYearData.LastYearDebitTran * 100;
                            }
                            oLineData.CellData[INDEX_PERC_ROW] = 100;
                            oLineData.CellData[INDEX_PERC_COL] = (objAccountTotalData.DebitYTD != decimal.Zero ? oTree.DebitYTD / objAccountTotalData.DebitYTD * 100 : decimal.Zero);
                            if (oTree.Debit != decimal.Zero)
                            {
                                oLineData.CellData[INDEX_CUR_PERIOD] = oTree.Debit;
                            }
                            else if (oTree.Credit != decimal.Zero)
                            {
                                oLineData.CellData[INDEX_CUR_PERIOD] = string.Format("({0})", oTree.Credit);
                            }
                            if (objRec.ReportId == 532)
                            {
                                oLineData.CellData[INDEX_PERC_INCOME] = objAccountTotalData.CreditYTD != decimal.Zero ? oTree.DebitYTD / objAccountTotalData.CreditYTD * 100 : decimal.Zero;
                                oLineData.CellData[INDEX_PERC_EXPENSES] = objAccountTotalData.DebitYTD != decimal.Zero ? oTree.DebitYTD / objAccountTotalData.DebitYTD * 100 : decimal.Zero;
                                if (oTree.LastYearData.LastYearDebitLocal != decimal.Zero)
                                {
                                    oLineData.CellData[INDEX_AMT_YTD] = oTree.LastYearData.LastYearDebitLocal;
                                    oLineData.CellData[INDEX_PERC_YTD] = (oTree.DebitYTD - oTree.LastYearData.LastYearDebitLocal) / oTree.LastYearData.LastYearDebitLocal * 100;
                                }
                            }
                        }
                        // ID 0 selects the debit side for appending.
                        if (oCurrentLevel.ID == 0 && Convert.ToBoolean(oCurrentLevel.Value))
                        {
                            arrLineData.Add(oLineData);
                        }
                    }
                    // Extra values go after the STATIC_COMPARE_COLUMNS fixed columns. This runs
                    // after the line may already have been appended; LineData is a reference type,
                    // so the appended line still receives them.
                    if (oTree.ExtraValues != null)
                    {
                        for (iIndex = 0; iIndex < oTree.ExtraValues.Length; iIndex++)
                        {
                            oLineData.CellData[iIndex + STATIC_COMPARE_COLUMNS] = oTree.ExtraValues[iIndex];
                        }
                    }
                }
                // The page check runs after every row that reaches it, including rows too deep to
                // get a line. The extra increment is needed because break skips the loop header's
                // increment, so without it the next call would repeat this row.
                if (arrLineData.Count >= objRec.RowsPerPage)
                {
                    ++iCurrentRowIndex;
                    break;
                }
            }
            // True only when the loop ran off the end; after a break iRowIndex is still inside the
            // range, so the result is false. If the break came on the last row, the next call
            // starts at Count and returns true without adding rows.
            return iRowIndex >= arrTreeData.Count;
        }

        /// <summary>
        /// Sums the level 0 rows of one side into a grand-total line. It applies the same
        /// hidden-run and missing-last-year filters as the row builder, but not its format or
        /// level-pair filters, so every qualifying top-level account counts.
        /// </summary>
        LineData GetCompareTotalLine(Dictionary<int, FinalAccountTreeData> arrTreeData, int iLength, bool bDontShowGroupTotal, bool bDebitType)
        {
            int iRowIndex = 0;
            decimal[] arrTotal = null;
            FinalAccountTreeData oTree = null;
            ReportRowHeader oHeader = new ReportRowHeader();
            LineData oLineData = new LineData();

            // The accumulators share the line's column indexes, so iLength must exceed every index
            // used.
            arrTotal = new decimal[iLength];
            for (iRowIndex = 0; iRowIndex < arrTreeData.Count; iRowIndex++)
            {
                oTree = arrTreeData.ElementAt(iRowIndex).Value;
                if (oTree.HideInFinalReports && iRowIndex > 0 &&
                    arrTreeData.ElementAt(iRowIndex - 1).Value.HideInFinalReports)
                {
                    continue;
                }
                if (oTree.LastYearData == null)
                {
                    continue;
                }
                if (oTree.Level == 0)
                {
                    if (bDebitType)
                    {
                        if (oTree.DebitYTD != decimal.Zero)
                        {
                            arrTotal[INDEX_COMPARE_TOTAL] += oTree.DebitYTD;
                        }
                        arrTotal[INDEX_TOTAL_PY] += oTree.LastYearData.LastYearDebitBase;
                        // Differences accumulate row by row; because subtraction distributes over
                        // the sum, the result equals total YTD minus total base.
                        arrTotal[INDEX_AMT_PY] += oTree.DebitYTD - oTree.LastYearData.LastYearDebitBase;
                        arrTotal[INDEX_TOTAL_PP] += oTree.LastYearData.LastYearDebitTran;
                        arrTotal[INDEX_AMT_PP] += oTree.DebitYTD - oTree.LastYearData.LastYearDebitTran;
                        arrTotal[INDEX_CUR_PERIOD] += oTree.Debit;
                    }
                    else
                    {
                        if (oTree.CreditYTD != decimal.Zero)
                        {
                            arrTotal[INDEX_COMPARE_TOTAL] += oTree.CreditYTD;
                        }
                        arrTotal[INDEX_TOTAL_PY] += oTree.LastYearData.LastYearCreditBase;
                        arrTotal[INDEX_AMT_PY] += oTree.CreditYTD - oTree.LastYearData.LastYearCreditBase;
                        arrTotal[INDEX_TOTAL_PP] += oTree.LastYearData.LastYearCreditTran;
                        arrTotal[INDEX_AMT_PP] += oTree.CreditYTD - oTree.LastYearData.LastYearCreditTran;
                        arrTotal[INDEX_CUR_PERIOD] += oTree.Credit;
                    }
                }
            }
            oHeader.RowType = ReportRowType.GrandTotal;
            oLineData.CellData = new object[iLength];
            oLineData.CellData[INDEX_ID] = oHeader;
            oLineData.CellData[INDEX_PARTICULAR] = GRAND_TOTAL;
            oLineData.CellData[INDEX_COMPARE_TOTAL] = arrTotal[INDEX_COMPARE_TOTAL];
            // Percent change uses the summed totals, not an average of row percentages; e.g. YTD
            // 5000 against base 4000 gives 25. A zero base leaves the cells null.
            if (arrTotal[INDEX_TOTAL_PY] != decimal.Zero)
            {
                oLineData.CellData[INDEX_TOTAL_PY] = arrTotal[INDEX_TOTAL_PY];
                oLineData.CellData[INDEX_AMT_PY] = arrTotal[INDEX_AMT_PY];
                oLineData.CellData[INDEX_PERC_PY] = (arrTotal[INDEX_COMPARE_TOTAL] - arrTotal[INDEX_TOTAL_PY]) / arrTotal[INDEX_TOTAL_PY] * 100;
            }
            if (arrTotal[INDEX_TOTAL_PP] != decimal.Zero)
            {
                oLineData.CellData[INDEX_TOTAL_PP] = arrTotal[INDEX_TOTAL_PP];
                oLineData.CellData[INDEX_AMT_PP] = arrTotal[INDEX_AMT_PP];
                oLineData.CellData[INDEX_PERC_PP] = (arrTotal[INDEX_COMPARE_TOTAL] - arrTotal[INDEX_TOTAL_PP]) / arrTotal[INDEX_TOTAL_PP] * 100;
            }
            // The grand total is 100 percent of both its row and its column.
            oLineData.CellData[INDEX_PERC_ROW] = 100;
            oLineData.CellData[INDEX_PERC_COL] = 100;
            oLineData.CellData[INDEX_CUR_PERIOD] = arrTotal[INDEX_CUR_PERIOD];
            return oLineData;
        }

        /// <summary>
        /// Builds the profit or loss line from the YTD and current-period differences. Each
        /// difference is rounded to m_iDecimalInCurrency places, its sign picks the label, and then
        /// it is made positive. A nonzero current-period difference overrides the label and loss
        /// flag set from YTD. E.g. YTD -250.004 and period 0 with two decimals give a loss label
        /// and 250.00 before updateLossAmount.
        /// </summary>
        LineData GetCompareProfitLossLine(decimal dDiffAmountYTD, uint iReportId, int iLength, FinalAccountTreeData objAccountTotalData, bool bUseNonProfitTerm, decimal dDiffAmount)
        {
            ReportRowHeader oHeader = new ReportRowHeader();
            LineData oLineData = new LineData();
            bool bLoss = false;

            oLineData.CellData = new object[iLength];
            // If both rounded differences are zero, the label stays null and bLoss stays false.
            dDiffAmountYTD = FConvert.RoundOff(dDiffAmountYTD, m_iDecimalInCurrency, RoundingType.Nearest);
            if (dDiffAmountYTD != decimal.Zero)
            {
                bLoss = dDiffAmountYTD < decimal.Zero;
                // bLoss goes by ref, so whatever value GetLossProfitString leaves in it drives the
                // font and amounts below.
                oLineData.CellData[INDEX_PARTICULAR] = GetLossProfitString(iReportId, ref bLoss, bUseNonProfitTerm);
            }
            if (dDiffAmountYTD < decimal.Zero)
            {
                dDiffAmountYTD *= decimal.MinusOne;
            }
            dDiffAmount = FConvert.RoundOff(dDiffAmount, m_iDecimalInCurrency, RoundingType.Nearest);
            if (dDiffAmount != decimal.Zero)
            {
                bLoss = dDiffAmount < decimal.Zero;
                oLineData.CellData[INDEX_PARTICULAR] = GetLossProfitString(iReportId, ref bLoss, bUseNonProfitTerm);
            }
            if (dDiffAmount < decimal.Zero)
            {
                dDiffAmount *= decimal.MinusOne;
            }
            oHeader.Font = GetProfitLossFont(bLoss);
            oHeader.RowType = ReportRowType.ProfitLoss;
            oLineData.CellData[INDEX_ID] = oHeader;
            oLineData.CellData[INDEX_COMPARE_TOTAL] = updateLossAmount(dDiffAmountYTD, bLoss);
            oLineData.CellData[INDEX_CUR_PERIOD] = updateLossAmount(dDiffAmount, bLoss);
            // The previous-year and previous-period cells sum the totals row's last-year debit and
            // credit figures. They stay null when that row has no last-year data.
            if (objAccountTotalData.LastYearData != null)
            {
                oLineData.CellData[INDEX_TOTAL_PY] = updateLossAmount(objAccountTotalData.LastYearData.LastYearDebitBase + objAccountTotalData.LastYearData.LastYearCreditBase, bLoss);
                oLineData.CellData[INDEX_TOTAL_PP] = updateLossAmount(objAccountTotalData.LastYearData.LastYearDebitTran + objAccountTotalData.LastYearData.LastYearCreditTran, bLoss);
            }
            return oLineData;
        }

        /// <summary>
        /// Computes the comparison date ranges as ints, using the calendar type's Date conversions.
        /// It acts only when the compare type read from input 1 is above 3 and the report has a
        /// starting date; otherwise no ref argument is assigned. Within that branch the
        /// previous-year dates are the report dates less one year. The previous period either comes
        /// from CompareData or is derived from the date option.
        /// </summary>
        public void getComparePeriods(RepRecord objRec, CalendarType oCalType, int iAccountingDate, ref int iStartDatePP, ref int iEndDatePP,
            ref int iStartDatePY, ref int iEndDatePY, ref int iStartDateYTD, ref int iStartDatePYYTD)
        {
            double dDays = 0;
            int iMonth = 0;
            int iLastDay = 0;
            int iCompareType = Convert.ToInt32(FConvert.GetInputValue(objRec.Inputs, 1));
            DateTime dtDate;

            if (iCompareType > 3 && objRec.StartingDate > 0)
            {
                // An explicit compare start date is used directly as the previous period's start.
                if (objRec.CompareData != null && objRec.CompareData.StartDate > 0)
                {
                    dtDate = new Date(oCalType).IntToDate(objRec.StartingDate);
                    iStartDatePY = Date.DateToInt(dtDate.AddYears(-1));
                    dtDate = new Date(oCalType).IntToDate(objRec.CompareData.StartDate);
                }
                else
                {
                    dtDate = new Date(oCalType).IntToDate(objRec.StartingDate);
                    iStartDatePY = Date.DateToInt(dtDate.AddYears(-1));
                    // Report 532 with compare type 5 takes the start three months before the
                    // report start.
                    if (objRec.ReportId == 532 && iCompareType == 5)
                    {
                        dtDate = dtDate.AddMonths(-3);
                    }
                    else
                    {
                        // Without a compare date, the report start is shifted back by the date
                        // option: a month, a week, a day, a year or a quarter.
                        switch (objRec.DateOption)
                        {
                            case DateOptions.ForThisMonth:
                            case DateOptions.ForLastMonth:
                                dtDate = dtDate.AddMonths(-1);
                                break;
                            case DateOptions.ForThisWeek:
                            case DateOptions.ForLastWeek:
                                dtDate = dtDate.AddDays(-7);
                                break;
                            case DateOptions.ForToday:
                            case DateOptions.Yesterday:
                                dtDate = dtDate.AddDays(-1);
                                break;
                            case DateOptions.ForThisYear:
                            case DateOptions.LastYear:
                                dtDate = dtDate.AddYears(-1);
                                break;
                            case DateOptions.CurrentQuarter:
                            case DateOptions.PreviousQuarter:
                                // Snaps to the first month of the quarter and steps back one
                                // quarter; e.g. month 5 gives month 4 day 1, then month 1 day 1.
                                iMonth = (dtDate.Month >= 4 && dtDate.Month <= 6) ? 4 :
                                         (dtDate.Month >= 6 && dtDate.Month <= 9) ? 7 :
                                         (dtDate.Month >= 9 && dtDate.Month <= 12) ? 10 :
                                         (dtDate.Month >= 1 && dtDate.Month <= 3) ? 1 : dtDate.Month;
                                dtDate = new DateTime(dtDate.Year, iMonth, 1);
                                dtDate = dtDate.AddMonths(-3);
                                break;
                            default:
                                // The default keeps the period length, using the inclusive day
                                // count of the report range. E.g. days 10 to 19 of a month give
                                // 10, so the previous period starts 10 days earlier, on the last
                                // day of the previous month.
                                dDays = (new Date(oCalType).IntToDate(objRec.EndingDate) - dtDate).TotalDays + 1;
                                dtDate = dtDate.AddDays(-dDays);
                                break;
                        }
                    }
                }
                iStartDatePP = Date.DateToInt(dtDate);

                // The explicit compare end date is used only when it is not before the compare
                // start date.
                if (objRec.CompareData != null && objRec.CompareData.EndDate >= objRec.CompareData.StartDate)
                {
                    dtDate = new Date(oCalType).IntToDate(objRec.EndingDate);
                    iEndDatePY = Date.DateToInt(dtDate.AddYears(-1));
                    dtDate = new Date(oCalType).IntToDate(objRec.CompareData.EndDate);
                }
                else
                {
                    if (objRec.ReportId == 532 && iCompareType == 5)
                    {
                        // For report 532 with compare type 5 the previous period ends on the day
                        // before the report starts.
                        iEndDatePY = Date.DateToInt(new Date(oCalType).IntToDate(objRec.EndingDate).AddYears(-1));
                        dtDate = new Date(oCalType).IntToDate(objRec.StartingDate);
                        dtDate = dtDate.AddDays(-1);
                    }
                    else
                    {
                        dtDate = new Date(oCalType).IntToDate(objRec.EndingDate);
                        iEndDatePY = Date.DateToInt(dtDate.AddYears(-1));
                        switch (objRec.DateOption)
                        {
                            case DateOptions.ForThisMonth:
                            case DateOptions.ForLastMonth:
                                dtDate = dtDate.AddMonths(-1);
                                // Month options move the end back one month, then to that month's
                                // last day if the result falls earlier. E.g. an end on day 28 of a
                                // 28-day month becomes day 31 of the 31-day month before it.
                                iLastDay = new Date(dtDate.Year, dtDate.Month, dtDate.Day, oCalType).LastDayOfMonth();
                                if (iLastDay > dtDate.Day)
                                {
                                    dtDate = new DateTime(dtDate.Year, dtDate.Month, iLastDay);
                                }
                                break;
                            case DateOptions.ForThisWeek:
                            case DateOptions.ForLastWeek:
                                dtDate = dtDate.AddDays(-7);
                                break;
                            case DateOptions.ForToday:
                            case DateOptions.Yesterday:
                                dtDate = dtDate.AddDays(-1);
                                break;
                            case DateOptions.ForThisYear:
                            case DateOptions.LastYear:
                                dtDate = dtDate.AddYears(-1);
                                break;
                            case DateOptions.CurrentQuarter:
                            case DateOptions.PreviousQuarter:
                                // Snaps to the quarter's last month and day, steps back a quarter,
                                // and snaps to month end again. E.g. month 5 gives day 30 of month
                                // 6, then day 30 of month 3, then day 31.
                                iMonth = (dtDate.Month >= 4 && dtDate.Month <= 6) ? 6 :
                                         (dtDate.Month >= 6 && dtDate.Month <= 9) ? 9 :
                                         (dtDate.Month >= 9 && dtDate.Month <= 12) ? 12 :
                                         (dtDate.Month >= 1 && dtDate.Month <= 3) ? 3 : dtDate.Month;
                                dtDate = new DateTime(dtDate.Year, iMonth, new Date(dtDate.Year, iMonth, dtDate.Day, oCalType).LastDayOfMonth());
                                dtDate = dtDate.AddMonths(-3);
                                iLastDay = new Date(dtDate.Year, dtDate.Month, dtDate.Day, oCalType).LastDayOfMonth();
                                if (iLastDay > dtDate.Day)
                                {
                                    dtDate = new DateTime(dtDate.Year, dtDate.Month, iLastDay);
                                }
                                break;
                            default:
                                // Reuses the day count from the start calculation's default case,
                                // so the end moves back by the same length as the start; e.g. end
                                // day 19 less 10 gives day 9.
                                dtDate = dtDate.AddDays(-dDays);
                                break;
                        }
                    }
                }
                iEndDatePP = Date.DateToInt(dtDate);

                // The year-to-date start depends on today's month, not the report dates. From
                // month 4 on it is the accounting date's month and day in today's year; before
                // month 4 it is the accounting date as passed.
                dtDate = (DateTime)new Date(oCalType).GetToday(oCalType);
                Date oAccountingDate = new Date(iAccountingDate, oCalType);
                if (dtDate.Month >= 4)
                {
                    iStartDateYTD = new Date(dtDate.Year, oAccountingDate.Month, oAccountingDate.Day, oCalType).Value;
                }
                else
                {
                    iStartDateYTD = iAccountingDate;
                }
            }
        }

        /// <summary>
        /// Stores the level and group flag on an existing header by serializing a ReportTreeInfo
        /// into its Image bytes, and returns the same header object.
        /// </summary>
        ReportRowHeader UpdateReportHeaderData(int iMasterId, int iLevel, bool bGroup, ReportRowHeader oHeader)
        {
            ReportTreeInfo oTreeInfo = new ReportTreeInfo();
            oTreeInfo.GroupLevel = iLevel;
            oTreeInfo.IsGroup = bGroup;
            oHeader.Image = FConvert.ObjectToByteArray(oTreeInfo);
            return oHeader;
        }

        /// <summary>
        /// Builds a new Normal row header with the given id, and puts the level and group flag in
        /// TreeData rather than in Image bytes as UpdateReportHeaderData does.
        /// </summary>
        ReportRowHeader GetReportHeaderData(int iMasterId, int iLevel, bool bGroup)
        {
            ReportRowHeader oHeader = null;
            oHeader = new ReportRowHeader();
            oHeader.Id = iMasterId;
            oHeader.TreeData = new ReportTreeInfo();
            oHeader.TreeData.GroupLevel = iLevel;
            oHeader.TreeData.IsGroup = bGroup;
            oHeader.RowType = ReportRowType.Normal;
            return oHeader;
        }
    }
}
