/*
 * Lays out pages of final-account report lines for balance sheet, trial balance and profit and
 * loss style reports, in a US standard layout and a comparison layout. Each Arrange method is
 * called once per page: the ref arguments bCreditAccount, iCurrentRowIndex, bEndOfFile and
 * oCurrentLevel carry the position from one call to the next. A report runs through the first
 * side's rows, that side's total, the second side's rows, and finally a profit or loss line and
 * the closing total. The Get helpers walk the account tree dictionary by position and build rows,
 * side totals, subtotals and the profit or loss row as LineData cell arrays of one shared length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Focus.Common.DataStructs;
using System.Collections;

namespace Focus.RD.DataStructs
{
    public partial class RDConversion
    {
        /// <summary>
        /// Builds one page of the US standard layout and returns it. The caller must pass the same
        /// ref variables back on every call until bEndOfFile comes back true. It processes one
        /// side, or both sides when the first finishes with room left on the page.
        /// </summary>
        private LineData[] ArrangeUSStandardFormat(RepRecord objRec, Dictionary<int, FinalAccountTreeData> arrTreeData, FinalAccountTreeData objAccountTotalData,
            bool bBudgetReport, ref bool bCreditAccount, ref int iCurrentRowIndex, ref bool bEndOfFile, int iGroupLevel,
            bool bDontShowGroupTotal, IdNamePair[] arrMasters, FieldData[] arrExtraField, ref IdValuePair oCurrentLevel, bool bUseNonProfitTerm, bool bPnLBasedOnDrCr)
        {
            bool bIsFulfilled = false;
            const decimal dZero = decimal.Zero;
            decimal dProfitOrLoss;
            dProfitOrLoss = dZero;
            int iTotalIndex;
            // This is the length of every cell array on the page: three fixed cells, then the
            // extra fields, plus the period columns added below. For example, Monthly with two
            // extra fields gives 3 + 2 + 12 = 17.
            iTotalIndex = 3 + (arrExtraField != null && arrExtraField.Length != 0 ? arrExtraField.Length : 0);
            int iFormatType = Convert.ToInt32(FConvert.GetInputValue(objRec.Inputs, RepRecField.ColumnType));
            // For balance sheet and trial balance reports the side flag is inverted, so the side
            // printed first is the opposite of the one bCreditAccount names. Every later side
            // choice in this method is taken from these values.
            bool bInvertedSides = objRec.ReportId == ReportIds.BalanceSheet || objRec.ReportId == ReportIds.TrialBalance || objRec.ReportId == ReportIds.TrialBalanceDrCr;
            bool bCurrentReportType = bInvertedSides ? !bCreditAccount : bCreditAccount;
            List<LineData> arrLineData = new List<LineData>();

            switch ((FinalReportColumnType)iFormatType)
            {
                case FinalReportColumnType.Monthly:
                    iTotalIndex += 12;
                    break;
                case FinalReportColumnType.Quarterly:
                    iTotalIndex += 4;
                    break;
                case FinalReportColumnType.Tagwise:
                case FinalReportColumnType.Yearly:
                    if (arrMasters != null && arrMasters.Length != 0)
                    {
                        iTotalIndex += arrMasters.Length;
                    }
                    break;
            }

            // Runs only at the very start of the report. oCurrentLevel.ID marks the active side
            // for GetUSStdDebitOrCreditData (1 is checked on the credit branch, 0 on the debit
            // branch), so it must match bCurrentReportType.
            if (!bCreditAccount && iCurrentRowIndex == 0)
            {
                oCurrentLevel.ID = bCurrentReportType? 1 : 0;
                oCurrentLevel.Value = false;
            }

            // This returns true only when every tree row has been walked for this side. On false
            // the page is full, and iCurrentRowIndex already points at the row where the next call
            // resumes.
            bIsFulfilled = GetUSStdDebitOrCreditData(ref iCurrentRowIndex, objRec, bCurrentReportType, arrTreeData,
                                                     ref arrLineData, iGroupLevel, objAccountTotalData, arrExtraField,
                                                     iTotalIndex, iFormatType, bDontShowGroupTotal, ref oCurrentLevel);
            if (bIsFulfilled)
            {
                // The first side finished on this page, so the second side starts here from row 0,
                // with the level ID switched to it.
                if (!bCreditAccount)
                {
                    iCurrentRowIndex = 0;
                    oCurrentLevel.ID = bCurrentReportType? 0 : 1;
                    oCurrentLevel.Value = false;

                    // As written, the credit amounts count only when bCurrentReportType is true,
                    // while a nonzero debit amount always adds the first side's total.
                    if ((bCurrentReportType &&
                        (objAccountTotalData.Credit != dZero ||
                        objAccountTotalData.CreditYTD != dZero)) ||
                        objAccountTotalData.Debit != dZero ||
                        objAccountTotalData.DebitYTD != dZero)
                    {
                        // Profit and loss reports force the flag on, whatever the caller passed.
                        bDontShowGroupTotal = (objRec.ReportId == ReportIds.ProfitAndLoss ||
                                               objRec.ReportId == ReportIds.ProfitAndLossDrCr) || bDontShowGroupTotal;

                        // The first side's total sums debit amounts when bCurrentReportType is
                        // false and credit amounts otherwise.
                        arrLineData.Add(GetUSStdTotalLine(arrTreeData, iTotalIndex, bDontShowGroupTotal, !bCurrentReportType));
                    }

                    // When the page is already full, bCreditAccount stays false. The toggle below
                    // then makes the next call start the second side at row 0.
                    if (arrLineData.Count < objRec.RowsPerPage)
                    {
                        bCreditAccount = GetUSStdDebitOrCreditData(ref iCurrentRowIndex, objRec, !bCurrentReportType, arrTreeData,
                            ref arrLineData, iGroupLevel, objAccountTotalData, arrExtraField,
                            iTotalIndex, iFormatType, bDontShowGroupTotal, ref oCurrentLevel);
                    }
                }

                // Traces: second side finished here gives end true and resets bCreditAccount to
                // false. Second side unfinished gives end false and bCreditAccount true, so the
                // next call continues it. A call that started on the second side and finished
                // gives end true.
                bEndOfFile = bCreditAccount;
                bCreditAccount = !bCreditAccount;

                if (bEndOfFile)
                {
                    if (bPnLBasedOnDrCr)
                    {
                        // The profit or loss is the sum of the debit and credit totals, taken from
                        // period figures when bPnLBasedOnDrCr is set and from YTD figures
                        // otherwise. It is rounded to the currency's decimals before the zero
                        // test.
                        dProfitOrLoss = objAccountTotalData.Debit + objAccountTotalData.Credit;
                    }
                    else
                    {
                        dProfitOrLoss = objAccountTotalData.DebitYTD + objAccountTotalData.CreditYTD;
                    }
                    dProfitOrLoss = FConvert.RoundOff(dProfitOrLoss, m_iDecimalInCurrency, RoundingType.Nearest);

                    // Only ProfitAndLoss is excluded; ProfitAndLossDrCr still gets the line.
                    if (dProfitOrLoss != dZero && !(objRec.ReportId == ReportIds.ProfitAndLoss))
                    {
                        arrLineData.Add(GetUSStdProfitLossLine(dProfitOrLoss, objRec.ReportId, iTotalIndex, objAccountTotalData, bUseNonProfitTerm, bPnLBasedOnDrCr));

                        // The adjustment brings the period Debit plus Credit to zero. For example,
                        // Debit 100 and Credit -80 give 20, and Debit becomes 80. Debit 80 and
                        // Credit -100 give -20, and Credit becomes -80.
                        if (dProfitOrLoss > dZero)
                        {
                            objAccountTotalData.Debit += dProfitOrLoss * (decimal)-1;
                        }
                        else
                        {
                            objAccountTotalData.Credit += dProfitOrLoss * (decimal)-1;
                        }
                    }

                    // This test runs after the adjustment above, so it sees the changed Credit.
                    if (objAccountTotalData.Credit != dZero || objAccountTotalData.CreditYTD != dZero)
                    {
                        bDontShowGroupTotal = (objRec.ReportId == ReportIds.ProfitAndLoss ||
                                               objRec.ReportId == ReportIds.ProfitAndLossDrCr) || bDontShowGroupTotal;

                        // The closing total is the second side's: the debit side for the inverted
                        // report types, whose first side is the credit one, on whatever page it ends.
                        arrLineData.Add(GetUSStdTotalLine(arrTreeData, iTotalIndex, bDontShowGroupTotal, bInvertedSides));
                    }

                    // The level state is reset once the report is finished.
                    oCurrentLevel.ID = 0;
                    oCurrentLevel.Value = false;
                }
            }
            return arrLineData.ToArray();
        }

        /// <summary>
        /// Appends one side's rows to arrLineData, starting at iCurrentRowIndex, and returns
        /// whether the tree was walked to the end. bCreditAccount chooses the side. oCurrentLevel
        /// is both read and written: level-0 rows set Value, and a row is emitted only when ID
        /// matches this side and Value is true.
        /// </summary>
        private bool GetUSStdDebitOrCreditData(ref int iCurrentRowIndex, RepRecord objRec, bool bCreditAccount,
            Dictionary<int, FinalAccountTreeData> arrTreeData, ref List<LineData> arrLineData, int iGroupLevel,
            FinalAccountTreeData objAccountTotalData, FieldData[] arrExtraField, int iLength, int iFormatType,
            bool bDontShowGroupTotal, ref IdValuePair oCurrentLevel)
        {
            int i = 0, j = 0;
            // The extra-field values start where the period columns end. For example, with iLength
            // 17 and two extra fields they go into cells 15 and 16.
            int iDataStartIndex = iLength - (arrExtraField != null ? arrExtraField.Length : 0);
            LineData objLineData = null;
            FinalAccountTreeData objTreeData = null;
            IdValuePair oLastAccount = null;
            Stack<IdNamePair> oStack = null;
            bool bIsGreaterOrLess = false;
            // With subtotals on, the page-size limit below is never applied, so the whole side is
            // emitted in one call.
            bool bSubTotalDesired = FConvert.GetInputValue(objRec.Inputs, RepRecField.AddSubTotals) > 0;
            
            if(bSubTotalDesired)
                oStack = new Stack<IdNamePair>();

            // j and iCurrentRowIndex move together. Skipped rows therefore still advance the
            // resume point.
            for (j = iCurrentRowIndex; j < arrTreeData.Count; ++j, ++iCurrentRowIndex)
            {
                objTreeData = arrTreeData.ElementAt(j).Value;
                // In a run of consecutive hidden rows, only the first is looked at; the rest are
                // skipped.
                if (objTreeData.HideInFinalReports && j > 0 && arrTreeData.ElementAt(j - 1).Value.HideInFinalReports)
                {
                    continue;
                }
                if (!IsNonZeroData(objTreeData, 3))
                {
                    continue;
                }
                // Only rows above the group level produce lines. Deeper rows still reach the
                // page-full check below.
                if (objTreeData.Level < iGroupLevel)
                {
                    objLineData = new LineData();
                    objLineData.CellData = new object[iLength];
                    objLineData.CellData[INDEX_ID] = GetReportHeaderData(objTreeData); 
                    objLineData.CellData[INDEX_PARTICULAR] = objTreeData.AccountName;

                    switch ((FinalReportColumnType)iFormatType)
                    {
                        case FinalReportColumnType.Monthly:
                        case FinalReportColumnType.Tagwise:
                        case FinalReportColumnType.Quarterly:
                        case FinalReportColumnType.Yearly:

                            // Period values fill the cells from index 3 in tag order, each as
                            // CreditYTD + DebitYTD.
                            if (objTreeData.TagValues != null)
                            {
                                decimal previousValue=0;
                                for (i = 0; i < objTreeData.TagValues.Length; ++i)
                                {
                                    // For Tagwise, a zero after a nonzero value repeats the last
                                    // nonzero value. Tags 50, 0, 30 give 50, 50, 30. A leading
                                    // zero stays 0 because previousValue starts at zero.
                                    if (iFormatType == (int)FinalReportColumnType.Tagwise && previousValue != decimal.Zero)
                                        if (objTreeData.TagValues[i].Data.CreditYTD + objTreeData.TagValues[i].Data.DebitYTD == decimal.Zero)
                                        {
                                            objLineData.CellData[i + 3] = previousValue;
                                            continue;
                                        }

                                    objLineData.CellData[i + 3] = objTreeData.TagValues[i].Data.CreditYTD + objTreeData.TagValues[i].Data.DebitYTD;
                                    previousValue = objTreeData.TagValues[i].Data.CreditYTD + objTreeData.TagValues[i].Data.DebitYTD;
                                }
                            }
                            break;
                    }

                    // The compare total shows this side's YTD amount and falls back to the other
                    // side's amount when that is zero. A level-0 row records in Value whether it
                    // has an amount on this side, and its descendants inherit that until the next
                    // level-0 row.
                    if (bCreditAccount)
                    {
                        if (objTreeData.Level == 0)
                            oCurrentLevel.Value = (objTreeData.CreditYTD != decimal.Zero);
                        objLineData.CellData[INDEX_COMPARE_TOTAL] = (objTreeData.CreditYTD != decimal.Zero)
                                                                        ? objTreeData.CreditYTD
                                                                        : objTreeData.DebitYTD;
                        if(oCurrentLevel.ID == 1 && Convert.ToBoolean(oCurrentLevel.Value))
                        {
                            bIsGreaterOrLess = true;
                        }
                    }
                    else
                    {
                        if (objTreeData.Level == 0)
                            oCurrentLevel.Value = (objTreeData.DebitYTD != decimal.Zero);
                        objLineData.CellData[INDEX_COMPARE_TOTAL] = (objTreeData.DebitYTD != decimal.Zero)
                                                                        ? objTreeData.DebitYTD
                                                                        : objTreeData.CreditYTD;
                        if (oCurrentLevel.ID == 0 && Convert.ToBoolean(oCurrentLevel.Value))
                        {
                            bIsGreaterOrLess = true;
                        }
                    }

                    // The extra values are copied from iDataStartIndex onward.
                    if (objTreeData.ExtraValues != null && iDataStartIndex > 1)
                    {
                        for (i = 0; i < objTreeData.ExtraValues.Length; ++i)
                        {
                            objLineData.CellData[i + iDataStartIndex] = objTreeData.ExtraValues[i];
                        }
                    }

                    // Subtotal bookkeeping happens only for rows that will be emitted, so
                    // oLastAccount is always the last emitted row.
                    if (bSubTotalDesired && bIsGreaterOrLess)
                    {
                        // Moving back up the tree closes one group per level climbed. For example,
                        // last level 2 and current level 0 pops two subtotals.
                        if (oLastAccount != null && objTreeData.Level < oLastAccount.ID && oStack.Count > 0)
                        {
                            for (i = objTreeData.Level; i < oLastAccount.ID; ++i)
                                arrLineData.Add(GetUSStdSubTotalLine(iLength, oStack.Pop()));
                        }
                    
                        if (objTreeData.IsGroup)
                        {
                            // The group row's own cell array is pushed. Its subtotal later copies
                            // those same cells.
                            oStack.Push(new IdNamePair(objTreeData.Level,
                                                       objTreeData.AccountName,
                                                       objLineData.CellData));
                        }
                        oLastAccount = new IdValuePair(objTreeData.Level, objTreeData.IsGroup);
                    }

                    if (bIsGreaterOrLess)
                    {
                        arrLineData.Add(objLineData);
                    }

                    bIsGreaterOrLess = false;
                }

                // Page break: the for increment is skipped by break, so iCurrentRowIndex is
                // advanced by hand so that the next call starts after this row.
                if (!bSubTotalDesired)
                {
                    if (arrLineData.Count >= objRec.RowsPerPage)
                    {
                        ++iCurrentRowIndex;
                        break;
                    }
                }
            }

            // Groups still open at the end of the side are closed innermost first.
            if (bSubTotalDesired)
            {
                while (oStack.Count > 0)
                {
                    arrLineData.Add(GetUSStdSubTotalLine(iLength, oStack.Pop()));
                }
            }

            // If the page fills exactly on the last row, this returns false. The next call starts
            // at Count, emits nothing and returns true.
            return j >= arrTreeData.Count;
        }

        /// <summary>
        /// Builds a side's total row. It sums only level-0 rows, DebitYTD when bDebitType is set
        /// and CreditYTD otherwise, into the compare total and per-tag cells, skipping hidden rows
        /// the same way the row walk does.
        /// </summary>
        private LineData GetUSStdTotalLine(Dictionary<int, FinalAccountTreeData> arrTreeData, int iLength, bool bDontShowGroupTotal, bool bDebitType)
        {

            int i = 0;
            decimal[] arrTotalData = null;
            FinalAccountTreeData objTreeData = null;
            ReportRowHeader objRowHeader = new ReportRowHeader();
            LineData objLineData = new LineData();
            
            arrTotalData = new decimal[iLength];

            for (i = 0; i < arrTreeData.Count; ++i)
            {
                objTreeData = arrTreeData.ElementAt(i).Value;
                if (objTreeData.HideInFinalReports && i > 0 && arrTreeData.ElementAt(i-1).Value.HideInFinalReports)
                {
                    continue;
                }
                if (objTreeData.Level == 0)
                {
                    if(bDebitType)
                        arrTotalData[INDEX_COMPARE_TOTAL] += objTreeData.DebitYTD;
                    else
                        arrTotalData[INDEX_COMPARE_TOTAL] += objTreeData.CreditYTD;

                    if (objTreeData.TagValues != null)
                    {
                        for (int j = 0; j < objTreeData.TagValues.Length; ++j)
                        {
                            // Tag totals line up with the row cells from index 3, as in
                            // GetUSStdDebitOrCreditData.
                            arrTotalData[j + 3] += bDebitType? objTreeData.TagValues[j].Data.DebitYTD : objTreeData.TagValues[j].Data.CreditYTD;
                        }
                    }
                }
            }

            objRowHeader.RowType = ReportRowType.Task2;
            objLineData.CellData = new object[iLength];
            objLineData.CellData[INDEX_ID] = objRowHeader;
            objLineData.CellData[INDEX_PARTICULAR] = TOTAL;
            objLineData.CellData[INDEX_COMPARE_TOTAL] = arrTotalData[INDEX_COMPARE_TOTAL];

            // Cells from 3 onward are copied from the sums, so unfilled positions show zero rather
            // than blank.
            for (i = 3; i < arrTotalData.Length; ++i)
            {
                objLineData.CellData[i] = arrTotalData[i];
            }

            return objLineData;
        }

        /// <summary>
        /// Builds the profit or loss row. The main amount is shown as an absolute value with a
        /// profit or loss label, and each tag column gets its own rounded Debit plus Credit sum.
        /// </summary>
        private LineData GetUSStdProfitLossLine(decimal dAmount, uint iReportId, int iLength, FinalAccountTreeData objAccountTotalData, bool bUseNonProfitTerm, bool bPnLBasedOnDrCr)
        {
            ReportRowHeader objReportRowHeader = new ReportRowHeader();
            LineData objLineData = new LineData();
            bool bIsLoss = false;
            objLineData = new LineData();
            objLineData.CellData = new object[iLength];

            dAmount = FConvert.RoundOff(dAmount, m_iDecimalInCurrency, RoundingType.Nearest);
            if (dAmount != decimal.Zero)
            {
                bIsLoss = dAmount < decimal.Zero;
                // bIsLoss is passed by ref, so GetLossProfitString may change it. The font below
                // follows the final value. A zero amount leaves the label cell empty.
                objLineData.CellData[INDEX_PARTICULAR] = GetLossProfitString(iReportId,
                                                                             ref bIsLoss,
                                                                             bUseNonProfitTerm);
            }

            // Only the main amount is made positive. Tag amounts below keep their sign.
            if (dAmount < decimal.Zero)
            {
                dAmount = dAmount*-1;
            }

            objReportRowHeader.Font = GetProfitLossFont(bIsLoss);
            objReportRowHeader.RowType = ReportRowType.Task2;
            objLineData.CellData[INDEX_ID] = objReportRowHeader;
            objLineData.CellData[INDEX_COMPARE_TOTAL] = dAmount;

            // The tag columns start right after the compare total. A tag whose rounded sum is zero
            // leaves its cell null, which shows blank.
            if (objAccountTotalData.TagValues != null)
            {
                int iPosition = 0, i = (INDEX_COMPARE_TOTAL + 1);
                for (iPosition = 0, i = (INDEX_COMPARE_TOTAL + 1); i < objLineData.CellData.Length && iPosition < objAccountTotalData.TagValues.Length; iPosition++, i++)
                {
                    if (bPnLBasedOnDrCr)
                    {
                        dAmount = objAccountTotalData.TagValues[iPosition].Data.Debit + objAccountTotalData.TagValues[iPosition].Data.Credit;
                    }
                    else
                    {
                        dAmount = objAccountTotalData.TagValues[iPosition].Data.DebitYTD + objAccountTotalData.TagValues[iPosition].Data.CreditYTD;
                    }
                    dAmount = FConvert.RoundOff(dAmount, m_iDecimalInCurrency, RoundingType.Nearest);

                    if (dAmount != decimal.Zero)
                    {
                        objLineData.CellData[i] = dAmount;
                    }
                }
            }

            return objLineData;
        }

		/// <summary>
		/// Builds a group's subtotal row, with the group level in the header and the label "Total"
		/// plus the group name. Its amounts are copied from the group row's own cells, bounded by
		/// both array lengths.
		/// </summary>
		private LineData GetUSStdSubTotalLine(int iLength, IdNamePair oData)
        {
            ReportRowHeader objReportRowHeader = new ReportRowHeader();
            ReportRowHeader objRowHeader = objReportRowHeader;
            FontClass objOfFont = FConvert.GetDefaultFont();
            LineData objData;
            objRowHeader.TreeData = new ReportTreeInfo {GroupLevel = oData.ID};
            objOfFont.Foreground = unchecked ((int)0xFF0000FF);
            objReportRowHeader.Font = objOfFont;
            objReportRowHeader.RowType = ReportRowType.Task2;

            LineData objLineData;
            objData = new LineData();
            objData.CellData = new object[iLength];
            objData.CellData[INDEX_ID] = objReportRowHeader;
            objData.CellData[INDEX_PARTICULAR] = string.Format("Total {0}", oData.Name);
            objLineData = objData;
            // Tag holds the cell array pushed for the group in GetUSStdDebitOrCreditData.
            object[] arrData =(object[])(oData.Tag);
            for (int i = (INDEX_PARTICULAR + 1); i < iLength && i < arrData.Length; ++i)
            {
                objLineData.CellData[i] = arrData[i];
            }
            return objLineData;
        }

        /// <summary>
        /// Builds one page of the comparison layout with the same two-side paging as
        /// ArrangeUSStandardFormat. The sides are not inverted here: debit is always first (level
        /// ID 0), then credit (ID 1).
        /// </summary>
        private LineData[] ArrangeComparisionFormat(RepRecord objRec, Dictionary<int, FinalAccountTreeData> arrTreeData, FinalAccountTreeData objAccountTotalData,
            bool bBudgetReport, ref bool bCreditAccount, ref int iCurrentRowIndex, ref bool bEndOfFile, int iGroupLevel,
            bool bDontShowGroupTotal, IdNamePair[] arrMasters, FieldData[] arrExtraField, ref IdValuePair oCurrentLevel, bool bUseNonProfitTerm, bool bPnLBasedOnDrCr)
        {

            bool bIsFulfilled = false;
            decimal dProfitOrLossYTD;
            dProfitOrLossYTD = decimal.Zero;
            decimal dProfitOrLossPeriod;
            dProfitOrLossPeriod = decimal.Zero;
            int iTotalIndex = STATIC_COMPARE_COLUMNS + (arrExtraField != null && arrExtraField.Length != 0 ? arrExtraField.Length : 0);
            int iFormatType = Convert.ToInt32(FConvert.GetInputValue(objRec.Inputs, 1)); //1: Period Vs YTD; 5: Month Wise
            List<LineData> arrLineData = new List<LineData>();

            if (objRec.ReportId == ReportIds.BalanceSheet)
            {
                iTotalIndex += 4;

                // Month-wise balance sheets overwrite the class field FIXED_TAG_COLUMNS, and the
                // change outlives this call. The cell count becomes 2 + 14 × 5 = 72, replacing the
                // extra-field count.
                if (iFormatType == 5)
                {
                    FIXED_TAG_COLUMNS = 14;
                    iTotalIndex = 2 + (FIXED_TAG_COLUMNS * 5);
                }
            }

            if (!bCreditAccount && iCurrentRowIndex == 0)
            {
                oCurrentLevel.ID = 0;
                oCurrentLevel.Value = false;
            }

            bIsFulfilled = GetCompareDebitOrCreditData(ref iCurrentRowIndex, objRec, bCreditAccount, arrTreeData,
                                                       ref arrLineData, iGroupLevel, objAccountTotalData, arrExtraField,
                                                       iTotalIndex, iFormatType, bDontShowGroupTotal, ref oCurrentLevel);
            if (bIsFulfilled)
            {
                if (!bCreditAccount)
                {
                    iCurrentRowIndex = 0;
                    oCurrentLevel.ID = 1;
                    oCurrentLevel.Value = false;

                    // The debit side's total appears only when the period or YTD debit total is
                    // nonzero.
                    if (objAccountTotalData.Debit != decimal.Zero || objAccountTotalData.DebitYTD != decimal.Zero)
                    {
                        bDontShowGroupTotal = (objRec.ReportId == ReportIds.ProfitAndLoss ||
                                                objRec.ReportId == ReportIds.ProfitAndLossDrCr) ? true : bDontShowGroupTotal;
                        arrLineData.Add(GetCompareTotalLine(arrTreeData, iTotalIndex, bDontShowGroupTotal, true));
                    }

                    if (arrLineData.Count < objRec.RowsPerPage)
                    {
                        // When the debit side finished, the credit side continues on the same page
                        // if there is room.
                        bCreditAccount = GetCompareDebitOrCreditData(ref iCurrentRowIndex, objRec, !bCreditAccount, arrTreeData,
                                            ref arrLineData, iGroupLevel, objAccountTotalData, arrExtraField, 
                                            iTotalIndex, iFormatType, bDontShowGroupTotal, ref oCurrentLevel);
                    }
                }

                bEndOfFile = bCreditAccount;
                bCreditAccount = !bCreditAccount;

                if (bEndOfFile)
                {
                    // Period and YTD results are both computed and rounded. The line shows both,
                    // while only the period figure adjusts the totals.
                    dProfitOrLossPeriod = objAccountTotalData.Debit + objAccountTotalData.Credit;
                    dProfitOrLossYTD = objAccountTotalData.DebitYTD + objAccountTotalData.CreditYTD;

                    dProfitOrLossPeriod = FConvert.RoundOff(dProfitOrLossPeriod, m_iDecimalInCurrency, RoundingType.Nearest);
                    dProfitOrLossYTD = FConvert.RoundOff(dProfitOrLossYTD, m_iDecimalInCurrency, RoundingType.Nearest);

                    // Unlike the US standard layout, the profit or loss line is added even when
                    // both amounts are zero.
                    if (!(objRec.ReportId == ReportIds.ProfitAndLoss))
                    {
                        arrLineData.Add(GetCompareProfitLossLine(dProfitOrLossYTD, objRec.ReportId, iTotalIndex, objAccountTotalData, bUseNonProfitTerm, dProfitOrLossPeriod));

                        // As in the US standard layout, this brings the period Debit plus Credit
                        // to zero, always from the period figure.
                        if (dProfitOrLossPeriod > decimal.Zero)
                        {
                            objAccountTotalData.Debit += dProfitOrLossPeriod * (decimal)-1;
                        }
                        else
                        {
                            objAccountTotalData.Credit += dProfitOrLossPeriod * (decimal)-1;
                        }
                    }

                    if (objAccountTotalData.Credit != decimal.Zero || objAccountTotalData.CreditYTD != decimal.Zero)
                    {
                        bDontShowGroupTotal = (objRec.ReportId == ReportIds.ProfitAndLoss ||
                                                    objRec.ReportId == ReportIds.ProfitAndLossDrCr) ? true : bDontShowGroupTotal;

                        // The closing total is always the credit side's total.
                        arrLineData.Add(GetCompareTotalLine(arrTreeData, iTotalIndex, bDontShowGroupTotal, false));
                    }

                    oCurrentLevel.ID = 0;
                    oCurrentLevel.Value = false;
                }
            }

            return arrLineData.ToArray();
        }
    }
}
