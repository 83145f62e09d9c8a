/*
 * Lays out one report row per account tree node as an object array of cells, and can rewrite a
 * row's amount cells from a net amount. Each node carries paired debit and credit figures in three
 * sets (base, Tran and Local), each set split into current, opening balance, year-to-date and
 * period amounts. The sets can be repeated per tag and month-wise, and there may be budget
 * figures. RecalculateTotal adds the non-group nodes into one total node. GetPlainLineData builds
 * a row's cells and divides by such a total's Debit/Credit for its percentage columns, so the
 * total must be complete before rows are built. UpdateMonthlyorTagwiseData overwrites amount cells
 * of an existing row with values derived by GetDifferenceAmount, placed according to the row type.
 * GetDrCrBalance decides whether a net amount shows in the debit cell or the credit cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    public partial class RDConversion    
    {
        /// <summary>
        /// Rewrites the paired amount cells of objLineData in place: nine pairs for the node's own
        /// totals (current, opening and YTD for the base, Tran and Local sets), then, for format
        /// types 1 and 2, three pairs per tag. Each pair first goes through GetDifferenceAmount on
        /// the net Debit + Credit, and UpdateTagwiseDataByRowType then writes the result. The cell
        /// indexes must match the layout produced by GetPlainLineData, and CellData must already be
        /// allocated to cover them.
        /// </summary>
        private void UpdateMonthlyorTagwiseData(int iFormatType, bool bDontShowGroupTotal, IdNamePair[] arrMasters, FinalAccountTreeData objTreeData,
            byte iRowType, ref LineData objLineData)
        {
            int iStart = 0, i = 0, iPosition = 0;
            decimal dDrDiff = 0, dCrDiff = 0;
            //Debit
            GetDifferenceAmount(objTreeData.Debit + objTreeData.Credit, out dDrDiff, out dCrDiff, false);
            // Offsets +2 and +4 from each set's first debit index address the opening-balance and
            // YTD pairs. This relies on the column order current Dr/Cr, opening Dr/Cr, YTD Dr/Cr,
            // which the INDEX_ constants are expected to follow.
            this.UpdateTagwiseDataByRowType(objTreeData, iRowType, ref objLineData, INDEX_DEBIT, dDrDiff, dCrDiff, objTreeData.Debit, objTreeData.Credit);
            GetDifferenceAmount(objTreeData.DebitOpBal + objTreeData.CreditOpBal, out dDrDiff, out dCrDiff, false);
            this.UpdateTagwiseDataByRowType(objTreeData, iRowType, ref objLineData, INDEX_DEBIT + 2, dDrDiff, dCrDiff, objTreeData.DebitOpBal, objTreeData.CreditOpBal);
            GetDifferenceAmount(objTreeData.DebitYTD + objTreeData.CreditYTD, out dDrDiff, out dCrDiff, false);
            this.UpdateTagwiseDataByRowType(objTreeData, iRowType, ref objLineData, INDEX_DEBIT + 4, dDrDiff, dCrDiff, objTreeData.DebitYTD, objTreeData.CreditYTD);
            //Transaction
            GetDifferenceAmount(objTreeData.DebitTran + objTreeData.CreditTran, out dDrDiff, out dCrDiff, false);
            this.UpdateTagwiseDataByRowType(objTreeData, iRowType, ref objLineData, INDEX_TDEBIT, dDrDiff, dCrDiff, objTreeData.DebitTran, objTreeData.CreditTran);
            GetDifferenceAmount(objTreeData.DebitOpBalTran + objTreeData.CreditOpBalTran, out dDrDiff, out dCrDiff, false);
            this.UpdateTagwiseDataByRowType(objTreeData, iRowType, ref objLineData, INDEX_TDEBIT + 2, dDrDiff, dCrDiff, objTreeData.DebitOpBalTran, objTreeData.CreditOpBalTran);
            GetDifferenceAmount(objTreeData.DebitYTDTran + objTreeData.CreditYTDTran, out dDrDiff, out dCrDiff, false);
            this.UpdateTagwiseDataByRowType(objTreeData, iRowType, ref objLineData, INDEX_TDEBIT + 4, dDrDiff, dCrDiff, objTreeData.DebitYTDTran, objTreeData.CreditYTDTran);
            //Local
            GetDifferenceAmount(objTreeData.DebitLocal + objTreeData.CreditLocal, out dDrDiff, out dCrDiff, false);
            this.UpdateTagwiseDataByRowType(objTreeData, iRowType, ref objLineData, INDEX_LDEBIT, dDrDiff, dCrDiff, objTreeData.DebitLocal, objTreeData.CreditLocal);
            GetDifferenceAmount(objTreeData.DebitOpBalLocal + objTreeData.CreditOpBalLocal, out dDrDiff, out dCrDiff, false);
            this.UpdateTagwiseDataByRowType(objTreeData, iRowType, ref objLineData, INDEX_LDEBIT + 2, dDrDiff, dCrDiff, objTreeData.DebitOpBalLocal, objTreeData.CreditOpBalLocal);
            GetDifferenceAmount(objTreeData.DebitYTDLocal + objTreeData.CreditYTDLocal, out dDrDiff, out dCrDiff, false);
            this.UpdateTagwiseDataByRowType(objTreeData, iRowType, ref objLineData, INDEX_LDEBIT + 4, dDrDiff, dCrDiff, objTreeData.DebitYTDLocal, objTreeData.CreditYTDLocal);
            // Tag cells are refreshed only for format types 1 and 2. Any other value leaves the
            // per-tag cells as they were and updates just the nine fixed pairs above.
            switch (iFormatType)
            {
                case 1:
                    // Format 1 reserves room for 12 tag blocks of FIXED_TAG_COLUMNS cells each,
                    // which matches its month-wise layout.
                    iStart = STATIC_COLUMNS + 12 * FIXED_TAG_COLUMNS;
                    // A group row keeps its tag cells untouched when group totals are hidden. Leaf
                    // rows are always refreshed when they carry tag values.
                    if (objTreeData.TagValues != null && (!bDontShowGroupTotal || !objTreeData.IsGroup))
                    {
                        // Tag i starts at STATIC_COLUMNS + i * FIXED_TAG_COLUMNS. For example,
                        // with STATIC_COLUMNS = 40 and FIXED_TAG_COLUMNS = 9, tag 2 writes cells
                        // 58–63. Only the first six cells of each block are touched here.
                        for (i = 0, iPosition = STATIC_COLUMNS; i < objTreeData.TagValues.Length; i++, iPosition += FIXED_TAG_COLUMNS)
                        {
                            //Debit
                            GetDifferenceAmount(objTreeData.TagValues[i].Data.Debit + objTreeData.TagValues[i].Data.Credit, out dDrDiff, out dCrDiff, false);
                            this.UpdateTagwiseDataByRowType(objTreeData, iRowType, ref objLineData, iPosition, dDrDiff, dCrDiff, 
                                                            objTreeData.TagValues[i].Data.Debit, objTreeData.TagValues[i].Data.Credit);
                            GetDifferenceAmount(objTreeData.TagValues[i].Data.DebitOpBal + objTreeData.TagValues[i].Data.CreditOpBal, out dDrDiff, out dCrDiff, false);
                            this.UpdateTagwiseDataByRowType(objTreeData, iRowType, ref objLineData, iPosition + 2, dDrDiff, dCrDiff, objTreeData.TagValues[i].Data.DebitOpBal, objTreeData.TagValues[i].Data.CreditOpBal);
                            GetDifferenceAmount(objTreeData.TagValues[i].Data.DebitYTD + objTreeData.TagValues[i].Data.CreditYTD, out dDrDiff, out dCrDiff, false);
                            this.UpdateTagwiseDataByRowType(objTreeData, iRowType, ref objLineData, iPosition + 4, dDrDiff, dCrDiff, objTreeData.TagValues[i].Data.DebitYTD, objTreeData.TagValues[i].Data.CreditYTD);
                        }
                    }
                    break;
                case 2:
                    // Format 2 sizes its tag area by the number of masters, so an empty or null
                    // master list skips the tag refresh entirely.
                    if (arrMasters != null && arrMasters.Length != 0)
                    {
                        iStart = STATIC_COLUMNS + arrMasters.Length * FIXED_TAG_COLUMNS;
                        if (objTreeData.TagValues != null && (!bDontShowGroupTotal || !objTreeData.IsGroup))
                        {
                            for (i = 0, iPosition = STATIC_COLUMNS; i < objTreeData.TagValues.Length; i++, iPosition += FIXED_TAG_COLUMNS)
                            {
                                //Debit
                                GetDifferenceAmount(objTreeData.TagValues[i].Data.Debit + objTreeData.TagValues[i].Data.Credit, out dDrDiff, out dCrDiff, false);
                                 this.UpdateTagwiseDataByRowType(objTreeData, iRowType, ref objLineData, iPosition, dDrDiff, dCrDiff,
                                                            objTreeData.TagValues[i].Data.Debit, objTreeData.TagValues[i].Data.Credit);
                                GetDifferenceAmount(objTreeData.TagValues[i].Data.DebitOpBal + objTreeData.TagValues[i].Data.CreditOpBal, out dDrDiff, out dCrDiff, false);
                                 this.UpdateTagwiseDataByRowType(objTreeData, iRowType, ref objLineData, iPosition + 2, dDrDiff, dCrDiff, 
                                    objTreeData.TagValues[i].Data.DebitOpBal, objTreeData.TagValues[i].Data.CreditOpBal);
                                GetDifferenceAmount(objTreeData.TagValues[i].Data.DebitYTD + objTreeData.TagValues[i].Data.CreditYTD, out dDrDiff, out dCrDiff, false);
                                 this.UpdateTagwiseDataByRowType(objTreeData, iRowType, ref objLineData, iPosition + 4, dDrDiff, dCrDiff, 
                                    objTreeData.TagValues[i].Data.DebitYTD, objTreeData.TagValues[i].Data.CreditYTD);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes one debit/credit cell pair at iIndex and iIndex + 1. Row type 2 puts the credit
        /// difference in the debit cell and the debit difference in the credit cell. Row type 1
        /// adds each difference to the raw debit or credit amount. Any other row type writes the
        /// differences alone. For example, with dDebit = -100, dCredit = 40, dDrDiff = -60 and
        /// dCrDiff = 0, type 1 gives (-160, 40), type 2 gives (0, -60) and type 0 gives (-60, 0).
        /// </summary>
        private void UpdateTagwiseDataByRowType(FinalAccountTreeData objTreeData,byte iRowType, ref LineData objLineData, int iIndex, 
                                                decimal dDrDiff, decimal dCrDiff, decimal dDebit, decimal dCredit)
        {
            // objTreeData is not read here; only the amounts passed in decide the cell values.
            switch (iRowType)
            {
                case 2:
                    objLineData.CellData[iIndex] = dCrDiff;
                    objLineData.CellData[iIndex + 1] = dDrDiff;
                    break;
                case 1:
                    objLineData.CellData[iIndex] = dDebit + dDrDiff;
                    objLineData.CellData[iIndex + 1] = dCredit + dCrDiff;
                    break;
                // Type 0 and every unlisted row type share this branch, so a new row type falls
                // back to plain differences unless it gets its own case.
                case 0:
                default:
                    objLineData.CellData[iIndex] = dDrDiff;
                    objLineData.CellData[iIndex + 1] = dCrDiff;
                    break;
            }
        }

        /// <summary>
        /// Adds every non-group entry of arrTreeData into objAccountTotalData. The sums cover all
        /// base, Tran and Local fields, the budget figures, the month-wise budgets and the per-tag
        /// accounting data. Group entries are skipped, so their amounts are not counted on top of
        /// the leaves they are built from. The total is accumulated, not reset, so the caller must
        /// pass a zeroed total or the sums will include whatever it already held. iGroupLevel is
        /// not read.
        /// </summary>
        private void RecalculateTotal(ref FinalAccountTreeData objAccountTotalData, Dictionary<int, FinalAccountTreeData> arrTreeData, int iGroupLevel)
        {
            int iCounter = 0, iInnerCounter = 0;
            FinalAccountTreeData objTreeData;
            // Entries are visited in the dictionary's enumeration order. That order matters for
            // tags, because the first leaf with tags decides which TagIds the total tracks.
            for (int iTempCount = 0; iTempCount < arrTreeData.Count; iTempCount++)
            {
                objTreeData = arrTreeData.ElementAt(iTempCount).Value;
                if (!objTreeData.IsGroup)
                {
                    objAccountTotalData.Debit = objAccountTotalData.Debit + objTreeData.Debit;
                    objAccountTotalData.Credit = objAccountTotalData.Credit + objTreeData.Credit;
                    objAccountTotalData.DebitOpBal = objAccountTotalData.DebitOpBal + objTreeData.DebitOpBal;
                    objAccountTotalData.CreditOpBal = objAccountTotalData.CreditOpBal + objTreeData.CreditOpBal;
                    objAccountTotalData.DebitYTD = objAccountTotalData.DebitYTD + objTreeData.DebitYTD;
                    objAccountTotalData.CreditYTD = objAccountTotalData.CreditYTD + objTreeData.CreditYTD;
                    objAccountTotalData.DebitForPeriod = objAccountTotalData.DebitForPeriod + objTreeData.DebitForPeriod;
                    objAccountTotalData.CreditForPeriod = objAccountTotalData.CreditForPeriod + objTreeData.CreditForPeriod;
                    //Transaction
                    objAccountTotalData.DebitTran = objAccountTotalData.DebitTran + objTreeData.DebitTran;
                    objAccountTotalData.CreditTran = objAccountTotalData.CreditTran + objTreeData.CreditTran;
                    objAccountTotalData.DebitOpBalTran = objAccountTotalData.DebitOpBalTran + objTreeData.DebitOpBalTran;
                    objAccountTotalData.CreditOpBalTran = objAccountTotalData.CreditOpBalTran + objTreeData.CreditOpBalTran;
                    objAccountTotalData.DebitYTDTran = objAccountTotalData.DebitYTDTran + objTreeData.DebitYTDTran;
                    objAccountTotalData.CreditYTDTran = objAccountTotalData.CreditYTDTran + objTreeData.CreditYTDTran;
                    objAccountTotalData.DebitForPeriodTran = objAccountTotalData.DebitForPeriodTran + objTreeData.DebitForPeriodTran;
                    objAccountTotalData.CreditForPeriodTran = objAccountTotalData.CreditForPeriodTran + objTreeData.CreditForPeriodTran;
                    //Local
                    objAccountTotalData.DebitLocal = objAccountTotalData.DebitLocal + objTreeData.DebitLocal;
                    objAccountTotalData.CreditLocal = objAccountTotalData.CreditLocal + objTreeData.CreditLocal;
                    objAccountTotalData.DebitOpBalLocal = objAccountTotalData.DebitOpBalLocal + objTreeData.DebitOpBalLocal;
                    objAccountTotalData.CreditOpBalLocal = objAccountTotalData.CreditOpBalLocal + objTreeData.CreditOpBalLocal;
                    objAccountTotalData.DebitYTDLocal = objAccountTotalData.DebitYTDLocal + objTreeData.DebitYTDLocal;
                    objAccountTotalData.CreditYTDLocal = objAccountTotalData.CreditYTDLocal + objTreeData.CreditYTDLocal;
                    objAccountTotalData.DebitForPeriodLocal = objAccountTotalData.DebitForPeriodLocal + objTreeData.DebitForPeriodLocal;
                    objAccountTotalData.CreditForPeriodLocal = objAccountTotalData.CreditForPeriodLocal + objTreeData.CreditForPeriodLocal;
                    //Budget
                    objAccountTotalData.Budget = objAccountTotalData.Budget + objTreeData.Budget;
                    objAccountTotalData.BudgetDefine = objAccountTotalData.BudgetDefine + objTreeData.BudgetDefine;
                    objAccountTotalData.BudgetSpend = objAccountTotalData.BudgetSpend + objTreeData.BudgetSpend;
                    objAccountTotalData.BudgetCommitted = objAccountTotalData.BudgetCommitted + objTreeData.BudgetCommitted;
                    objAccountTotalData.BudgetPreCommitted = objAccountTotalData.BudgetPreCommitted + objTreeData.BudgetPreCommitted;
                    objAccountTotalData.BudgetBalance = objAccountTotalData.BudgetBalance + objTreeData.BudgetBalance;
                    // Month-wise budgets are added position by position. A leaf with a null or
                    // empty array contributes nothing.
                    if (objTreeData.MonthwiseBudgets != null && objTreeData.MonthwiseBudgets.Length != 0)
                    {
                        // The total's month array is created lazily with 12 slots the first time
                        // any leaf has month-wise budgets.
                        if (objAccountTotalData.MonthwiseBudgets == null)
                            objAccountTotalData.MonthwiseBudgets = new decimal[12];
                        for (iCounter = 0; iCounter < objTreeData.MonthwiseBudgets.Length; iCounter++)
                        {
                            objAccountTotalData.MonthwiseBudgets[iCounter] += objTreeData.MonthwiseBudgets[iCounter];
                        }
                    }
                    if (objTreeData.TagValues != null && objTreeData.TagValues.Length != 0)
                    {
                        // The first leaf that has tags seeds the total's tag array with fresh
                        // TagWiseData objects, copying that leaf's values. New objects are used so
                        // that later additions do not change the leaf's own figures. Only the
                        // eight base accounting fields are copied.
                        if (objAccountTotalData.TagValues == null)
                        {
                            objAccountTotalData.TagValues = new TagWiseData[objTreeData.TagValues.Length];
                            for (iCounter = 0; iCounter < objTreeData.TagValues.Length; iCounter++)
                            {
                                objAccountTotalData.TagValues[iCounter] = new TagWiseData();
                                objAccountTotalData.TagValues[iCounter].TagId = objTreeData.TagValues[iCounter].TagId;
                                objAccountTotalData.TagValues[iCounter].AccountId = objTreeData.TagValues[iCounter].AccountId;
                                objAccountTotalData.TagValues[iCounter].Data = new AccountingData();
                                objAccountTotalData.TagValues[iCounter].Data.Debit = objTreeData.TagValues[iCounter].Data.Debit;
                                objAccountTotalData.TagValues[iCounter].Data.Credit = objTreeData.TagValues[iCounter].Data.Credit;
                                objAccountTotalData.TagValues[iCounter].Data.DebitOpBal = objTreeData.TagValues[iCounter].Data.DebitOpBal;
                                objAccountTotalData.TagValues[iCounter].Data.CreditOpBal = objTreeData.TagValues[iCounter].Data.CreditOpBal;
                                objAccountTotalData.TagValues[iCounter].Data.DebitYTD = objTreeData.TagValues[iCounter].Data.DebitYTD;
                                objAccountTotalData.TagValues[iCounter].Data.CreditYTD = objTreeData.TagValues[iCounter].Data.CreditYTD;
                                objAccountTotalData.TagValues[iCounter].Data.DebitForPeriod = objTreeData.TagValues[iCounter].Data.DebitForPeriod;
                                objAccountTotalData.TagValues[iCounter].Data.CreditForPeriod = objTreeData.TagValues[iCounter].Data.CreditForPeriod;
                            }
                        }
                        else
                        {
                            // Later leaves are merged by matching TagId with a linear search over
                            // the total's tags. A leaf tag whose TagId is not already in the total
                            // is not added, so the set of tags is fixed by the seeding leaf.
                            for (iCounter = 0; iCounter < objTreeData.TagValues.Length; iCounter++)
                            {
                                for (iInnerCounter = 0; iInnerCounter < objAccountTotalData.TagValues.Length; iInnerCounter++)
                                {
                                    if (objAccountTotalData.TagValues[iInnerCounter].TagId == objTreeData.TagValues[iCounter].TagId)
                                    {
                                        objAccountTotalData.TagValues[iInnerCounter].Data.Debit += objTreeData.TagValues[iCounter].Data.Debit;
                                        objAccountTotalData.TagValues[iInnerCounter].Data.Credit += objTreeData.TagValues[iCounter].Data.Credit;
                                        objAccountTotalData.TagValues[iInnerCounter].Data.DebitOpBal += objTreeData.TagValues[iCounter].Data.DebitOpBal;
                                        objAccountTotalData.TagValues[iInnerCounter].Data.CreditOpBal += objTreeData.TagValues[iCounter].Data.CreditOpBal;
                                        objAccountTotalData.TagValues[iInnerCounter].Data.DebitYTD += objTreeData.TagValues[iCounter].Data.DebitYTD;
                                        objAccountTotalData.TagValues[iInnerCounter].Data.CreditYTD += objTreeData.TagValues[iCounter].Data.CreditYTD;
                                        objAccountTotalData.TagValues[iInnerCounter].Data.DebitForPeriod += objTreeData.TagValues[iCounter].Data.DebitForPeriod;
                                        objAccountTotalData.TagValues[iInnerCounter].Data.CreditForPeriod += objTreeData.TagValues[iCounter].Data.CreditForPeriod;
                                        // Stops at the first matching TagId, so if the total held
                                        // a TagId twice only the first entry would receive the
                                        // amounts.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new row whose CellData has iLength cells in most cases. The ColumnType input
        /// chooses the format: 1 for month-wise tag blocks plus budget and extra columns at the
        /// end, 2 for one tag block per master followed by extra columns, anything else for extra
        /// columns just after the static ones. The static cells are filled next: id, name, code and
        /// alias, and then, unless the group-total rule hides them, the Dr/Cr pairs, budget,
        /// last-year and percentage cells. objAccountTotalData may be null, in which case no
        /// percentages are written.
        /// </summary>
        private LineData GetPlainLineData(RepRecord objRec, FinalAccountTreeData objTreeData, IdNamePair[] arrMasters, int iLength, 
            bool bDontShowGroupTotal, bool bBudgetReport, int iGroupLevel, bool bLastYear,
            FinalAccountTreeData objAccountTotalData)
        {
            // ColumnType is converted with Convert.ToInt32, so a missing or non-numeric input
            // fails here or converts to 0. A 0 selects the default layout and makes GetDrCrBalance
            // return raw debit and credit amounts instead of net splits.
            int iCounter = 0, iInnerCounter = 0, iStart = 0, iFormatType = Convert.ToInt32(FConvert.GetInputValue(objRec.Inputs, RepRecField.ColumnType));
            LineData objLineData = null;
            objLineData = new LineData();
            switch (iFormatType)
            {
                case 1:
                    iStart = STATIC_COLUMNS + 12 * FIXED_TAG_COLUMNS;
                    objLineData.CellData = new object[iLength];
                    // Tag blocks are filled only when the node has tags, and for group rows only
                    // when group totals are shown. Otherwise the tag cells stay null.
                    if (objTreeData.TagValues != null && (!bDontShowGroupTotal || !objTreeData.IsGroup))
                    {
                        decimal dTemp = 0;
                        // Each tag block takes FIXED_TAG_COLUMNS cells starting at STATIC_COLUMNS.
                        // The block holds current Dr/Cr, opening Dr/Cr, YTD Dr/Cr, period Dr and
                        // Cr as stored, and the net current amount, so FIXED_TAG_COLUMNS must be
                        // at least 9.
                        for (iCounter = 0, iInnerCounter = STATIC_COLUMNS; iCounter < objTreeData.TagValues.Length; iCounter++, iInnerCounter += FIXED_TAG_COLUMNS)
                        {
                            objLineData.CellData[iInnerCounter] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iCounter].Data.Debit,
                                objTreeData.TagValues[iCounter].Data.Credit, true);
                            objLineData.CellData[iInnerCounter + 1] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iCounter].Data.Debit,
                                objTreeData.TagValues[iCounter].Data.Credit, false);
                            objLineData.CellData[iInnerCounter + 2] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iCounter].Data.DebitOpBal, 
                                objTreeData.TagValues[iCounter].Data.CreditOpBal, true);
                            objLineData.CellData[iInnerCounter + 3] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iCounter].Data.DebitOpBal,
                                objTreeData.TagValues[iCounter].Data.CreditOpBal, false);
                            objLineData.CellData[iInnerCounter + 4] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iCounter].Data.DebitYTD,
                                objTreeData.TagValues[iCounter].Data.CreditYTD, true);
                            objLineData.CellData[iInnerCounter + 5] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iCounter].Data.DebitYTD,
                                objTreeData.TagValues[iCounter].Data.CreditYTD, false);
                            // Period amounts are stored as they are rather than split by
                            // GetDrCrBalance, unlike the first six cells of the block.
                            objLineData.CellData[iInnerCounter + 6] = objTreeData.TagValues[iCounter].Data.DebitForPeriod;
                            objLineData.CellData[iInnerCounter + 7] = objTreeData.TagValues[iCounter].Data.CreditForPeriod;
                            objLineData.CellData[iInnerCounter + 8] = objTreeData.TagValues[iCounter].Data.Debit + objTreeData.TagValues[iCounter].Data.Credit;
                            // dTemp holds the last nonzero YTD net seen in an earlier tag. A tag
                            // whose YTD net is zero inherits it in its opening and YTD cells:
                            // negative values go to the Dr cells and positive values to the Cr
                            // cells. dTemp is only updated when no carry happens, so one value can
                            // fill several zero tags in a row. For example, if tag 0 has a YTD net
                            // of -500 and tags 1 and 2 have 0, both get -500 in their opening Dr
                            // and YTD Dr cells and 0 in the Cr cells. A leading zero tag keeps
                            // dTemp at 0, so nothing is carried.
                            if (dTemp != 0 && (objTreeData.TagValues[iCounter].Data.DebitYTD + objTreeData.TagValues[iCounter].Data.CreditYTD) == 0)
                            {
                                objLineData.CellData[iInnerCounter + 2] = objLineData.CellData[iInnerCounter + 4] = 
                                    dTemp < 0 ? dTemp : 0;
                                objLineData.CellData[iInnerCounter + 3] = objLineData.CellData[iInnerCounter + 5] = 
                                    dTemp > 0 ? dTemp : 0;
                            }
                            else
                                dTemp = (objTreeData.TagValues[iCounter].Data.DebitYTD + objTreeData.TagValues[iCounter].Data.CreditYTD);
                        }
                    }
                    // The count of extra values decides where the tail of the row begins. Extras
                    // take the last cells and the month-wise budgets sit just before them.
                    int iMonthLengths = (objTreeData.ExtraValues == null || objTreeData.ExtraValues.Length == 0) ? 0 : objTreeData.ExtraValues.Length;
                    if (objTreeData.MonthwiseBudgets != null)
                    {
                        // With iLength = 100 and 3 extra values, the budgets start at 85 and fill
                        // up to 96, and the extras fill 97–99. This assumes at most 12 month-wise
                        // budgets.
                        iInnerCounter = iLength - 12 - iMonthLengths; 
                        for (iCounter = 0; iCounter < objTreeData.MonthwiseBudgets.Length; iCounter++)
                        {
                            objLineData.CellData[iInnerCounter + iCounter] = objTreeData.MonthwiseBudgets[iCounter];
                        }
                    }
                    if (objTreeData.ExtraValues != null)
                    {
                        iInnerCounter = iLength - iMonthLengths;
                        for (iCounter = 0; iCounter < objTreeData.ExtraValues.Length; iCounter++)
                        {
                            objLineData.CellData[iInnerCounter + iCounter] = objTreeData.ExtraValues[iCounter];
                        }
                    }
                    break;
                case 2:
                    // Without masters the row has only the static columns and iStart stays 0.
                    if (arrMasters != null)
                    {
                        // Extra values in format 2 start right after the last master's tag block,
                        // at STATIC_COLUMNS + masters * FIXED_TAG_COLUMNS. iLength must cover that
                        // position plus the extra count.
                        iStart = STATIC_COLUMNS + arrMasters.Length * FIXED_TAG_COLUMNS;
                        objLineData.CellData = new object[iLength];
                        if (objTreeData.TagValues != null && (!bDontShowGroupTotal || !objTreeData.IsGroup))
                        {
                            for (iCounter = 0, iInnerCounter = STATIC_COLUMNS; iCounter < objTreeData.TagValues.Length; iCounter++, iInnerCounter += FIXED_TAG_COLUMNS)
                            {
                                objLineData.CellData[iInnerCounter] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iCounter].Data.Debit,
                                    objTreeData.TagValues[iCounter].Data.Credit, true);
                                objLineData.CellData[iInnerCounter + 1] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iCounter].Data.Debit,
                                    objTreeData.TagValues[iCounter].Data.Credit, false);
                                objLineData.CellData[iInnerCounter + 2] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iCounter].Data.DebitOpBal,
                                    objTreeData.TagValues[iCounter].Data.CreditOpBal, true);
                                objLineData.CellData[iInnerCounter + 3] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iCounter].Data.DebitOpBal,
                                    objTreeData.TagValues[iCounter].Data.CreditOpBal, false);
                                objLineData.CellData[iInnerCounter + 4] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iCounter].Data.DebitYTD,
                                    objTreeData.TagValues[iCounter].Data.CreditYTD, true);
                                objLineData.CellData[iInnerCounter + 5] = GetDrCrBalance(iFormatType, objTreeData.TagValues[iCounter].Data.DebitYTD,
                                    objTreeData.TagValues[iCounter].Data.CreditYTD, false);
                                objLineData.CellData[iInnerCounter + 6] = objTreeData.TagValues[iCounter].Data.DebitForPeriod;
                                objLineData.CellData[iInnerCounter + 7] = objTreeData.TagValues[iCounter].Data.CreditForPeriod;
                                objLineData.CellData[iInnerCounter + 8] = objTreeData.TagValues[iCounter].Data.Debit + objTreeData.TagValues[iCounter].Data.Credit;
                            }
                        }
                    }
                    else
                    {
                        objLineData.CellData = new object[STATIC_COLUMNS];
                    }
                    if (objTreeData.ExtraValues != null)
                    {
                        for (iCounter = 0; iCounter < objTreeData.ExtraValues.Length; iCounter++)
                        {
                            objLineData.CellData[iCounter + iStart] = objTreeData.ExtraValues[iCounter];
                        }
                    }
                    
                    break;
                default:
                    // In the default layout the extra values follow directly after the static
                    // columns, and no tag blocks are written.
                    objLineData.CellData = new object[iLength];
                    if (objTreeData.ExtraValues != null)
                    {
                        for (iCounter = 0; iCounter < objTreeData.ExtraValues.Length; iCounter++)
                        {
                            objLineData.CellData[iCounter + STATIC_COLUMNS] = objTreeData.ExtraValues[iCounter];
                        }
                    }
                    break;
            }
            // The header cells are written after the format-specific cells, so they take
            // precedence over anything placed earlier at the same indexes.
            objLineData.CellData[INDEX_ID] = this.GetReportHeaderData(objTreeData);
            objLineData.CellData[INDEX_PARTICULAR] = objTreeData.AccountName;
            objLineData.CellData[INDEX_CODE] = objTreeData.AccountCode;
            objLineData.CellData[INDEX_ALIAS] = objTreeData.AccountAlias;
            // Amount cells are written unless group totals are hidden and the row is a group whose
            // Level is not iGroupLevel - 1. A group marked HideInFinalReports is still filled in
            // that mode. For example, with bDontShowGroupTotal set and iGroupLevel = 3, a group at
            // level 2 is filled, while a group at level 1 is left blank unless HideInFinalReports
            // is set.
            if (!(bDontShowGroupTotal && objTreeData.IsGroup && objTreeData.Level != (iGroupLevel - 1)) ||
                (bDontShowGroupTotal && objTreeData.IsGroup && objTreeData.HideInFinalReports))
            {
                //Debit
                objLineData.CellData[INDEX_DEBIT] = GetDrCrBalance(iFormatType, objTreeData.Debit, objTreeData.Credit, true);
                objLineData.CellData[INDEX_CREDIT] = GetDrCrBalance(iFormatType, objTreeData.Debit, objTreeData.Credit, false);
                objLineData.CellData[INDEX_DROPBAL] = GetDrCrBalance(iFormatType, objTreeData.DebitOpBal, objTreeData.CreditOpBal, true);
                objLineData.CellData[INDEX_CROPBAL] = GetDrCrBalance(iFormatType, objTreeData.DebitOpBal, objTreeData.CreditOpBal, false);
                objLineData.CellData[INDEX_DRYTD] = GetDrCrBalance(iFormatType, objTreeData.DebitYTD, objTreeData.CreditYTD, true);
                objLineData.CellData[INDEX_CRYTD] = GetDrCrBalance(iFormatType, objTreeData.DebitYTD, objTreeData.CreditYTD, false);
                objLineData.CellData[INDEX_DR_PERIOD] = GetDrCrBalance(iFormatType, objTreeData.DebitForPeriod, objTreeData.CreditForPeriod, true);
                objLineData.CellData[INDEX_CR_PRIOD] = GetDrCrBalance(iFormatType, objTreeData.DebitForPeriod, objTreeData.CreditForPeriod, false);
                //Transaction
                objLineData.CellData[INDEX_TDEBIT] = GetDrCrBalance(iFormatType, objTreeData.DebitTran, objTreeData.CreditTran, true);
                objLineData.CellData[INDEX_TCREDIT] = GetDrCrBalance(iFormatType, objTreeData.DebitTran, objTreeData.CreditTran, false);
                objLineData.CellData[INDEX_TDROPBAL] = GetDrCrBalance(iFormatType, objTreeData.DebitOpBalTran, objTreeData.CreditOpBalTran, true);
                objLineData.CellData[INDEX_TCROPBAL] = GetDrCrBalance(iFormatType, objTreeData.DebitOpBalTran, objTreeData.CreditOpBalTran, false);
                objLineData.CellData[INDEX_TDRYTD] = GetDrCrBalance(iFormatType, objTreeData.DebitYTDTran, objTreeData.CreditYTDTran, true);
                objLineData.CellData[INDEX_TCRYTD] = GetDrCrBalance(iFormatType, objTreeData.DebitYTDTran, objTreeData.CreditYTDTran, false);
                objLineData.CellData[INDEX_TDR_PERIOD] = GetDrCrBalance(iFormatType, objTreeData.DebitForPeriodTran, objTreeData.CreditForPeriodTran, true);
                objLineData.CellData[INDEX_TCR_PRIOD] = GetDrCrBalance(iFormatType, objTreeData.DebitForPeriodTran, objTreeData.CreditForPeriodTran, false);
                //Local
                objLineData.CellData[INDEX_LDEBIT] = GetDrCrBalance(iFormatType, objTreeData.DebitLocal, objTreeData.CreditLocal, true);
                objLineData.CellData[INDEX_LCREDIT] = GetDrCrBalance(iFormatType, objTreeData.DebitLocal, objTreeData.CreditLocal, false);
                objLineData.CellData[INDEX_LDROPBAL] = GetDrCrBalance(iFormatType, objTreeData.DebitOpBalLocal, objTreeData.CreditOpBalLocal, true);
                objLineData.CellData[INDEX_LCROPBAL] = GetDrCrBalance(iFormatType, objTreeData.DebitOpBalLocal, objTreeData.CreditOpBalLocal, false);
                objLineData.CellData[INDEX_LDRYTD] = GetDrCrBalance(iFormatType, objTreeData.DebitYTDLocal, objTreeData.CreditYTDLocal, true);
                objLineData.CellData[INDEX_LCRYTD] = GetDrCrBalance(iFormatType, objTreeData.DebitYTDLocal, objTreeData.CreditYTDLocal, false);
                objLineData.CellData[INDEX_LDR_PERIOD] = GetDrCrBalance(iFormatType, objTreeData.DebitForPeriodLocal, objTreeData.CreditForPeriodLocal, true);
                objLineData.CellData[INDEX_LCR_PRIOD] = GetDrCrBalance(iFormatType, objTreeData.DebitForPeriodLocal, objTreeData.CreditForPeriodLocal, false);
                //Budget
                if (bBudgetReport)
                {
                    objLineData.CellData[INDEX_BUDGET] = objTreeData.Budget;
                }
                // iLastIndex is the first of the three percentage cells. It starts at 34 for
                // report ids 532, 534 and 535 and at 28 otherwise, and is moved later when
                // last-year or budget-detail cells take up the columns after the fixed ones.
                int iLastIndex = (objRec.ReportId == 532 || objRec.ReportId == 534 || objRec.ReportId == 535) ? 34 : 28;
                if (bLastYear)
                {
                    // Last-year amounts are written only when the static area reaches
                    // INDEX_LASTYRLOCALCR and the node has LastYearData. The budget detail and the
                    // move of iLastIndex below still happen without them.
                    if (STATIC_COLUMNS >= INDEX_LASTYRLOCALCR && objTreeData.LastYearData != null)
                    {
                        objLineData.CellData[INDEX_LASTYRDR] = objTreeData.LastYearData.LastYearDebitBase;
                        objLineData.CellData[INDEX_LASTYRCR] = objTreeData.LastYearData.LastYearCreditBase;
                        objLineData.CellData[INDEX_LASTYRTRANDR] = objTreeData.LastYearData.LastYearDebitTran;
                        objLineData.CellData[INDEX_LASTYRTRANCR] = objTreeData.LastYearData.LastYearCreditTran;
                        objLineData.CellData[INDEX_LASTYRLOCALDR] = objTreeData.LastYearData.LastYearDebitLocal;
                        objLineData.CellData[INDEX_LASTYRLOCALCR] = objTreeData.LastYearData.LastYearCreditLocal;
                    }
                    // With last-year columns present, the five budget detail cells follow the
                    // last-year local credit cell instead of following INDEX_BUDGET.
                    if (bBudgetReport)
                    {
                        objLineData.CellData[INDEX_LASTYRLOCALCR + 1] = objTreeData.BudgetDefine;
                        objLineData.CellData[INDEX_LASTYRLOCALCR + 2] = objTreeData.BudgetSpend;
                        objLineData.CellData[INDEX_LASTYRLOCALCR + 3] = objTreeData.BudgetCommitted;
                        objLineData.CellData[INDEX_LASTYRLOCALCR + 4] = objTreeData.BudgetPreCommitted;
                        objLineData.CellData[INDEX_LASTYRLOCALCR + 5] = objTreeData.BudgetBalance;
                    }
                    // Once last-year data is requested, the percentages always start six cells
                    // after the last-year block, whether or not budget cells were written.
                    iLastIndex = INDEX_LASTYRLOCALCR + 6;
                }
                else if (bBudgetReport)
                {
                    objLineData.CellData[INDEX_BUDGET + 1] = objTreeData.BudgetDefine;
                    objLineData.CellData[INDEX_BUDGET + 2] = objTreeData.BudgetSpend;
                    objLineData.CellData[INDEX_BUDGET + 3] = objTreeData.BudgetCommitted;
                    objLineData.CellData[INDEX_BUDGET + 4] = objTreeData.BudgetPreCommitted;
                    objLineData.CellData[INDEX_BUDGET + 5] = objTreeData.BudgetBalance;
                    iLastIndex = INDEX_BUDGET + 6;
                }
                // Each percentage is the row's net amount divided by the total's Debit when the
                // net is negative, or by the total's Credit otherwise, times 100. For example, a
                // row net of -250 with a total Debit of -1000 gives 25. A zero denominator, or a
                // row too short for the target cell, leaves that cell unset.
                if (objAccountTotalData != null)
                {
                    decimal dTotal = (objTreeData.Debit + objTreeData.Credit) < 0 ? objAccountTotalData.Debit : objAccountTotalData.Credit;
                    if(dTotal != 0 && objLineData.CellData.Length > iLastIndex) objLineData.CellData[iLastIndex] = (objTreeData.Debit + objTreeData.Credit) * 100 / dTotal;
                    dTotal = (objTreeData.DebitTran + objTreeData.CreditTran) < 0 ? objAccountTotalData.DebitTran : objAccountTotalData.CreditTran;
                    if(dTotal != 0 && objLineData.CellData.Length > iLastIndex + 1) objLineData.CellData[iLastIndex + 1] = (objTreeData.DebitTran + objTreeData.CreditTran) * 100 / dTotal;
                    dTotal = (objTreeData.DebitLocal + objTreeData.CreditLocal) < 0 ? objAccountTotalData.DebitLocal : objAccountTotalData.CreditLocal;
                    if (dTotal != 0 && objLineData.CellData.Length > (iLastIndex + 2)) objLineData.CellData[iLastIndex + 2] = (objTreeData.DebitLocal + objTreeData.CreditLocal) * 100 / dTotal;
                }
            }
            return objLineData;
        }
        /// <summary>
        /// Returns the figure for one side of a debit/credit pair. When iFormatType is above 0, the
        /// net dDr + dCr goes to the debit side if it is negative and to the credit side if it is
        /// positive, and the other side gets 0. For example, with dDr = -100 and dCr = 40, the
        /// debit side is -60 and the credit side is 0. With dDr = -30 and dCr = 50, the debit side
        /// is 0 and the credit side is 20. A net of zero gives 0 on both sides.
        /// </summary>
        private decimal GetDrCrBalance(int iFormatType, decimal dDr, decimal dCr, bool bDebit)
        {
            if (iFormatType > 0)
            {
                if (bDebit && (dDr + dCr) < 0)
                    return dDr + dCr;
                else if (!bDebit && (dDr + dCr) > 0)
                    return dDr + dCr;
                return 0;
            }
            else
            {
                // For format type 0 or below, the stored debit and credit amounts are returned
                // unchanged, so both cells can be nonzero at once.
                if (bDebit)
                    return dDr;
                return dCr;
            }
        }
    }
}
