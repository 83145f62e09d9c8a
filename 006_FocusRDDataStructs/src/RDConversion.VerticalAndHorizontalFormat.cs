/*
 * Turns an ordered tree of account rows (a dictionary of FinalAccountTreeData) into pages of
 * LineData cells for final-account reports. The vertical layout prints one side's section and then
 * the other's over successive pages, while the horizontal layout fills debit and credit lines in
 * separate passes with their own row cursors. Callers keep page state between calls through ref
 * arguments: the row indices, the side flag, the end-of-file flag and oCurrentLevel, which carries
 * both the side being printed and whether the current top-level branch is visible. When the rows
 * run out, the net profit or loss is worked out from the account totals, a profit/loss line is
 * added for reports other than ProfitAndLoss, the totals are evened by that amount, and total
 * lines follow when nonzero. ArrangeVerticalFormat also overwrites the shared STATIC_COLUMNS field
 * with the vertical width before any rows are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Focus;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Converts report data to LineData objects. Used for faster client side processing.
    /// </summary>
    public partial class RDConversion
    {
        #region Standard method
        /// <summary>
        /// Builds one page of the vertical layout, continuing where the last call stopped:
        /// bCreditAccount false means the first section is printed or resumed at iCurrentRowIndex,
        /// true means the second section is. The flag flips when a section ends, bEndOfFile is set
        /// once the second section reaches the end of arrTreeData, and only then are the
        /// profit/loss and closing total lines appended. A call that fills the page inside a
        /// section leaves the flags unchanged, so the next call resumes that same section.
        /// </summary>
        LineData[] ArrangeVerticalFormat(RepRecord objRec, Dictionary<int, FinalAccountTreeData> arrTreeData, FinalAccountTreeData objAccountTotalData,
                                            bool bBudgetReport, ref bool bCreditAccount, ref int iCurrentRowIndex, ref bool bEndOfFile,
                                            int iGroupLevel, bool bDontShowGroupTotal, IdNamePair[] arrMasters, FieldData[] arrExtraField, ref IdValuePair oCurrentLevel, bool bUseNonProfitTerm, bool bPnLBasedOnDrCr)
        {
            bool bHaveRowData = false;
            // For BalanceSheet, FundsFlow and TradingAccount the side is inverted, so their first
            // section (bCreditAccount false) prints credit rows, while other reports start with
            // debit rows.
            bool bCreditAccntGoingToPrint = (objRec.ReportId == (uint)FocusReport.BalanceSheet || objRec.ReportId == (uint)FocusReport.FundsFlow || objRec.ReportId == (uint)FocusReport.TradingAccount) ? !bCreditAccount : bCreditAccount;
            bool[] arrPartnerLossCredit = new bool[2];
            decimal[] arrPLProfitLoss = new decimal[2];
            int iTempColumns = STATIC_COLUMNS;
            // Assigns the vertical width to the shared STATIC_COLUMNS field as well as to iLength;
            // every later use of STATIC_COLUMNS here and in the called methods (tag block offsets,
            // the profit/loss line width) sees the vertical value, while iTempColumns keeps the
            // width it had before.
            int iLength = STATIC_COLUMNS = STATIC_VERT_COLUMNS;
            int iCellArrayAdjust = 0;
            int iFormatType = Convert.ToInt32(FConvert.GetInputValue(objRec.Inputs, RepRecField.ColumnType));
            List<LineData> arrLineData = new List<LineData>();
            if (arrMasters != null)
            {
                // Column type 1 reserves 12 more cells, which GetDebitOrCreditData fills with
                // monthwise budgets.
                if (FConvert.GetInputValue(objRec.Inputs, RepRecField.ColumnType) == 1)
                    iCellArrayAdjust = 12;
                // One block of FIXED_TAG_COLUMNS cells per master plus the budget cells; for
                // example 3 masters with column type 1 give STATIC_COLUMNS + 3 × FIXED_TAG_COLUMNS
                // + 12, and two extra fields add 2 more just below.
                iLength = STATIC_COLUMNS + (arrMasters.Length * FIXED_TAG_COLUMNS) + iCellArrayAdjust;
            }

            if (arrExtraField != null && arrExtraField.Length > 0)
                iLength += arrExtraField.Length;

            //Debit against credit account and vice-versa
            if (!bCreditAccount && iCurrentRowIndex == 0)
            {
                // Runs only on the first page of the first section: ID becomes 1 when credit rows
                // are printed and 0 otherwise, which is the value GetDebitOrCreditData checks
                // before keeping a row, and Value starts false so nothing shows until a top-level
                // row with a nonzero YTD amount sets it.
                oCurrentLevel.ID = bCreditAccntGoingToPrint ? 1 : 0;
                oCurrentLevel.Value = false;
                arrLineData.Add(GetSpecialLine(iLength, INDEX_PARTICULAR, GetDrCrString(!bCreditAccntGoingToPrint, objRec.ReportId), INDEX_DEBIT, 0, ReportRowType.Header));
            }

            // True when the section has read every row of arrTreeData; false means the page filled
            // first and iCurrentRowIndex already points at the next unread row.
            bHaveRowData = GetDebitOrCreditData(ref iCurrentRowIndex, objRec, bCreditAccntGoingToPrint,
                                                arrTreeData, ref arrLineData, iGroupLevel, arrMasters, arrExtraField, iLength,
                                                iFormatType, bDontShowGroupTotal, ref oCurrentLevel);
            // Never narrower than the width STATIC_COLUMNS had on entry; this value applies to the
            // total lines and the second section, not to the rows already built above.
            iLength = iLength < iTempColumns ? iTempColumns : iLength;
            if (bHaveRowData)
            {
                if (!bCreditAccount)
                {
                    // The second section reads the same tree again from its first row, with
                    // oCurrentLevel switched to the other side so GetDebitOrCreditData keeps that
                    // side's rows.
                    iCurrentRowIndex = 0;
                    oCurrentLevel.ID = bCreditAccntGoingToPrint ? 0 : 1;
                    oCurrentLevel.Value = false;
                    // The first section's total is added only when figures are nonzero: credit
                    // totals count only when credit rows were printed, while nonzero debit totals
                    // always count.
                    if ((bCreditAccntGoingToPrint &&
                            (objAccountTotalData.Credit != 0 || objAccountTotalData.CreditYTD != 0))
                        || objAccountTotalData.Debit != 0 || objAccountTotalData.DebitYTD != 0)
                    {
                        // ProfitAndLoss and ProfitAndLossFinal always pass true here, hiding group
                        // totals in the total line.
                        bDontShowGroupTotal = (objRec.ReportId == (uint)FocusReport.ProfitAndLoss || objRec.ReportId == (uint)FocusReport.ProfitAndLossFinal) ? true : bDontShowGroupTotal;
                        arrLineData.Add(GetTotalLine(objAccountTotalData, iLength, bBudgetReport, bDontShowGroupTotal, false, false));
                    }
                    arrLineData.Add(GetSpecialLine(iLength, 1, GetDrCrString(bCreditAccntGoingToPrint, objRec.ReportId), INDEX_CREDIT, 0, ReportRowType.Header));

                    // The second section starts on this page only if the page still has room;
                    // otherwise bCreditAccount stays false and the flip below makes the next call
                    // resume the second section from row 0.
                    if (arrLineData.Count < objRec.RowsPerPage)
                    {
                        // bCreditAccount now holds whether the second section reached the end of
                        // the data.
                        bCreditAccount = GetDebitOrCreditData(ref iCurrentRowIndex, objRec, !bCreditAccntGoingToPrint,
                                                                  arrTreeData, ref arrLineData, iGroupLevel, arrMasters, arrExtraField, iLength,
                                                                  iFormatType, bDontShowGroupTotal, ref oCurrentLevel);
                    }
                }

                // Here bCreditAccount is true only if the second section has finished, so it
                // becomes the end-of-file flag; flipping it leaves true when the second section
                // still has rows for the next call.
                bEndOfFile = bCreditAccount;
                bCreditAccount = !bCreditAccount;

                if (bEndOfFile)
                {
                    // Debit and credit figures are added as they stand; a positive sum reduces
                    // Debit and a negative one raises Credit below. With bPnLBasedOnDrCr slot 0
                    // holds the period net and slot 1 the YTD net, otherwise the two swap, and
                    // slot 0 drives both the printed line and the adjustment.
                    if (bPnLBasedOnDrCr)
                    {
                        arrPLProfitLoss[0] = objAccountTotalData.Debit + objAccountTotalData.Credit;
                        arrPLProfitLoss[1] = objAccountTotalData.DebitYTD + objAccountTotalData.CreditYTD;
                    }
                    else
                    {
                        arrPLProfitLoss[0] = objAccountTotalData.DebitYTD + objAccountTotalData.CreditYTD;
                        arrPLProfitLoss[1] = objAccountTotalData.Debit + objAccountTotalData.Credit;
                    }

                    arrPLProfitLoss[0] = FConvert.RoundOff(arrPLProfitLoss[0], m_iDecimalInCurrency, RoundingType.Nearest);
                    arrPLProfitLoss[1] = FConvert.RoundOff(arrPLProfitLoss[1], m_iDecimalInCurrency, RoundingType.Nearest);

                    // Each slot is flagged when its net is negative, and the profit/loss line is
                    // told whether the two nets have opposite signs.
                    arrPartnerLossCredit[0] = arrPLProfitLoss[0] < 0 ? true : false;
                    arrPartnerLossCredit[1] = arrPLProfitLoss[1] < 0 ? true : false;

                    // Worked example: Debit 500 and Credit -300 give slot 0 = 200, so Debit drops
                    // to 300 and matches the credit side; a slot 0 of -200 adds 200 to Credit
                    // instead. ProfitAndLoss skips both the line and the adjustment, and the line
                    // width passed is the vertical STATIC_COLUMNS.
                    if (objRec.ReportId != (uint)FocusReport.ProfitAndLoss)
                    {
                        arrLineData.Add(GetProfitLossLine(arrPLProfitLoss[0], objRec.ReportId, STATIC_COLUMNS, objAccountTotalData,
                                               false, bUseNonProfitTerm, bPnLBasedOnDrCr, objRec.ReportOutputType, (arrPartnerLossCredit[0] != arrPartnerLossCredit[1])));
                        if (arrPLProfitLoss[0] > 0)
                            objAccountTotalData.Debit += (arrPLProfitLoss[0] * -1);
                        else
                            objAccountTotalData.Credit += (arrPLProfitLoss[0] * -1);
                    }

                    // The closing total is added only when the credit totals are nonzero, after
                    // the adjustment above has evened them.
                    if (objAccountTotalData.Credit != 0 || objAccountTotalData.CreditYTD != 0)
                    {
                        bDontShowGroupTotal = (objRec.ReportId == (uint)FocusReport.ProfitAndLoss || objRec.ReportId == (uint)FocusReport.ProfitAndLossFinal) ? true : bDontShowGroupTotal;
                        arrLineData.Add(GetTotalLine(objAccountTotalData, iLength, bBudgetReport, bDontShowGroupTotal, true, false));
                    }
                    // Reset to the debit id with no visible branch so a later run starts from a
                    // clean level state.
                    oCurrentLevel.ID = 0;
                    oCurrentLevel.Value = false;
                }
            }          

            return arrLineData.ToArray();
        }

        /// <summary>
        /// Appends one side's rows to arrLineData from iCurrentRowIndex and stops once the list
        /// reaches RowsPerPage, counting header and total lines already in the list. Returns true
        /// only when the loop ran past the last tree row; if the page fills exactly on the last row
        /// it returns false, and the next call, starting at arrTreeData.Count, returns true with no
        /// rows.
        /// </summary>
        bool GetDebitOrCreditData(ref int iCurrentRowIndex, RepRecord objRec, bool bCreditAccount, Dictionary<int, FinalAccountTreeData> arrTreeData, ref List<LineData> arrLineData,
                                    int iGroupLevel, IdNamePair[] arrMasters, FieldData[] arrExtraField, int iLength, int iFormatType, bool bDontShowGroupTotal, ref IdValuePair oCurrentLevel)
        {
            bool bHideRowData = false;
            bool bYTD = false;
            int iCurrRowIndex = 0;
            int iMasterIndex = 0;
            int iArrLength = 0;
            int iTagIndex = 0;
            int iRows = objRec.RowsPerPage;
            LineData objLineData = null;
            FinalAccountTreeData objTreeData = null;

            // Format 0 is passed, so only field ids 2, 3, 6 and 7 are checked here.
            IsOtherColumnsIncluded(objRec, 0, ref bYTD, ref bHideRowData);

            // Both counters move together; at a page break the caller's row index moves past the
            // row just read.
            for (iCurrRowIndex = iCurrentRowIndex; iCurrRowIndex < arrTreeData.Count; iCurrRowIndex++, iCurrentRowIndex++)
            {
                // ElementAt follows the dictionary's enumeration order, so rows are taken in that
                // order rather than by key.
                objTreeData = arrTreeData.ElementAt(iCurrRowIndex).Value;

                //Previous row hidden in final reports and previous row should not be the first row
                if (objTreeData.HideInFinalReports && iCurrRowIndex > 0 && arrTreeData.ElementAt(iCurrRowIndex - 1).Value.HideInFinalReports)
                    continue;

                // Rows at or below the chosen group level are read and counted for the page check
                // but produce no line.
                if (objTreeData.Level < iGroupLevel)
                {
                    objLineData = new LineData();

                    switch (iFormatType)
                    {
                        case 1:
                            // Format 1 puts extra values in the last cells of the row, after the
                            // monthwise budgets.
                            iTagIndex = iLength - (objTreeData.ExtraValues == null ? 0 : objTreeData.ExtraValues.Length);
                            objLineData.CellData = new object[iLength];
                            if (objTreeData.TagValues != null)
                            {
                                decimal decYTDOpBal = 0;
                                // Each master fills one block starting at STATIC_COLUMNS: the
                                // balance, opening balance and YTD amount split into debit and
                                // credit cells by GetDrCrBalance, then period debit, period credit
                                // and the net balance.
                                for (iMasterIndex = 0, iArrLength = STATIC_COLUMNS; iMasterIndex < objTreeData.TagValues.Length; iMasterIndex++, iArrLength += FIXED_TAG_COLUMNS)
                                {
                                    objLineData.CellData[iArrLength] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iMasterIndex].Data.Debit, objTreeData.TagValues[iMasterIndex].Data.Credit, true);
                                    objLineData.CellData[iArrLength + 1] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iMasterIndex].Data.Debit, objTreeData.TagValues[iMasterIndex].Data.Credit, false);

                                    objLineData.CellData[iArrLength + 2] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iMasterIndex].Data.DebitOpBal, objTreeData.TagValues[iMasterIndex].Data.CreditOpBal, true);
                                    objLineData.CellData[iArrLength + 3] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iMasterIndex].Data.DebitOpBal, objTreeData.TagValues[iMasterIndex].Data.CreditOpBal, false);

                                    objLineData.CellData[iArrLength + 4] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iMasterIndex].Data.DebitYTD, objTreeData.TagValues[iMasterIndex].Data.CreditYTD, true);
                                    objLineData.CellData[iArrLength + 5] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iMasterIndex].Data.DebitYTD, objTreeData.TagValues[iMasterIndex].Data.CreditYTD, false);

                                    objLineData.CellData[iArrLength + 6] = objTreeData.TagValues[iMasterIndex].Data.DebitForPeriod;
                                    objLineData.CellData[iArrLength + 7] = objTreeData.TagValues[iMasterIndex].Data.CreditForPeriod;
                                    objLineData.CellData[iArrLength + 8] = objTreeData.TagValues[iMasterIndex].Data.Debit + objTreeData.TagValues[iMasterIndex].Data.Credit;

                                    // decYTDOpBal carries the last nonzero YTD net seen across
                                    // masters; a master whose own YTD net is zero takes its
                                    // opening and YTD cells from it, a negative value going to
                                    // cells +2 and +4 and a positive one to +3 and +5. Example:
                                    // YTD nets 150, 0, 0 give masters two and three 150 in +3 and
                                    // +5, since a zero never replaces the carried value.
                                    if (decYTDOpBal != 0 && (objTreeData.TagValues[iMasterIndex].Data.DebitYTD + objTreeData.TagValues[iMasterIndex].Data.CreditYTD) == 0)
                                    {
                                        objLineData.CellData[iArrLength + 4] = objLineData.CellData[iArrLength + 2] = decYTDOpBal < 0 ? decYTDOpBal : 0;
                                        objLineData.CellData[iArrLength + 5] = objLineData.CellData[iArrLength + 3] = decYTDOpBal > 0 ? decYTDOpBal : 0;
                                    }
                                    else
                                        decYTDOpBal = objTreeData.TagValues[iMasterIndex].Data.DebitYTD + objTreeData.TagValues[iMasterIndex].Data.CreditYTD;
                                }
                            }

                            if (objTreeData.MonthwiseBudgets != null)
                            {
                                // The 12 budget cells sit just before the extra values: with
                                // iLength 40 and 3 extra values they take cells 25 to 36 and the
                                // extras 37 to 39.
                                iArrLength = iLength - 12;
                                if (objTreeData.ExtraValues != null) iArrLength -= objTreeData.ExtraValues.Length;

                                for (iMasterIndex = 0; iMasterIndex < objTreeData.MonthwiseBudgets.Length; iMasterIndex++)
                                {
                                    objLineData.CellData[iArrLength + iMasterIndex] = objTreeData.MonthwiseBudgets[iMasterIndex];
                                }
                            }
                            break;

                        case 2:
                            if (arrMasters != null)
                            {
                                // Extra values follow the last master's tag block.
                                iTagIndex = STATIC_COLUMNS + (arrMasters.Length * FIXED_TAG_COLUMNS);
                                objLineData.CellData = new object[iLength];
                                // When bDontShowGroupTotal is set, group rows leave their tag
                                // cells empty.
                                if (objTreeData.TagValues != null && (!bDontShowGroupTotal || !objTreeData.IsGroup))
                                {
                                    for (iMasterIndex = 0, iArrLength = STATIC_COLUMNS; iMasterIndex < objTreeData.TagValues.Length; iMasterIndex++, iArrLength += FIXED_TAG_COLUMNS)
                                    {
                                        objLineData.CellData[iArrLength] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iMasterIndex].Data.Debit, objTreeData.TagValues[iMasterIndex].Data.Credit, true);
                                        objLineData.CellData[iArrLength + 1] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iMasterIndex].Data.Debit, objTreeData.TagValues[iMasterIndex].Data.Credit, false);

                                        objLineData.CellData[iArrLength + 2] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iMasterIndex].Data.DebitOpBal, objTreeData.TagValues[iMasterIndex].Data.CreditOpBal, true);
                                        objLineData.CellData[iArrLength + 3] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iMasterIndex].Data.DebitOpBal, objTreeData.TagValues[iMasterIndex].Data.CreditOpBal, false);

                                        objLineData.CellData[iArrLength + 4] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iMasterIndex].Data.DebitYTD, objTreeData.TagValues[iMasterIndex].Data.CreditYTD, true);
                                        objLineData.CellData[iArrLength + 5] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iMasterIndex].Data.DebitYTD, objTreeData.TagValues[iMasterIndex].Data.CreditYTD, false);

                                        objLineData.CellData[iArrLength + 6] = objTreeData.TagValues[iMasterIndex].Data.DebitForPeriod;
                                        objLineData.CellData[iArrLength + 7] = objTreeData.TagValues[iMasterIndex].Data.CreditForPeriod;
                                        objLineData.CellData[iArrLength + 8] = objTreeData.TagValues[iMasterIndex].Data.Debit + objTreeData.TagValues[iMasterIndex].Data.Credit;
                                    }
                                }
                            }
                            else
                            {
                                // Without masters the extra values follow the static columns.
                                objLineData.CellData = new object[iLength];
                                iTagIndex = STATIC_COLUMNS;
                            }
                            break;

                        default:
                            // Other formats hold only the static cells with the extra values right
                            // after them.
                            objLineData.CellData = new object[iLength];
                            iTagIndex = STATIC_COLUMNS;
                            break;
                    }

                    objLineData.CellData[INDEX_ID] = GetReportHeaderData(objTreeData);
                    objLineData.CellData[INDEX_PARTICULAR] = objTreeData.AccountName;
                    objLineData.CellData[INDEX_CODE] = objTreeData.AccountCode;
                    objLineData.CellData[INDEX_ALIAS] = objTreeData.AccountAlias;

                    if (bCreditAccount)
                    {
                        // A top-level row sets visibility for itself and every row below it until
                        // the next top-level row, so a zero CreditYTD hides the whole branch.
                        // Top-level credit amounts go into the debit-side cells, deeper rows into
                        // the credit-side cells, and a deeper row's YTD cell falls back to
                        // DebitYTD when CreditYTD is zero.
                        if (objTreeData.Level == 0)
                            oCurrentLevel.Value = objTreeData.CreditYTD != 0;

                        objLineData.CellData[INDEX_DEBIT] = objTreeData.Level == 0 ? objTreeData.Credit : 0; //contra entry
                        objLineData.CellData[INDEX_CREDIT] = objTreeData.Level == 0 ? 0 : objTreeData.Credit;
                        objLineData.CellData[INDEX_DROPBAL] = objTreeData.Level == 0 ? objTreeData.CreditOpBal : 0;
                        objLineData.CellData[INDEX_CROPBAL] = objTreeData.Level == 0 ? 0 : objTreeData.CreditOpBal;
                        objLineData.CellData[INDEX_DRYTD] = objTreeData.Level == 0 ? objTreeData.CreditYTD : 0;
                        objLineData.CellData[INDEX_CRYTD] = objTreeData.Level == 0 ? 0 :
                                                                objTreeData.CreditYTD == 0 ? objTreeData.DebitYTD : objTreeData.CreditYTD;

                        // The row is kept only while the side id matches and the branch is
                        // visible; its cells are written either way.
                        if (oCurrentLevel.ID == 1 && Convert.ToBoolean(oCurrentLevel.Value))
                            arrLineData.Add(objLineData);
                    }
                    else
                    {
                        // Mirror of the credit branch: DebitYTD governs branch visibility, debit
                        // amounts fill the cells and the YTD cell falls back to CreditYTD.
                        if (objTreeData.Level == 0)
                            oCurrentLevel.Value = objTreeData.DebitYTD != 0;

                        objLineData.CellData[INDEX_DEBIT] = objTreeData.Level == 0 ? objTreeData.Debit : 0;
                        objLineData.CellData[INDEX_CREDIT] = objTreeData.Level == 0 ? 0 : objTreeData.Debit;
                        objLineData.CellData[INDEX_DROPBAL] = objTreeData.Level == 0 ? objTreeData.DebitOpBal : 0;
                        objLineData.CellData[INDEX_CROPBAL] = objTreeData.Level == 0 ? 0 : objTreeData.DebitOpBal;
                        objLineData.CellData[INDEX_DRYTD] = objTreeData.Level == 0 ? objTreeData.DebitYTD : 0;
                        objLineData.CellData[INDEX_CRYTD] = objTreeData.Level == 0 ? 0 :
                                                                objTreeData.DebitYTD == 0 ? objTreeData.CreditYTD : objTreeData.DebitYTD;

                        if (oCurrentLevel.ID == 0 && Convert.ToBoolean(oCurrentLevel.Value))
                            arrLineData.Add(objLineData);
                    }

                    // LineData is a reference type, so extra values written after the row was
                    // added still appear in the stored line.
                    if (objTreeData.ExtraValues != null)
                    {
                        for (iMasterIndex = 0; iMasterIndex < objTreeData.ExtraValues.Length; iMasterIndex++)
                        {
                            objLineData.CellData[iMasterIndex + iTagIndex] = objTreeData.ExtraValues[iMasterIndex];
                        }
                    }
                }
                // On a break iCurrentRowIndex moves one past the current row, because the loop's
                // own increment is skipped.
                if (arrLineData.Count >= iRows)
                {
                    ++iCurrentRowIndex;
                    break;
                }
            }
            return iCurrRowIndex >= arrTreeData.Count;
        }

        /// <summary>
        /// Sets bYTD and bDrCr to true when the layout columns contain the listed field ids and
        /// never sets them false, so callers must initialize both. Nothing changes when any link of
        /// the customization chain is null. Format 2 also counts field ids 10 and 11 toward bDrCr.
        /// </summary>
        void IsOtherColumnsIncluded(RepRecord objRec, int iFormatType, ref bool bYTD, ref bool bDrCr)
        {
            if (objRec != null && objRec.ReportCustomize != null && objRec.ReportCustomize.Layout != null && objRec.ReportCustomize.Layout.Columns != null)
            {
                if (iFormatType == 2)
                {
                    for (int x = 0; x < objRec.ReportCustomize.Layout.Columns.Length; x++)
                    {
                        if (objRec.ReportCustomize.Layout.Columns[x].FieldId == 2 ||
                            objRec.ReportCustomize.Layout.Columns[x].FieldId == 3 ||
                            objRec.ReportCustomize.Layout.Columns[x].FieldId == 10 ||
                            objRec.ReportCustomize.Layout.Columns[x].FieldId == 11)
                        {
                            bDrCr = true;
                        }
                        if (objRec.ReportCustomize.Layout.Columns[x].FieldId == 6 ||
                            objRec.ReportCustomize.Layout.Columns[x].FieldId == 7)
                        {
                            bYTD = true;
                        }
                    }
                }
                else
                {
                    for (int x = 0; x < objRec.ReportCustomize.Layout.Columns.Length; x++)
                    {
                        if (objRec.ReportCustomize.Layout.Columns[x].FieldId == 2 ||
                            objRec.ReportCustomize.Layout.Columns[x].FieldId == 3)
                        {
                            bDrCr = true;
                        }

                        if (objRec.ReportCustomize.Layout.Columns[x].FieldId == 6 ||
                            objRec.ReportCustomize.Layout.Columns[x].FieldId == 7)
                        {
                            bYTD = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the horizontal layout, with debit and credit lines produced by separate passes
        /// that keep their own row cursors. Only the debit pass's result decides completion; once
        /// it reports the end, the profit/loss and total lines are appended and bEndOfFile is set.
        /// </summary>
        LineData[] ArrangeHorizontalFormat(RepRecord objRec, Dictionary<int, FinalAccountTreeData> arrTreeData, FinalAccountTreeData objAccountTotalData,
                                            ref int iCurrentRowIndex, ref int iCurrentCrRowIndex, ref bool bEndOfFile,
                                            int iGroupLevel, bool bDontShowGroupTotal, ref IdValuePair oCurrentLevel, bool bUseNonProfitTerm, bool bPnLBasedOnDrCr)
        {
            bool bStandardLines = true;
            bool bExtraLines = false;
            bool bHaveRowData = false;
            // Input 1 is handed to IsNonZeroData to decide whether the closing total line is
            // shown.
            int iZeroOption = FConvert.GetInputValue(objRec.Inputs, 1);

            // For these four reports inputs 10 and 11 choose between standard, extra and plain
            // lines; TradingAccount and any other report keep standard lines.
            switch ((FocusReport)objRec.ReportId)
            {
                case FocusReport.ProfitAndLoss:
                case FocusReport.TradingAndProfitAndLoss:
                case FocusReport.BalanceSheet:
                case FocusReport.FundsFlow:
                    bStandardLines = FConvert.GetInputValue(objRec.Inputs, 10) > 0;
                    bExtraLines = FConvert.GetInputValue(objRec.Inputs, 11) > 0;
                    break;
                case FocusReport.TradingAccount:
                    break;
            }

            List<LineData> arrLineData = new List<LineData>();

            // Standard lines take precedence; extra lines apply only when standard lines are off.
            if (bStandardLines)
            {
                // GetDebitLinesStd may clear a row's CreditYTD in arrTreeData when it shows that
                // amount on the debit side, so the credit pass after it reads the changed data.
                bHaveRowData = GetDebitLinesStd(objRec.RowsPerPage, arrTreeData, ref iCurrentRowIndex, ref arrLineData, iGroupLevel, ref oCurrentLevel);
                GetCreditLinesStd(objRec.RowsPerPage, arrTreeData, ref iCurrentCrRowIndex, ref arrLineData, iGroupLevel, ref oCurrentLevel);
            }
            else if (bExtraLines)
            {
                bHaveRowData = GetDebitLines(objRec.RowsPerPage, arrTreeData, ref iCurrentRowIndex, ref arrLineData, iGroupLevel, bExtraLines);
                GetCreditLines(objRec.RowsPerPage, arrTreeData, ref iCurrentCrRowIndex, ref arrLineData, iGroupLevel, bExtraLines);
            }
            else
            {
                bHaveRowData = GetDebitLines(objRec.RowsPerPage, arrTreeData, ref iCurrentRowIndex, ref arrLineData, iGroupLevel);
                GetCreditLines(objRec.RowsPerPage, arrTreeData, ref iCurrentCrRowIndex, ref arrLineData, iGroupLevel);
            }

            if (bHaveRowData)
            {
                // Only the period net is rounded; the YTD net is used as summed.
                decimal decPLP = objAccountTotalData.Debit + objAccountTotalData.Credit;
                decimal decPLPYTD = objAccountTotalData.DebitYTD + objAccountTotalData.CreditYTD;

                decPLP = FConvert.RoundOff(decPLP, m_iDecimalInCurrency, RoundingType.Nearest);

                // Example: Debit 800 and Credit -500 give decPLP 300, so Debit becomes 500 and the
                // two sides match; the YTD pair is evened the same way on its own.
                if ((decPLP != 0 || decPLPYTD != 0) && objRec.ReportId != (uint)FocusReport.ProfitAndLoss)
                {
                    arrLineData.Add(GetHProfitLossLine(decPLP, decPLPYTD, objRec.ReportId, bUseNonProfitTerm));
                    if (decPLP > 0)
                        objAccountTotalData.Debit += (decPLP * -1);
                    else
                        objAccountTotalData.Credit += (decPLP * -1);
                    if (decPLPYTD > 0)
                        objAccountTotalData.DebitYTD += (decPLPYTD * -1);
                    else
                        objAccountTotalData.CreditYTD += (decPLPYTD * -1);
                }

                if (IsNonZeroData(objAccountTotalData, iZeroOption))
                {
                    arrLineData.Add(GetHTotalLine(objAccountTotalData));
                }
                // bEndOfFile is only ever set here, never cleared.
                bEndOfFile = true;
            }

            return arrLineData.ToArray();
        }

        /// <summary>
        /// Writes the debit column of the horizontal layout for every remaining row in one pass,
        /// adding a subtotal line as each opened group closes. The loop has no early exit, so the
        /// method returns true after every call. On return oCurrentLevel is replaced with a new
        /// instance, so no level state carries into the credit pass.
        /// </summary>
        bool GetDebitLinesStd(int iRowsPerPage, Dictionary<int, FinalAccountTreeData> arrTreeData, ref int iCurrentDrRowIndex, ref List<LineData> arrLineData,
                                int iGroupLevel, ref IdValuePair oCurrentLevel)
        {
            bool bIsGroupOrTotalRow = false;
            decimal decOpTotal = 0;
            int iCurrRowIndex = 0;
            int iLevelIndex = 0;
            LineData objLineData = null;
            FinalAccountTreeData objTreeData = null;
            LineData objSubTotal = null;
            IdNamePair objId = null;
            // Open groups waiting for their subtotal line, each holding level, name and amount.
            Stack<IdNamePair> oStack = null;

            oStack = new Stack<IdNamePair>();

            for (iCurrRowIndex = iCurrentDrRowIndex; iCurrRowIndex < arrTreeData.Count; iCurrRowIndex++, iCurrentDrRowIndex++)
            {
                objTreeData = arrTreeData.ElementAt(iCurrRowIndex).Value;
                // decOpTotal is reset at every top-level row before the hidden check, so a hidden
                // top-level row leaves it 0 and hides its whole branch through the test below.
                if (objTreeData.Level == 0)
                {
                    decOpTotal = 0;
                }

                if (objTreeData.HideInFinalReports)
                    continue;

                if (objTreeData.Level == 0)
                {
                    decOpTotal = objTreeData.DebitYTD;
                }

                // A row prints only when its top-level row had a nonzero DebitYTD, it is a group
                // or has a nonzero YTD amount, and its level is above iGroupLevel.
                bIsGroupOrTotalRow = decOpTotal != 0;
                if ((objTreeData.IsGroup || objTreeData.DebitYTD != 0 || objTreeData.CreditYTD != 0) && objTreeData.Level < iGroupLevel && bIsGroupOrTotalRow)
                {
                    // Climbing to a shallower level closes one open group per level climbed.
                    // Example: groups at levels 0 and 1 are open and the last printed row was at
                    // level 2; a new level-0 row pops twice, adding the level-1 subtotal and then
                    // the level-0 one.
                    if (objTreeData.Level < oCurrentLevel.ID)
                    {
                        for (iLevelIndex = objTreeData.Level; iLevelIndex < oCurrentLevel.ID; iLevelIndex++)
                        {
                            if (oStack.Count > 0)
                            {
                                objId = oStack.Pop();
                                objSubTotal = GetSubTotalLine(STATIC_HORZ_COLUMNS, INDEX_PARTICULAR, objId.Name, INDEX_HORZ_DRYTD, Convert.ToDecimal(objId.Tag), objId.ID);
                                arrLineData.Add(objSubTotal);
                            }
                        }
                    }
                    objLineData = new LineData();
                    objLineData.CellData = new object[STATIC_HORZ_COLUMNS];
                    objLineData.CellData[INDEX_ID] = GetReportHeaderData(objTreeData.MasterId, (int)objTreeData.Level, objTreeData.IsGroup);
                    objLineData.CellData[INDEX_HORZ_DR_ACCOUNT] = objTreeData.AccountName;
                    objLineData.CellData[INDEX_HORZ_DR] = objTreeData.Debit;
                    // When only CreditYTD is nonzero it is shown in the debit YTD cell and cleared
                    // on the shared tree row, which stays changed for later passes over
                    // arrTreeData.
                    if (objTreeData.DebitYTD == 0 && objTreeData.CreditYTD != 0)
                    {
                        objLineData.CellData[INDEX_HORZ_DRYTD] = objTreeData.CreditYTD;
                        objTreeData.CreditYTD = 0;
                    }
                    else
                        objLineData.CellData[INDEX_HORZ_DRYTD] = objTreeData.DebitYTD;
                    objLineData.CellData[INDEX_HORZ_DR_CODE] = objTreeData.AccountCode;
                    objLineData.CellData[INDEX_HORZ_DR_ALIAS] = objTreeData.AccountAlias;

                    // Groups whose children can print (level below iGroupLevel - 1) show their
                    // amount in the amount cell with the YTD cell at 0; the same amount is pushed
                    // so the group's subtotal line prints it when the group closes.
                    if (objTreeData.IsGroup && (int)objTreeData.Level < iGroupLevel - 1)
                    {
                        oStack.Push(new IdNamePair((int)objTreeData.Level, objTreeData.AccountName, objLineData.CellData[INDEX_HORZ_DRYTD]));
                        objLineData.CellData[INDEX_HORZ_DR_AMOUNT] = objLineData.CellData[INDEX_HORZ_DRYTD];
                        objLineData.CellData[INDEX_HORZ_DRYTD] = 0;
                    }
                    arrLineData.Add(objLineData);
                    // Records the level just printed for the climb check on the next row.
                    oCurrentLevel.ID = (int)objTreeData.Level;
                    oCurrentLevel.Value = objTreeData.IsGroup;
                }
            }
            // Groups still open at the end of the data are closed deepest first.
            while (oStack.Count > 0)
            {
                objId = oStack.Pop();
                objSubTotal = GetSubTotalLine(STATIC_HORZ_COLUMNS, INDEX_PARTICULAR, objId.Name, INDEX_HORZ_DRYTD, Convert.ToDecimal(objId.Tag), objId.ID);
                arrLineData.Add(objSubTotal);
            }

            oCurrentLevel = new IdValuePair();
            return iCurrRowIndex >= arrTreeData.Count;
        }
        #endregion
    }

}
