/*
 * Turns a tree of account balances into rows of a two-sided report, with debit cells on the left
 * and credit cells on the right of one shared row list. The debit builders append one new row per
 * shown account. The credit builders walk the same list from its first row, writing credit cells
 * into rows already there and appending only once those run out, so credit entries line up beside
 * rows placed earlier. Each builder starts at a tree index passed by ref and advances it, and
 * several stop at iRowsPerPage so a later call can resume there. The standard-format credit
 * builder keeps a stack of open groups to emit subtotals, and ArrangeSubTotalStd then walks the
 * finished list bottom-up to move group YTD amounts onto subtotal marker rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Focus.Common.DataStructs;
using System.Xml.Serialization;

namespace Focus.RD.DataStructs
{
    public partial class RDConversion
    {

        #region Standard Format Functions

        /// <summary>
        /// Fills the credit columns for the standard format, reusing rows of arrLineData from index
        /// 0 and appending once they run out. It inserts subtotals whenever the shown level drops
        /// below that of the previous shown row, which oCurrentLevel carries across calls by ref.
        /// It reads to the end of the tree with no page limit, and iRowsPerPage is not read. Groups
        /// are closed by a subtotal either when a shallower row arrives or after the last tree row.
        /// </summary>
        private void GetCreditLinesStd(int iRowsPerPage, Dictionary<int, FinalAccountTreeData> arrTreeData, ref int iCurrentCrRowIndex, ref List<LineData> arrLineData, int iGroupLevel, ref IdValuePair oCurrentLevel)
        {
            bool bSkip = false;
            decimal subYtd = 0;
            int nIndex = 0;
            // crIndex drives the loop while the ref iCurrentCrRowIndex is advanced in step, so the
            // caller learns how many tree rows were consumed, hidden ones included.
            int crIndex = iCurrentCrRowIndex;
            // Next row of arrLineData to receive credit cells; once it reaches the list's count,
            // every further row or subtotal is appended.
            int resCrIndex = 0;
            ReportRowHeader objReportRowHeader;
            LineData objRow = null;
            // Pending subtotals of open groups, each holding the level as ID, the group name and
            // its YTD amount as Tag; popped innermost first.
            Stack<IdNamePair> objStack = new Stack<IdNamePair>();
            FinalAccountTreeData objData;
            LineData objLineData;
            IdNamePair objRec = null;

            // ElementAt walks the dictionary's enumeration order, so position rather than key
            // picks each tree row.
            while (crIndex < arrTreeData.Count)
            {
                objData = arrTreeData.ElementAt(crIndex).Value;
                #region Print SubTotals in next page too when first column is taken by account heads.
                if (objData.Level == 0)
                {
                    subYtd = 0;
                }

                if (objData.HideInFinalReports) { crIndex++; iCurrentCrRowIndex++; continue; }//skip account masters to show in final reports

                    // subYtd holds the CreditYTD of the current level-0 head, so a head with zero
                    // CreditYTD suppresses all its rows until the next level-0 row: a head of 500
                    // shows its children, a head of 0 hides them. A hidden level-0 row leaves
                    // subYtd at 0 from the reset above, so its children are suppressed too.
                    if (objData.Level == 0)
                        subYtd = objData.CreditYTD;
                bSkip = subYtd != 0;
                if ((IsNonZeroHorzData(objData) && objData.Level < iGroupLevel) && bSkip)
                {
                    //if group is immediately following group then create a new line only for current row
                    if (resCrIndex < arrLineData.Count)
                    {
                        //For every new index the assumption is that all the hierarchy was created before; but few val in between could not be possible to trace
                        if (objData.Level < oCurrentLevel.ID)
                        {
                            // Runs once per level climbed and pops at most that many entries; with
                            // a previous level of 2 and a current level of 0 it runs twice,
                            // closing the inner group before the outer one.
                            for (nIndex = objData.Level; nIndex < oCurrentLevel.ID; nIndex++)
                            {
                                if (objStack.Count > 0 && resCrIndex < arrLineData.Count)
                                {
                                    //get the sub total of missing number
                                    objRec = objStack.Pop();
                                    // The subtotal is written over the next debit-filled row so it
                                    // sits beside the debit side instead of adding a line; once no
                                    // such row is left, it is added as a line of its own.
                                    arrLineData[resCrIndex].CellData[0] = GetSubTotalHeader((ReportRowHeader)arrLineData[resCrIndex].CellData[0], INDEX_HORZ_CRYTD, INDEX_HORZ_CRYTD, objRec.ID);
                                    // Tag is the group's own shown YTD, stored when it was pushed,
                                    // not a sum computed here.
                                    arrLineData[resCrIndex].CellData[INDEX_HORZ_CRYTD] = objRec.Tag;
                                    arrLineData[resCrIndex].CellData[INDEX_HORZ_CR_ACCOUNT] = String.Format("{0} {1}", SUB_TOTAL, objRec.Name);
                                    resCrIndex++;
                                }
                                else if (objStack.Count > 0)
                                {
                                    // Out of existing rows, the subtotal becomes an appended line,
                                    // with Tag converted to decimal for GetSubTotalLine.
                                    objRec = objStack.Pop();
                                    arrLineData.Add(GetSubTotalLine(STATIC_HORZ_COLUMNS, INDEX_HORZ_CR_ACCOUNT, objRec.Name, INDEX_HORZ_CRYTD, Convert.ToDecimal(objRec.Tag), objRec.ID));
                                    resCrIndex++;
                                }
                            }
                        }
                        // Checked again because the subtotals above may have used up the remaining
                        // existing rows.
                        if (resCrIndex < arrLineData.Count)
                        {
                            // The existing header is updated rather than replaced, so what it
                            // already holds is passed to UpdateReportHeaderData; LongId then
                            // records this account's MasterId.
                            objReportRowHeader = UpdateReportHeaderData(objData.MasterId, objData.Level, objData.IsGroup, (ReportRowHeader)arrLineData[resCrIndex].CellData[0]);
                            objReportRowHeader.LongId = objData.MasterId;
                            arrLineData[resCrIndex].CellData[INDEX_ID] = objReportRowHeader;
                            // Indents four spaces per level: "Cash" at level 2 becomes eight
                            // spaces followed by "Cash".
                            arrLineData[resCrIndex].CellData[INDEX_HORZ_CR_ACCOUNT] = objData.Level > 0 ? objData.AccountName.PadLeft(objData.AccountName.Length + objData.Level * 4) : objData.AccountName;
                            arrLineData[resCrIndex].CellData[INDEX_HORZ_CR] = objData.Credit;
                            // An account with zero CreditYTD but a nonzero DebitYTD shows the
                            // debit figure here, without brackets; otherwise CreditYTD is shown,
                            // which may be 0.
                            arrLineData[resCrIndex].CellData[INDEX_HORZ_CRYTD] = objData.CreditYTD == 0 && objData.DebitYTD != 0 ? objData.DebitYTD : objData.CreditYTD;
                            arrLineData[resCrIndex].CellData[INDEX_HORZ_CR_CODE] = objData.AccountCode;
                            arrLineData[resCrIndex].CellData[INDEX_HORZ_CR_ALIAS] = objData.AccountAlias;

                            // Only groups above the last group level get a subtotal: with
                            // iGroupLevel 3, groups at levels 0 and 1 are pushed, while level-2
                            // groups are shown but never subtotalled. The group's amount moves to
                            // the amount column and its YTD cell is cleared, so the figure appears
                            // in the YTD column only on its subtotal row.
                            if (objData.IsGroup && (objData.Level < (iGroupLevel - 1)))
                            {
                                objStack.Push(new IdNamePair(objData.Level, objData.AccountName, arrLineData[resCrIndex].CellData[INDEX_HORZ_CRYTD]));
                                arrLineData[resCrIndex].CellData[INDEX_HORZ_CR_AMOUNT] = arrLineData[resCrIndex].CellData[INDEX_HORZ_CRYTD];
                                arrLineData[resCrIndex].CellData[INDEX_HORZ_CRYTD] = 0;
                            }
                        }
                        else
                        {
                            // Same cells as the reused-row branch, but on a fresh row with a newly
                            // built header.
                            objLineData = new LineData();
                            objLineData.CellData = new object[STATIC_HORZ_COLUMNS];
                            objLineData.CellData[INDEX_ID] = GetReportHeaderData(objData.MasterId, objData.Level, objData.IsGroup);
                            objLineData.CellData[INDEX_HORZ_CR_ACCOUNT] = objData.Level > 0 ? objData.AccountName.PadLeft(objData.AccountName.Length + objData.Level * 4) : objData.AccountName;
                            objLineData.CellData[INDEX_HORZ_CR] = objData.Credit;
                            objLineData.CellData[INDEX_HORZ_CRYTD] = objData.CreditYTD == 0 && objData.DebitYTD != 0 ? objData.DebitYTD : objData.CreditYTD;
                            objLineData.CellData[INDEX_HORZ_CR_CODE] = objData.AccountCode;
                            objLineData.CellData[INDEX_HORZ_CR_ALIAS] = objData.AccountAlias;
                            if (objData.IsGroup && (objData.Level < (iGroupLevel - 1)))
                            {
                                objStack.Push(new IdNamePair(objData.Level, objData.AccountName, objLineData.CellData[INDEX_HORZ_CRYTD]));
                                objLineData.CellData[INDEX_HORZ_CR_AMOUNT] = objLineData.CellData[INDEX_HORZ_CRYTD];
                                objLineData.CellData[INDEX_HORZ_CRYTD] = 0;
                            }

                            arrLineData.Add(objLineData);
                        }
                        // Moves past the slot just written or the row just appended.
                        resCrIndex++;
                    }
                    else
                    {
                        // No existing rows remain, so the pending subtotals for the climbed levels
                        // are appended directly.
                        if (objData.Level < oCurrentLevel.ID)
                        {
                            for (nIndex = objData.Level; nIndex < oCurrentLevel.ID; nIndex++)
                            {
                                if (objStack.Count > 0)
                                {
                                    //get the sub total of missing number
                                    objRec = objStack.Pop();
                                    objRow = GetSubTotalLine(STATIC_HORZ_COLUMNS, INDEX_HORZ_CR_ACCOUNT, objRec.Name, INDEX_HORZ_CRYTD, Convert.ToDecimal(objRec.Tag), objRec.ID);
                                    arrLineData.Add(objRow);
                                    resCrIndex++;
                                }
                            }
                        }
                        // Appended row, filled the same way as in the branch above.
                        objLineData = new LineData();
                        objLineData.CellData = new object[STATIC_HORZ_COLUMNS];
                        objLineData.CellData[INDEX_ID] = GetReportHeaderData(objData.MasterId, objData.Level, objData.IsGroup);
                        objLineData.CellData[INDEX_HORZ_CR_ACCOUNT] = objData.Level > 0 ? objData.AccountName.PadLeft(objData.AccountName.Length + objData.Level * 4) : objData.AccountName;
                        objLineData.CellData[INDEX_HORZ_CR] = objData.Credit;
                        objLineData.CellData[INDEX_HORZ_CRYTD] = objData.CreditYTD == 0 && objData.DebitYTD != 0 ? objData.DebitYTD : objData.CreditYTD;
                        objLineData.CellData[INDEX_HORZ_CR_CODE] = objData.AccountCode;
                        objLineData.CellData[INDEX_HORZ_CR_ALIAS] = objData.AccountAlias;
                        if (objData.IsGroup && (objData.Level < (iGroupLevel - 1)))
                        {
                            objStack.Push(new IdNamePair(objData.Level, objData.AccountName, objLineData.CellData[INDEX_HORZ_CRYTD]));
                            objLineData.CellData[INDEX_HORZ_CR_AMOUNT] = objLineData.CellData[INDEX_HORZ_CRYTD];
                            objLineData.CellData[INDEX_HORZ_CRYTD] = 0;
                        }

                        arrLineData.Add(objLineData);
                        // Keeps resCrIndex past the row just appended so later rows and subtotals
                        // append as well.
                        if (resCrIndex < arrLineData.Count)
                        {
                            resCrIndex++;
                        }
                    }
                    //iterate level
                    oCurrentLevel.ID = objData.Level;
                    oCurrentLevel.Value = objData.IsGroup;

                    
                }//if (IsNonZeroHorzData(objData) && bSkip)
                #endregion
                crIndex++;

                iCurrentCrRowIndex++;
            }

            // Closes groups still open at the end, innermost first: with Liabilities (level 0) and
            // then Current (level 1) pushed, the Current subtotal is placed before the Liabilities
            // one. Existing rows are used first, then lines are appended.
            while (objStack.Count > 0)
            {
                objRec = objStack.Pop();
                if (resCrIndex < arrLineData.Count)
                {
                    arrLineData[resCrIndex].CellData[0] = GetSubTotalHeader((ReportRowHeader)arrLineData[resCrIndex].CellData[0], INDEX_HORZ_CRYTD, INDEX_HORZ_CRYTD, objRec.ID);
                    arrLineData[resCrIndex].CellData[INDEX_HORZ_CRYTD] = objRec.Tag;
                    arrLineData[resCrIndex].CellData[INDEX_HORZ_CR_ACCOUNT] = String.Format("{0} {1}", SUB_TOTAL, objRec.Name);
                    resCrIndex++;
                }
                else
                {
                    objLineData = GetSubTotalLine(STATIC_HORZ_COLUMNS, INDEX_HORZ_CR_ACCOUNT, objRec.Name, INDEX_HORZ_CRYTD, Convert.ToDecimal(objRec.Tag), objRec.ID);
                    arrLineData.Add(objLineData);
                    resCrIndex++;
                }
            }
        }

        /// <summary>
        /// Walks the finished list bottom-up twice, first for the debit columns and then for the
        /// credit columns. A row whose header has LongId or Id equal to the negated column index is
        /// a subtotal marker, and it takes the YTD amount of the nearest group row above it. Any
        /// other group row with GroupLevel above 0 has its YTD moved to its amount column. Every
        /// row's first cell must hold a ReportRowHeader, or the cast or property read throws.
        /// </summary>
        private void ArrangeSubTotalStd(ref List<LineData> arrLineData)
        {
            int nIndex = 0;
            int nIndex2 = 0;
            ReportRowHeader oLineRow = null;
            ReportRowHeader oLineRowNew = null;
            ReportTreeInfo oReportTreeInfo = null;

            nIndex = arrLineData.Count - 1;
            while (nIndex >= 0)
            {
                oLineRow = (ReportRowHeader)arrLineData[nIndex].CellData[0];
                // Example: rows Group A (debit YTD 300), two accounts, then a marker. The marker
                // gets 300, Group A's YTD becomes 0, and scanning resumes above Group A because
                // nIndex jumps to it before the decrement.
                if (oLineRow.LongId == -INDEX_HORZ_DR || oLineRow.Id == -INDEX_HORZ_DR)
                {
                    nIndex2 = nIndex - 1;
                    // Scans upward for the nearest row whose TreeData marks a group; rows without
                    // TreeData are passed over.
                    while (nIndex2 >= 0)
                    {
                        oLineRowNew = (ReportRowHeader)arrLineData[nIndex2].CellData[0];
                        if (oLineRowNew.TreeData != null && oLineRowNew.TreeData.IsGroup)
                        {
                            arrLineData[nIndex].CellData[INDEX_HORZ_DRYTD] = arrLineData[nIndex2].CellData[INDEX_HORZ_DRYTD];
                            arrLineData[nIndex2].CellData[INDEX_HORZ_DRYTD] = 0;
                            nIndex = nIndex2;
                            break;
                        }
                        nIndex2--;
                    }
                    // LongId is reset once the marker is handled, whether or not a group was
                    // found; Id is left as it is.
                    oLineRow.LongId = 0;
                }
                else if (oLineRow.TreeData != null && oLineRow.TreeData.IsGroup && oLineRow.TreeData.GroupLevel > 0)
                {
                    // Groups at GroupLevel 0 keep their figure in the YTD column; deeper groups
                    // not paired with a marker show it in the amount column instead.
                    arrLineData[nIndex].CellData[INDEX_HORZ_DR_AMOUNT] = arrLineData[nIndex].CellData[INDEX_HORZ_DRYTD];
                    arrLineData[nIndex].CellData[INDEX_HORZ_DRYTD] = 0;
                }
                nIndex--;
            }

            nIndex = arrLineData.Count - 1;
            while (nIndex >= 0)
            {
                oLineRow = (ReportRowHeader)arrLineData[nIndex].CellData[0];
                if (oLineRow.LongId == -INDEX_HORZ_CR || oLineRow.Id == -INDEX_HORZ_CR)
                {
                    nIndex2 = nIndex - 1;
                    oReportTreeInfo = null;
                    while (nIndex2 >= 0)
                    {
                        oLineRowNew = (ReportRowHeader)arrLineData[nIndex2].CellData[0];
                        // A header carrying Image bytes is deserialized to a ReportTreeInfo, which
                        // takes precedence over TreeData for that row. Image is then set to null,
                        // so each row's bytes are converted at most once, even if a later marker
                        // scans the row again.
                        if (oLineRowNew.Image != null)
                        {
                            oReportTreeInfo = (ReportTreeInfo)FConvert.ByteArrayToObject(oLineRowNew.Image);
                            oLineRowNew.Image = null;
                        }
                        if (oReportTreeInfo == null && oLineRowNew.TreeData != null)
                            oReportTreeInfo = oLineRowNew.TreeData;
                        if (oReportTreeInfo != null && oReportTreeInfo.IsGroup)
                        {
                            // Same move as in the debit pass, using the credit YTD column.
                            arrLineData[nIndex].CellData[INDEX_HORZ_CRYTD] = arrLineData[nIndex2].CellData[INDEX_HORZ_CRYTD];
                            arrLineData[nIndex2].CellData[INDEX_HORZ_CRYTD] = 0;
                            nIndex = nIndex2;
                            break;
                        }
                        // This is reset for each row scanned, and for each marker, so that info
                        // from one row never decides whether the next row is a group.
                        oReportTreeInfo = null;
                        nIndex2--;
                    }
                    oLineRow.LongId = 0;
                }
                else if (oLineRow.TreeData != null && oLineRow.TreeData.IsGroup && oLineRow.TreeData.GroupLevel > 0)
                {
                    // Mirror of the debit-side rule for unpaired groups below level 0.
                    arrLineData[nIndex].CellData[INDEX_HORZ_CR_AMOUNT] = arrLineData[nIndex].CellData[INDEX_HORZ_CRYTD];
                    arrLineData[nIndex].CellData[INDEX_HORZ_CRYTD] = 0;

                }
                nIndex--;
            }

        }
        #endregion

        #region International Format Functions

        /// <summary>
        /// Appends one new row per shown debit account and never reuses rows. With
        /// bInternationlFormat, rows under a level-0 head whose DebitYTD is 0 are suppressed, and
        /// an account with only a credit balance appears on the debit side in brackets. Without it,
        /// every visible row passes the head check and the list is cut at iRowsPerPage. Returns
        /// true only when the loop ran past the last tree row, so a page break returns false even
        /// when it falls on the final row.
        /// </summary>
        private bool GetDebitLines(int iRowsPerPage, Dictionary<int, FinalAccountTreeData> arrTreeData, ref int iCurrentDrRowIndex, ref List<LineData> arrLineData, int iGroupLevel, bool bInternationlFormat)
        {
            bool bSkip = false;
            decimal subYtd = 0;
            int drIndex = iCurrentDrRowIndex;
            LineData objLineData = null;
            FinalAccountTreeData objData;
            FontClass objBoldFont = GetBoldFont();

            while (drIndex < arrTreeData.Count)
            {
                objData = arrTreeData.ElementAt(drIndex).Value;

                #region Print SubTotals in next page too when first column is taken by account heads.
                // Head tracking applies only to the international format.
                if (bInternationlFormat)
                {
                    if (objData.Level == 0)
                    {
                        subYtd = 0;
                    }
                }

                if (objData.HideInFinalReports) { drIndex++; iCurrentDrRowIndex++; continue; }//skip account masters to show in final reports

                if (bInternationlFormat)
                {
                    if (objData.Level == 0)
                        subYtd = objData.DebitYTD;
                    bSkip = subYtd != 0;
                }
                else { bSkip = true; }

                // A row is shown if it is a group, has a debit YTD, or, in international format,
                // has a credit YTD, and it lies above iGroupLevel; with iGroupLevel 2 only levels
                // 0 and 1 qualify.
                if (((objData.IsGroup || objData.DebitYTD != 0 || (bInternationlFormat && objData.CreditYTD != 0)) && objData.Level < iGroupLevel) && bSkip)
                {
                    objLineData = new LineData();
                    objLineData.CellData = new object[STATIC_HORZ_COLUMNS];
                    objLineData.CellData[INDEX_ID] = GetReportHeaderData(objData.MasterId, objData.Level, objData.IsGroup);
                    // Debit names are not indented by level, unlike the credit side.
                    objLineData.CellData[INDEX_HORZ_DR_ACCOUNT] = objData.AccountName;
                    objLineData.CellData[INDEX_HORZ_DR] = objData.Debit;
                    // A credit-only balance of 250 is written as the text "(250)" rather than a
                    // number, and CreditYTD on objData is then set to 0.
                    if (objData.DebitYTD == 0 && bInternationlFormat && objData.CreditYTD != 0)
                    {
                        objLineData.CellData[INDEX_HORZ_DRYTD] = String.Format("({0})", objData.CreditYTD);
                        objData.CreditYTD = 0;
                    }
                    else
                    {
                        objLineData.CellData[INDEX_HORZ_DRYTD] = objData.DebitYTD;
                    }

                    objLineData.CellData[INDEX_HORZ_DR_CODE] = objData.AccountCode;
                    objLineData.CellData[INDEX_HORZ_DR_ALIAS] = objData.AccountAlias;
                    arrLineData.Add(objLineData);
                }
                // At a page break the next page resumes after this tree row.
                if (arrLineData.Count >= iRowsPerPage && !bInternationlFormat) { iCurrentDrRowIndex++; break; }
                #endregion
                drIndex++;

                iCurrentDrRowIndex++;
            }
            return (drIndex >= arrTreeData.Count);
        }


        /// <summary>
        /// Credit-side builder for both formats: it fills credit cells on existing rows from index
        /// 0, then appends. Unlike GetCreditLinesStd it emits no subtotals, and it builds each
        /// header through UpdateReportRowHeader so group rows get bold columns. In the
        /// non-international format it returns once resCrIndex, the number of rows given credit
        /// cells by this call, reaches iRowsPerPage; rows in the list not yet reached do not count.
        /// </summary>
        private void GetCreditLines(int iRowsPerPage, Dictionary<int, FinalAccountTreeData> arrTreeData, ref int iCurrentCrRowIndex, ref List<LineData> arrLineData, int iGroupLevel, bool bInternationlFormat)
        {
            bool bSkip = false;
            decimal subYtd = 0;
            int resCrIndex = 0;
            int crIndex = iCurrentCrRowIndex;
            ReportRowHeader objReportRowHeader;
            LineData objLineData = null;
            FontClass objBoldFont = GetBoldFont();
            FinalAccountTreeData objData;

            while (crIndex < arrTreeData.Count)
            {
                objData = arrTreeData.ElementAt(crIndex).Value;
                #region Print SubTotals in next page too when first column is taken by account heads.
                // Head tracking applies only to the international format; otherwise bSkip is
                // always true.
                if (bInternationlFormat)
                {
                    if (objData.Level == 0)
                    {
                        subYtd = 0;
                    }
                }

                if (objData.HideInFinalReports) { crIndex++; iCurrentCrRowIndex++; continue; }//skip account masters to show in final reports

                if (bInternationlFormat)
                {
                    if (objData.Level == 0)
                        subYtd = objData.CreditYTD;
                    bSkip = subYtd != 0;
                }
                else { bSkip = true; }

                if ((IsNonZeroHorzData(objData) && objData.Level < iGroupLevel) && bSkip)
                {
                    //if group is immediately following group then create a new line only for current row
                    if (resCrIndex < arrLineData.Count)
                    {
                        // The reused row's header is updated in place, so its existing TreeData
                        // and RowType feed into UpdateReportRowHeader's checks.
                        objReportRowHeader = (ReportRowHeader)arrLineData[resCrIndex].CellData[INDEX_ID];
                        UpdateReportRowHeader(objData, objBoldFont, ref objReportRowHeader);
                        objReportRowHeader.LongId = objData.MasterId;
                        arrLineData[resCrIndex].CellData[INDEX_HORZ_CR_ACCOUNT] = objData.Level > 0 ? objData.AccountName.PadLeft(objData.AccountName.Length + objData.Level * 4) : objData.AccountName;
                        arrLineData[resCrIndex].CellData[INDEX_HORZ_CR] = objData.Credit;
                        if (objData.CreditYTD == 0 && bInternationlFormat && objData.DebitYTD != 0)
                        {
                            // An opposite-side balance is shown in brackets as text, on a
                            // reused row as on a newly added one.
                            arrLineData[resCrIndex].CellData[INDEX_HORZ_CRYTD] = String.Format("({0})", objData.DebitYTD);
                        }
                        else
                        {
                            arrLineData[resCrIndex].CellData[INDEX_HORZ_CRYTD] = objData.CreditYTD;
                        }
                        arrLineData[resCrIndex].CellData[INDEX_HORZ_CR_CODE] = objData.AccountCode;
                        arrLineData[resCrIndex].CellData[INDEX_HORZ_CR_ALIAS] = objData.AccountAlias;
                        arrLineData[resCrIndex].CellData[INDEX_ID] = objReportRowHeader;
                        resCrIndex++;
                    }
                    else
                    {
                        //create new display row
                        objReportRowHeader = new ReportRowHeader();
                        UpdateReportRowHeader(objData, objBoldFont, ref objReportRowHeader);
                        objReportRowHeader.LongId = objData.MasterId;
                        objLineData = new LineData();
                        objLineData.CellData = new object[STATIC_HORZ_COLUMNS];
                        objLineData.CellData[INDEX_ID] = objReportRowHeader;
                        objLineData.CellData[INDEX_HORZ_CR_ACCOUNT] = objData.Level > 0 ? objData.AccountName.PadLeft(objData.AccountName.Length + objData.Level * 4) : objData.AccountName;
                        objLineData.CellData[INDEX_HORZ_CR] = objData.Credit;
                        // The cast to object lets the conditional mix the bracketed string with
                        // the decimal CreditYTD.
                        objLineData.CellData[INDEX_HORZ_CRYTD] = objData.CreditYTD == 0 && bInternationlFormat && objData.DebitYTD != 0 ? (object)String.Format("({0})", objData.DebitYTD) : objData.CreditYTD;
                        objLineData.CellData[INDEX_HORZ_CR_CODE] = objData.AccountCode;
                        objLineData.CellData[INDEX_HORZ_CR_ALIAS] = objData.AccountAlias;

                        //Add for arraylist
                        arrLineData.Add(objLineData);
                        // After the append, the index points past the new row.
                        if (resCrIndex < arrLineData.Count)
                        {
                            resCrIndex++;
                        }
                    }
                    
                }//if (IsNonZeroHorzData(objData) && bSkip)

                // At a page break the caller resumes after this tree row, which has been written.
                if ((resCrIndex >= iRowsPerPage) && !bInternationlFormat) { iCurrentCrRowIndex++; return; }
                #endregion
                crIndex++;

                iCurrentCrRowIndex++;
            }
        }


        /// <summary>
        /// Sets font, column list and row type on the header of a row that receives a credit
        /// account. A credit group makes the credit cells bold, plus the debit cells when the
        /// header's existing TreeData is a group, so a row holding two groups is bold on both
        /// sides. Both bold cases set RowType to GroupCreditAccount. Anything else becomes
        /// NormalRow, replacing the previous RowType.
        /// </summary>
        private void UpdateReportRowHeader(FinalAccountTreeData objData, FontClass boldFont, ref ReportRowHeader oHeader)
        {
            List<int> list = new List<int>();
            if (objData.IsGroup)
            {
                oHeader.Font = boldFont;
                list.AddRange(new int[] { INDEX_HORZ_CR_ACCOUNT, INDEX_HORZ_CR, INDEX_HORZ_CRYTD, INDEX_HORZ_CR_CODE, INDEX_HORZ_CR_ALIAS });
                if ((oHeader.TreeData != null) && oHeader.TreeData.IsGroup)
                {
                    list.AddRange(new int[] { INDEX_HORZ_DR_ACCOUNT, INDEX_HORZ_DR, INDEX_HORZ_DRYTD, INDEX_HORZ_DR_CODE, INDEX_HORZ_DR_ALIAS });
                }
                oHeader.ColumnIds = list.ToArray();
                oHeader.IsSetOnColumnOnlly = true;
                oHeader.RowType = ReportRowType.GroupCreditAccount;
            }
            else if ((oHeader.RowType == ReportRowType.SubTotalDebit) || (oHeader.TreeData != null) && oHeader.TreeData.IsGroup)
            {
                // Reached for a non-group credit account: && binds tighter than ||, so the null
                // check guards only the IsGroup test, and a SubTotalDebit row qualifies whatever
                // its TreeData.
                oHeader.Font = boldFont;
                list.AddRange(new int[] { INDEX_HORZ_DR_ACCOUNT, INDEX_HORZ_DR, INDEX_HORZ_DRYTD, INDEX_HORZ_DR_CODE, INDEX_HORZ_DR_ALIAS });
                oHeader.ColumnIds = list.ToArray();
                oHeader.IsSetOnColumnOnlly = true;
                oHeader.RowType = ReportRowType.GroupCreditAccount;
            }
            else
            {
                oHeader.RowType = ReportRowType.NormalRow;
            }
        }

        /// <summary>
        /// Simpler debit builder without a format flag. It shows only accounts with nonzero
        /// DebitYTD above iGroupLevel, so groups with a zero debit are omitted. It always stops at
        /// iRowsPerPage rows in the list, counting rows present before the call.
        /// </summary>
        private bool GetDebitLines(int iRowsPerPage, Dictionary<int, FinalAccountTreeData> arrTreeData, ref int iCurrentDrRowIndex, ref List<LineData> arrLineData, int iGroupLevel)
        {
            int drIndex = iCurrentDrRowIndex;
            LineData objLineData = null;
            FinalAccountTreeData objData;
            while (drIndex < arrTreeData.Count)
            {
                objData = arrTreeData.ElementAt(drIndex).Value;
                // A hidden row is skipped only when the row before it is hidden too, so the first
                // row of a hidden run, and a hidden row at index 0, still go through the debit
                // check. With rows 3 to 5 hidden, row 3 is checked and rows 4 and 5 are skipped.
                if (objData.HideInFinalReports && drIndex > 0 && arrTreeData.ElementAt(drIndex - 1).Value.HideInFinalReports) { drIndex++; iCurrentDrRowIndex++; continue; }//skip account masters to show in final reports

                if ((objData.DebitYTD != 0) && (objData.Level < iGroupLevel))
                {
                    objLineData = new LineData();
                    objLineData.CellData = new object[STATIC_HORZ_COLUMNS];
                    objLineData.CellData[INDEX_ID] = GetReportHeaderData(objData.MasterId, objData.Level, objData.IsGroup);
                    objLineData.CellData[INDEX_HORZ_DR_ACCOUNT] = objData.AccountName;
                    objLineData.CellData[INDEX_HORZ_DR] = objData.Debit;
                    objLineData.CellData[INDEX_HORZ_DRYTD] = objData.DebitYTD;
                    objLineData.CellData[INDEX_HORZ_DR_CODE] = objData.AccountCode;
                    objLineData.CellData[INDEX_HORZ_DR_ALIAS] = objData.AccountAlias;
                    arrLineData.Add(objLineData);
                }
                // iCurrentDrRowIndex moves past the current tree row so the next call starts at
                // the following one; drIndex does not, so this call returns false.
                if (arrLineData.Count >= iRowsPerPage) { iCurrentDrRowIndex++; break; }
                drIndex++;

                iCurrentDrRowIndex++;
            }
            return (drIndex >= arrTreeData.Count);
        }


        /// <summary>
        /// Credit counterpart of the simpler debit builder, with the same hidden-row rule. nIndex
        /// counts rows given credit cells in this call, reusing existing rows first, and the page
        /// stops when it reaches iRowsPerPage.
        /// </summary>
        private void GetCreditLines(int iRowsPerPage, Dictionary<int, FinalAccountTreeData> arrTreeData, ref int iCurrentCrRowIndex, ref List<LineData> arrLineData, int iGroupLevel)
        {
            int nIndex = 0;
            int crIndex = iCurrentCrRowIndex;
            ReportRowHeader objReportRowHeader;
            LineData objLineData = null;
            FontClass objBoldFont = GetBoldFont();
            FinalAccountTreeData objData;
            while (crIndex < arrTreeData.Count)
            {
                objData = arrTreeData.ElementAt(crIndex).Value;
                if (objData.HideInFinalReports && crIndex > 0 && arrTreeData.ElementAt(crIndex - 1).Value.HideInFinalReports) { crIndex++; iCurrentCrRowIndex++; continue; }//skip account masters to show in final reports

                // Only a nonzero CreditYTD above iGroupLevel is shown, and there are no bracketed
                // opposite balances here.
                if ((objData.CreditYTD != 0) && (objData.Level < iGroupLevel))
                {
                    //if group is immediately following group then create a new line only for current row
                    if (nIndex < arrLineData.Count)
                    {
                        objReportRowHeader = (ReportRowHeader)arrLineData[nIndex].CellData[INDEX_ID];
                        UpdateReportRowHeader(objData, objBoldFont, ref objReportRowHeader);
                        objReportRowHeader.LongId = objData.MasterId;
                        arrLineData[nIndex].CellData[INDEX_HORZ_CR_ACCOUNT] = objData.Level > 0 ? objData.AccountName.PadLeft(objData.AccountName.Length + objData.Level * 4) : objData.AccountName;
                        arrLineData[nIndex].CellData[INDEX_HORZ_CR] = objData.Credit;
                        arrLineData[nIndex].CellData[INDEX_HORZ_CRYTD] = objData.CreditYTD;
                        arrLineData[nIndex].CellData[INDEX_HORZ_CR_CODE] = objData.AccountCode;
                        arrLineData[nIndex].CellData[INDEX_HORZ_CR_ALIAS] = objData.AccountAlias;
                        arrLineData[nIndex].CellData[INDEX_ID] = objReportRowHeader;
                        nIndex++;
                    }
                    else
                    {
                        //create new display row
                        objReportRowHeader = new ReportRowHeader();
                        UpdateReportRowHeader(objData, objBoldFont, ref objReportRowHeader);
                        objReportRowHeader.LongId = objData.MasterId;
                        objLineData = new LineData();
                        objLineData.CellData = new object[STATIC_HORZ_COLUMNS];
                        objLineData.CellData[INDEX_ID] = objReportRowHeader;
                        objLineData.CellData[INDEX_HORZ_CR_ACCOUNT] = objData.AccountName;
                        objLineData.CellData[INDEX_HORZ_CR] = objData.Credit;
                        objLineData.CellData[INDEX_HORZ_CRYTD] = objData.CreditYTD;
                        objLineData.CellData[INDEX_HORZ_CR_CODE] = objData.AccountCode;
                        objLineData.CellData[INDEX_HORZ_CR_ALIAS] = objData.AccountAlias;
                        //Add for arraylist
                        arrLineData.Add(objLineData);
                        nIndex++;
                    }
                }
                // Reused slots and rows added past the end both count toward the page limit.
                if (nIndex >= iRowsPerPage) { iCurrentCrRowIndex++; break; }
                crIndex++;

                iCurrentCrRowIndex++;
            }
        }
        #endregion

        #region Common Functions
        /// <summary>
        /// Method for getting the FinalInt Balance data
        /// </summary>
        private LineData GetHTotalLine(FinalAccountTreeData objAccountTotalData)
        {
            // The grand-total label goes in INDEX_PARTICULAR, and the four totals are copied
            // unchanged from objAccountTotalData.
            ReportRowHeader objReportRowHeader = new ReportRowHeader();
            LineData objLineData = new LineData();
            objReportRowHeader.RowType = ReportRowType.Total;
            objLineData.CellData = new object[STATIC_HORZ_COLUMNS];
            objLineData.CellData[INDEX_ID] = objReportRowHeader;
            objLineData.CellData[INDEX_PARTICULAR] = GRAND_TOTAL;
            objLineData.CellData[INDEX_HORZ_DR] = objAccountTotalData.Debit;
            objLineData.CellData[INDEX_HORZ_DRYTD] = objAccountTotalData.DebitYTD;
            objLineData.CellData[INDEX_HORZ_CR] = objAccountTotalData.Credit;
            objLineData.CellData[INDEX_HORZ_CRYTD] = objAccountTotalData.CreditYTD;
            return objLineData;
        }


        /// <summary>
        /// Builds the profit or loss row: a positive amount is placed negated in the debit column
        /// and a negative one negated in the credit column. With dAmountYTD 1200, the debit YTD
        /// cell is -1200 and the credit YTD cell 0; with -800, the debit YTD is 0 and the credit
        /// YTD 800. Zero leaves both at 0, and dAmount follows the same rule on its own.
        /// </summary>
        private LineData GetHProfitLossLine(decimal dAmount,decimal dAmountYTD,uint iReportId, bool bUseNonProfitTerm)
        {
            bool bIsLoss = false;
            ReportRowHeader objReportRowHeader = new ReportRowHeader();
            LineData objLineData = new LineData();
            objLineData = new LineData();
            objLineData.CellData = new object[STATIC_HORZ_COLUMNS];
            // bIsLoss starts from the sign of the YTD amount and is passed by ref, so
            // GetLossProfitString may change it; the font is chosen afterwards from the value it
            // leaves.
            bIsLoss = (dAmountYTD < 0);
            objLineData.CellData[INDEX_HORZ_DR_ACCOUNT] = GetLossProfitString(iReportId, ref bIsLoss, bUseNonProfitTerm);
            objLineData.CellData[INDEX_HORZ_DR] = (dAmount > 0) ? -dAmount : 0;
            objLineData.CellData[INDEX_HORZ_CR] = (dAmount < 0) ? -dAmount : 0;
            objLineData.CellData[INDEX_HORZ_DRYTD] = (dAmountYTD > 0) ? -dAmountYTD : 0;
            objLineData.CellData[INDEX_HORZ_CRYTD] = (dAmountYTD < 0) ? -dAmountYTD : 0;
            objReportRowHeader.Font = GetProfitLossFont(bIsLoss);
            objReportRowHeader.RowType = ReportRowType.ProfitLoss;
            objLineData.CellData[INDEX_ID] = objReportRowHeader;
            return objLineData;
        }
        #endregion
    }
}    
