/*
 * RDConversion turns one batch of raw report rows (a ReportMatrix) into display lines that follow
 * a report's layout customization. ApplyCustomization walks the rows in order and inserts a
 * heading line whenever the group value changes. Through helper methods it builds group totals,
 * report totals and a running balance, and at end of data it adds the group and grand total lines.
 * Every row and total passes through ArrangeColumns, which uses the map from GetColumnSetting to
 * place source cells into layout columns and moves wrapped text, stacked columns and image row
 * spans into extra lines. Carry-over state is read from objRec.Outputs at the start of a call and
 * written into objData.BalanceValues at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    public partial class RDConversion
    {
        #region Constants
        /// <summary>
        /// Default labels. These are instance fields, not constants: ApplyCustomization overwrites
        /// them from the localized resource dictionary, so a label set by one call stays in place
        /// for later calls on the same instance.
        /// </summary>
        private string SUB_TOTAL = "Sub Total";
        private string GRAND_TOTAL = "Grand Total";
        private string TOTAL = "Total";
        private string DR_STRING = "Dr";
        private string CR_STRING = "Cr";
        private string YES_STRING = "Yes";
        private string NO_STRING = "No";
        private string TRUE_STRING = "True";
        private string FALSE_STRING = "False";
        /// <summary>
        /// Stays null until ApplyCustomization finds a resource dictionary; after that it is either
        /// empty or the Unicode left-to-right mark U+200E.
        /// </summary>
        private string RLM = null;
        #endregion

        #region DataMembers

        /// <summary>
        /// ApplyCustomization replaces this with its own argument on every call, so a value set
        /// here beforehand is not used by that method.
        /// </summary>
        public RDPreferenceData RDPreferenceData { get { return m_objRDPreferenceData; } set { m_objRDPreferenceData = value; } }
        private string m_strError;
        /// <summary>
        /// Starts as Display and is overwritten from objRec.ReportOutputType on each
        /// ApplyCustomization call.
        /// </summary>
        private ReportOutput m_oOutput = ReportOutput.Display;
        private string m_strDateFormat;
        /// <summary>
        /// Default number of decimal places, used unless a caller sets DecimalInCurrency.
        /// </summary>
        private int m_iDecimalInCurrency = 5;
        private double m_dClientOffset = 0;
        /// <summary>
        /// Default preference object; ApplyCustomization swaps in the caller's object, which may
        /// also be null.
        /// </summary>
        private RDPreferenceData m_objRDPreferenceData = new RDPreferenceData(0, false, true);
        /// <summary>
        /// Fixed by the constructor; no other code here changes it.
        /// </summary>
        private CalendarType m_objCalType;
        public string DateFormat { get { return m_strDateFormat; } set { m_strDateFormat = value; } }
        public double ClientOffset
        {
            get { return m_dClientOffset; }
            set { m_dClientOffset = value; }
        }
        public int DecimalInCurrency
        {
            get { return m_iDecimalInCurrency; }
            set { m_iDecimalInCurrency = value; }
        }
        #endregion

        #region Index Values
        /// <summary>
        /// Column counts and cell positions for the different row layouts. The index groups overlap
        /// (INDEX_HORZ_DR_ACCOUNT and INDEX_PARTICULAR are both 1), so each group only makes sense
        /// within its own row shape.
        /// </summary>
        private int FIXED_TAG_COLUMNS = 9;
        private int STATIC_COLUMNS = 31;
        private int STATIC_HORZ_COLUMNS = 13;
        private int STATIC_VERT_COLUMNS = 10;
        private int STATIC_COMPARE_COLUMNS = 12;
        /// <summary>
        /// Horizontal layout positions run from 1 to 12; with slot 0 for the row header, that gives
        /// STATIC_HORZ_COLUMNS = 13 cells.
        /// </summary>
        private int INDEX_HORZ_DR_ACCOUNT = 1;
        private int INDEX_HORZ_DR = 2;
        private int INDEX_HORZ_CR_ACCOUNT = 3;
        private int INDEX_HORZ_CR = 4;
        private int INDEX_HORZ_DRYTD = 5;
        private int INDEX_HORZ_CRYTD = 6;
        private int INDEX_HORZ_CR_CODE = 7;
        private int INDEX_HORZ_CR_ALIAS = 8;
        private int INDEX_HORZ_DR_CODE = 9;
        private int INDEX_HORZ_DR_ALIAS = 10;
        private int INDEX_HORZ_DR_AMOUNT = 11;
        private int INDEX_HORZ_CR_AMOUNT = 12;
        /// <summary>
        /// Slot 0 of a data row holds its ReportRowHeader (ArrangeColumns casts arrRowData[0] to
        /// that type), and the values follow from slot 1.
        /// </summary>
        private int INDEX_ID = 0;
        private int INDEX_PARTICULAR = 1;
        private int INDEX_CODE = 2;
        private int INDEX_ALIAS = 3;
        private int INDEX_DEBIT = 4;
        private int INDEX_CREDIT = 5;
        private int INDEX_DROPBAL = 6;
        private int INDEX_CROPBAL = 7;
        private int INDEX_DRYTD = 8;
        private int INDEX_CRYTD = 9;
        private int INDEX_DR_PERIOD = 10;
        private int INDEX_CR_PRIOD = 11;
        private int INDEX_TDEBIT = 12;
        private int INDEX_TCREDIT = 13;
        private int INDEX_TDROPBAL = 14;
        private int INDEX_TCROPBAL = 15;
        private int INDEX_TDRYTD = 16;
        private int INDEX_TCRYTD = 17;
        private int INDEX_TDR_PERIOD = 18;
        private int INDEX_TCR_PRIOD = 19;
        private int INDEX_LDEBIT = 20;
        private int INDEX_LCREDIT = 21;
        private int INDEX_LDROPBAL = 22;
        private int INDEX_LCROPBAL = 23;
        private int INDEX_LDRYTD = 24;
        private int INDEX_LCRYTD = 25;
        private int INDEX_LDR_PERIOD = 26;
        private int INDEX_LCR_PRIOD = 27;
        private int INDEX_BUDGET = 28;
        private int INDEX_LASTYRDR = 29;
        private int INDEX_LASTYRCR = 30;

        /// <summary>
        /// These positions start at 31, just past the 31 cells (0 through 30) that STATIC_COLUMNS
        /// counts, so rows that use them must have more than the static width.
        /// </summary>
        private int INDEX_LASTYRTRANDR = 31;//Extra Index
        private int INDEX_LASTYRTRANCR = 32; //Extra Index
        private int INDEX_LASTYRLOCALDR = 33; //Extra Index
        private int INDEX_LASTYRLOCALCR = 34; //Extra Index

        /// <summary>
        /// Positions for comparison rows; they reuse numbers from the groups above and must only be
        /// used with that row shape.
        /// </summary>
        private int INDEX_COMPARE_TOTAL = 2;
        private int INDEX_TOTAL_PY = 3;
        private int INDEX_AMT_PY = 4;
        private int INDEX_PERC_PY = 5;
        private int INDEX_TOTAL_PP = 6;
        private int INDEX_AMT_PP = 7;
        private int INDEX_PERC_PP = 8;
        private int INDEX_PERC_ROW = 9;
        private int INDEX_PERC_COL = 10;
        private int INDEX_CUR_PERIOD = 11;
        private int INDEX_PERC_INCOME = 12;
        private int INDEX_PERC_EXPENSES = 13;
        private int INDEX_AMT_YTD = 14;
        private int INDEX_PERC_YTD = 15;
        #endregion

        /// <summary>
        /// The calendar type defaults to Islamic when the caller passes none.
        /// </summary>
        public RDConversion(CalendarType objCalType = CalendarType.Islamic)
        {
            m_objCalType = objCalType;
        }

        public ReportMatrix ApplyCustomization(ReportMatrix objData, RepRecord objRec, RDPreferenceData objRDPreferenceData)
        {
            bool bIgnoreDetailedPDC = false;
            bool bShowTotal = false;
            bool bIsSingleMaster = false;
            int iGroupId = -1;
            int i = 0;
            int[] arrNumericColumns = null;
            IdValuePair[] arrAggregateColumns = null;
            object[] arrGroupTotal = null;
            object[] arrReportTotal = null;
            string strGroupName = null;
            string sError = null;
            decimal dRunningBalance = 0;
            int iBalanceColumnId = 0;
            int iSortColumnId = 0;
            int iAggregateColumnId = 0;
            object objPreviousBalanceData = null;

            _Reports objCustomize = objRec.ReportCustomize;
            m_objRDPreferenceData = objRDPreferenceData;
            m_strDateFormat = objRec.DateFormat;
            m_oOutput = objRec.ReportOutputType;
            LineData objLD;
            List<LineData> arrRow = null;
            List<LineData> arrExtraRow = null;
            Dictionary<int, IdValuePair> dicColSetting = null;

            // Rows are processed only when column data exists, no earlier error is flagged, and
            // there is at least one row or end of file has been reached. An empty final batch
            // still runs so that the closing totals can be emitted. In every other case objData is
            // returned unchanged.
            if (objData != null && objData.ColumnData != null && (objData.EndOfFile || objData.ColumnData.Length > 0) && !objData.Error)
            {
                // The localized label dictionary; each label lookup falls back to the field's
                // current value when the key is missing.
                object objInputs = FConvert.GetInputObject(objRec.Inputs, -11);
                if (objInputs != null)
                {
                    TOTAL = FConvert.GetNameFromResource("lblTotal", (Dictionary<string, string>)objInputs, TOTAL);
                    SUB_TOTAL = FConvert.GetNameFromResource("lblSubTotal", (Dictionary<string, string>)objInputs, SUB_TOTAL);
                    GRAND_TOTAL = FConvert.GetNameFromResource("lblGrandTotal", (Dictionary<string, string>)objInputs, GRAND_TOTAL);
                    DR_STRING = FConvert.GetNameFromResource("lblDr", (Dictionary<string, string>)objInputs, DR_STRING);
                    CR_STRING = FConvert.GetNameFromResource("lblCr", (Dictionary<string, string>)objInputs, CR_STRING);
                    YES_STRING = FConvert.GetNameFromResource("lblYes", (Dictionary<string, string>)objInputs, YES_STRING);
                    NO_STRING = FConvert.GetNameFromResource("lblNo", (Dictionary<string, string>)objInputs, NO_STRING);
                    TRUE_STRING = FConvert.GetNameFromResource("lblTrue", (Dictionary<string, string>)objInputs, TRUE_STRING);
                    FALSE_STRING = FConvert.GetNameFromResource("lblFalse", (Dictionary<string, string>)objInputs, FALSE_STRING);

                    // If the localized debit label is "dr" in any letter case, no direction mark
                    // is used. Otherwise RLM becomes U+200E and the Dr/Cr labels are replaced with
                    // the fixed strings below, which discards the localized values just loaded.
                    if (DR_STRING.ToLower() == "dr")
                    {
                        RLM = string.Empty;
                    }
                    else
                    {
                        RLM = "\u200E";
                        DR_STRING = "م ";
                        CR_STRING = "د ";
                    }
                }

                bShowTotal = IsShowReportTotal(objRec);
                bIgnoreDetailedPDC = IsIgnoreDetailedPDC(objRec);
                // A report counts as single-master only when exactly one master is supplied.
                bIsSingleMaster = (objRec.Masters != null && objRec.Masters.Length == 1) ? true : false;

                // For reports below RD_STARTID that have a layout, the zero-printing preference
                // comes from the layout. m_objRDPreferenceData is the caller's own object, so the
                // caller sees this change.
                if (m_objRDPreferenceData != null && objRec != null && objRec.ReportId < RDCommon.RD_STARTID && objRec.ReportCustomize != null &&
                        objRec.ReportCustomize.Layout != null)
                {
                    m_objRDPreferenceData.IsPrintZeroValueAsNumeric = objRec.ReportCustomize.Layout.IsPrintZeroValue;
                }

                try
                {
                    arrRow = new List<LineData>();

                    // Besides returning the numeric columns, GetNumericColumns sets the balance,
                    // aggregate and sort column ids by ref. A balance id of 0 means no balance
                    // column, because the later checks require a value above 0.
                    arrNumericColumns = GetNumericColumns(objData.Columns, objRec, ref iBalanceColumnId, ref iAggregateColumnId, ref iSortColumnId, ref arrAggregateColumns);
                    // A value of 0 or less turns grouping off, because the row loop tests iGroupId
                    // > 0.
                    iGroupId = GetDefaultGroupColumnId(objRec);

                    // Restores the last group, group total, report total and running balance,
                    // which are carried in objRec.Outputs.
                    GetPreviousBalanceData(objRec.Outputs, ref objPreviousBalanceData, ref arrGroupTotal, ref arrReportTotal, ref dRunningBalance);

                    // The source-to-layout column map is built once per call and reused for every
                    // row and total line.
                    dicColSetting = GetColumnSetting(objCustomize, objData.ExtraColumns);
                    for (i = 0; i < objData.ColumnData.Length; i++)
                    {
                        arrExtraRow = null;
                        // Grouping applies to a row only if the group column exists in that row's
                        // cells.
                        if (iGroupId > 0 && iGroupId < objData.ColumnData[i].CellData.Length)
                        {
                            // When no masters are given, a single ComboData is built from the
                            // record's code and code name so the group name can still be resolved.
                            strGroupName = GetGroupNameFromId(objData.ColumnData[i].CellData[iGroupId], (objRec.Masters == null ? new ComboData[] { new ComboData(objRec.Code, objRec.CodeName) } : objRec.Masters), objRec.ReportId);

                            // The group name is compared as a string with the last one seen, which
                            // may be the value restored from the outputs. A row that continues the
                            // current group gets no new heading.
                            if (Convert.ToString(objPreviousBalanceData) != strGroupName)
                            {
                                // Should not be the First entry.
                                if (arrGroupTotal != null)
                                {
                                    // The previous group is closed first, so its balance totals
                                    // are finished before its total line is arranged.
                                    if (arrNumericColumns != null && arrNumericColumns.Length > 0)
                                    {
                                        UpdateReportBalanceTotal(objRec, ref arrGroupTotal, arrNumericColumns, iBalanceColumnId, iGroupId, dRunningBalance, ref arrReportTotal, arrAggregateColumns);
                                    }
                                    // The group total passes through ArrangeColumns so it gets the
                                    // same column mapping and formatting as the data rows.
                                    objLD = ArrangeColumns(arrGroupTotal, objCustomize, dicColSetting, objData.ExtraColumns, ref arrExtraRow, ref sError);
                                    arrRow.Add(GetGroupTotalLine(objLD.CellData, objRec, objData.ExtraColumns, true, false));
                                }

                                // The heading line is as wide as the arranged lines: all layout
                                // columns plus slot 0 for the header.
                                arrRow.Add(GetHeadingLine(objCustomize.Layout.Columns.Length + 1, strGroupName, objData.ColumnData[i].CellData[iGroupId]));
                                // Starts the new group by resetting the running balance and group
                                // total and recording the new group name.
                                ResetValue(strGroupName, ref dRunningBalance, ref arrGroupTotal, ref objPreviousBalanceData);
                            }
                        }

                        // Totals and the running balance change only when report totals are
                        // enabled; otherwise this row adds nothing to them.
                        if (bShowTotal)
                        {
                            if (arrNumericColumns != null && arrNumericColumns.Length > 0)
                            {
                                UpdateGroupTotal(objRec, objData.ColumnData[i].CellData, arrNumericColumns, arrAggregateColumns, iAggregateColumnId, iSortColumnId, iGroupId, bIgnoreDetailedPDC,
                                        ref arrGroupTotal, ref arrReportTotal, ref dRunningBalance);
                            }
                        }

                        // Balance Value.
                        if (iBalanceColumnId > 0 && iBalanceColumnId < objData.ColumnData[i].CellData.Length)
                        {
                            // The balance cell is overwritten after this row's amounts are added,
                            // so it shows the balance including this row. For example, a carried
                            // balance of 100 plus a row of 25 shows 125, assuming UpdateGroupTotal
                            // adds the row that way.
                            objData.ColumnData[i].CellData[iBalanceColumnId] = dRunningBalance;
                        }

                        // Any spill lines that ArrangeColumns collects in arrExtraRow are added
                        // right after the row they came from.
                        objLD = ArrangeColumns(objData.ColumnData[i].CellData, objCustomize, dicColSetting, objData.ExtraColumns, ref arrExtraRow, ref sError);
                        arrRow.Add(objLD);

                        if (arrExtraRow != null && arrExtraRow.Count > 0)
                        {
                            arrRow.AddRange(arrExtraRow);
                        }
                    }
                    // Cleared so that spill lines from the closing totals do not mix with those of
                    // the last data row.
                    arrExtraRow = null;

                    // The open group is closed only at end of file. In a batch that is not final,
                    // the group total is kept in BalanceValues instead.
                    if (arrGroupTotal != null && objData.EndOfFile)
                    {// For the Last Entry.
                        if (arrNumericColumns != null && arrNumericColumns.Length > 0)
                        {
                            UpdateReportBalanceTotal(objRec, ref arrGroupTotal, arrNumericColumns, iBalanceColumnId, iGroupId, dRunningBalance, ref arrReportTotal, arrAggregateColumns);
                        }
                        objLD = ArrangeColumns(arrGroupTotal, objCustomize, dicColSetting, objData.ExtraColumns, ref arrExtraRow, ref sError);
                        // The total is flagged as a group total only when it differs from the
                        // report total.
                        arrRow.Add(GetGroupTotalLine(objLD.CellData, objRec, objData.ExtraColumns, (!IsGroupAndReportTotalSame(arrGroupTotal, arrReportTotal)), bIsSingleMaster));
                    }

                    if (arrReportTotal != null && objData.EndOfFile)
                    {
                        // The grand total is skipped for excluded report types, and also when it
                        // equals the last group total (for example, one group that totals 500
                        // inside a report that totals 500). The exception is i == 0, meaning this
                        // call had no rows, where it is still printed.
                        if (!IsIgnoreGrandTotal(objRec.Module, objRec.ReportId, objRec.SubReportId) && (!IsGroupAndReportTotalSame(arrGroupTotal, arrReportTotal) || i == 0))
                        {
                            // Ledger balances and averages are finished before the final formulas
                            // run on the report total.
                            CheckLedgerFinalBalance(objRec, arrReportTotal, arrAggregateColumns);
                            // Final formulas run on the report total once the ledger balance and
                            // averages are derived, so their result is shown as it is.
                            CheckFinalFormula(ref arrReportTotal, objRec);
                            objLD = ArrangeColumns(arrReportTotal, objCustomize, dicColSetting, objData.ExtraColumns, ref arrExtraRow, ref sError);
                            // The last flag is true only for reports whose module is None.
                            arrRow.Add(GetGroupTotalLine(objLD.CellData, objRec, objData.ExtraColumns, false, (objRec.Module == Focus.Common.DataStructs.Module.None)));
                        }
                    }

                    // Setting new Array.
                    objData.ColumnData = arrRow.ToArray();

                    //Set the reports balance data
                    objData.BalanceValues = SetPreviousBalanceData(objData.BalanceValues, objPreviousBalanceData, arrGroupTotal, arrReportTotal, dRunningBalance);

                    // Update total row.
                    objData.TotalRow = (arrRow.Count > objData.TotalRow && objData.TotalRow > 0) ? arrRow.Count : objData.TotalRow;

                    //Check for the Error
                    if (!string.IsNullOrEmpty(sError))
                    {
                        // An error text collected by ArrangeColumns marks the whole result as
                        // failed, but the rebuilt rows and carried balances are kept.
                        objData.Error = true;
                        objData.Message = sError;
                    }
                }
                catch (Exception e)
                {
                    // Any exception sets the error flag and message. If it happened before the
                    // rows were replaced, ColumnData still holds the original rows.
                    objData.Error = true;
                    objData.Message = "Apply Customization : \r\n" + e.Message;
                }
            }
            // The same ReportMatrix instance that was passed in is returned, modified in place.
            return objData;
        }

        /// <summary>
        /// For report ids 500, 501 and 658, when the total has at least 14 cells, cells 7, 10 and
        /// 13 become the sum of the two cells before each one. For other reports, Average columns
        /// are divided by the count held in the header's Id, and that Id is then reset to 0.
        /// </summary>
        private void CheckLedgerFinalBalance(RepRecord objRec, object[] arrReportTotal, IdValuePair[] arrAggregateColumns)
        {
            if ((objRec.ReportId == (uint)500 || objRec.ReportId == (uint)501 || objRec.ReportId == (uint)658)
                && (arrReportTotal != null ? arrReportTotal.Length >= 14 : false))
            {
                // Example: cell 5 = 120 and cell 6 = -30 give cell 7 = 90. The same pattern sets
                // cells 10 and 13.
                arrReportTotal[7] = Convert.ToDecimal(arrReportTotal[5]) + Convert.ToDecimal(arrReportTotal[6]);
                arrReportTotal[10] = Convert.ToDecimal(arrReportTotal[8]) + Convert.ToDecimal(arrReportTotal[9]);
                arrReportTotal[13] = Convert.ToDecimal(arrReportTotal[11]) + Convert.ToDecimal(arrReportTotal[12]);
            }
            else if (arrAggregateColumns != null && arrAggregateColumns.Length > 0)
            {
                for (int i = 0; i < arrAggregateColumns.Length; i++)
                {
                    if ((AggregateFunction)arrAggregateColumns[i].Value == AggregateFunction.Average)
                    {
                        // The total's header Id holds the number of rows added into the average,
                        // not a row id.
                        int iAverageCount = (arrReportTotal[0] as Focus.Common.DataStructs.ReportRowHeader).Id;
                        decimal dAvgCalculatedTotal = Convert.ToDecimal(arrReportTotal[arrAggregateColumns[i].ID]);
                        // The division is skipped when the count is 0 (which would divide by zero)
                        // or when the sum is 0.
                        if (iAverageCount > 0 && dAvgCalculatedTotal != decimal.Zero)
                        {
                            // Example: a summed 300 over a count of 4 becomes 75.
                            arrReportTotal[arrAggregateColumns[i].ID] = dAvgCalculatedTotal / iAverageCount;
                        }
                    }
                }

                (arrReportTotal[0] as Focus.Common.DataStructs.ReportRowHeader).Id = 0;
            }
        }

        /// <summary>
        /// Builds a map from each source column's index to a pair of its layout index and that
        /// layout's _Column settings. Source columns with no matching layout column are left out of
        /// the map, so ArrangeColumns drops their values.
        /// </summary>
        private Dictionary<int, IdValuePair> GetColumnSetting(_Reports objCustomize, FieldData[] arrExtraColumns)
        {
            bool bValidColumn = false;
            int i = 0;
            int j = 0;
            Dictionary<int, IdValuePair> dicColSetting = new Dictionary<int, IdValuePair>();

            for (i = 0; i < arrExtraColumns.Length; i++)
            {
                for (j = 0; j < objCustomize.Layout.Columns.Length; j++)
                {
                    bValidColumn = false;
                    // A positive ColumnId is the only thing matched. If it is 0 or less, FieldId
                    // and SubParentId must both match instead.
                    if (arrExtraColumns[i].ColumnId > 0)
                    {
                        if (arrExtraColumns[i].ColumnId == objCustomize.Layout.Columns[j].ColumnId) bValidColumn = true;
                    }
                    else if (arrExtraColumns[i].FieldId == objCustomize.Layout.Columns[j].FieldId && 
                        arrExtraColumns[i].SubParentId == objCustomize.Layout.Columns[j].SubParentId)
                    {
                        bValidColumn = true;
                    }

                    if (bValidColumn)
                    {
                        // The first matching layout column wins. Because of the break, a source
                        // column is never mapped twice, so Add cannot hit a duplicate key.
                        dicColSetting.Add(i, new IdValuePair(j, objCustomize.Layout.Columns[j]));
                        break;
                    }
                }
            }

            return dicColSetting;
        }

        /// <summary>
        /// Produces one output line with Layout.Columns.Length + 1 cells: slot 0 is the row header
        /// and layout column j goes into slot j + 1. Overflow text, stacked values and image
        /// padding are added to arrExtraRowData. Any exception writes its message and stack trace
        /// to sError and m_strError and returns the partly filled line.
        /// </summary>
        private LineData ArrangeColumns(object[] arrRowData, _Reports objCustomize, Dictionary<int, IdValuePair> arrColSettings, FieldData[] arrExtraColumns, ref List<LineData> arrExtraRowData, ref string sError)
        {
            int k = 0;
            int iRowLabel = 0;
            int col = 0;
            string[] sText = null;
            object m_oCellValue = null;
            int iFirstRowLabel = 1;
            string groupBy = "Report Specific.iHeaderId";
            _Format m_dFormatTable = null;
            _Column objColSetting = null;
            IdValuePair objIDVP = null;

            LineData objLD = new LineData();
            objLD.CellData = new object[objCustomize.Layout.Columns.Length + 1];
            ReportRowHeader objHeader = null;

            try
            {
                // A header created here because slot 0 was null is stored back into the row only
                // if a formatting rule matches.
                objHeader = (ReportRowHeader)arrRowData[0];
                if (objHeader == null)
                {
                    objHeader = new ReportRowHeader();
                }

                // When a conditional formatting rule matches this row, its font, image and target
                // column are copied to the header. The header's type becomes PrintReportInfo and
                // it is written back into the caller's row array.
                m_dFormatTable = CheckValueWithFilterData(objCustomize, arrRowData, arrExtraColumns);
                if (m_dFormatTable != null)
                {
                    objHeader.Font = (FontClass)FConvert.ByteArrayToObject(m_dFormatTable.Font);
                    if (m_dFormatTable.LabelImage != null) objHeader.Image = m_dFormatTable.LabelImage;
                    objHeader.SetColumnId = m_dFormatTable.SetColumnId;
                    objHeader.IsSetOnColumnOnlly = m_dFormatTable.IsApplyOnColumn;
                    objHeader.RowType = ReportRowType.PrintReportInfo;
                    arrRowData[0] = objHeader;
                }

                for (int i = 0; i < arrRowData.Length; i++)
                {
                    // Cells inside the source-column range are placed through the column map.
                    // Cells beyond that range are placed by position in the else branch.
                    if (i < arrExtraColumns.Length)
                    {
                        // The group heading id cell, or any cell with FieldId 0, is copied into
                        // slot 0 of the output line.
                        if (arrExtraColumns[i].FieldName == groupBy || arrExtraColumns[i].FieldId == 0)
                        {// Setting Group heading ID - For Repeating Total/Class Formula Value
                            objLD.CellData[0] = arrRowData[i];
                        }

                        // When the cell has no mapping, objIDVP comes back null and nothing is
                        // written for it.
                        arrColSettings.TryGetValue(i, out objIDVP);

                        m_oCellValue = null;
                        if (objIDVP != null)
                        {
                            col = objIDVP.ID;
                            objColSetting = (_Column)objIDVP.Value;

                            // A matching rule's label text replaces the value in the column the
                            // rule targets, and no per-column formatting is applied.
                            if (m_dFormatTable != null && !string.IsNullOrEmpty(m_dFormatTable.LabelText) && m_dFormatTable.SetColumnId == arrExtraColumns[i].FieldId)
                            {
                                // The rule's column id is turned into the output slot number col +
                                // 1.
                                if (m_dFormatTable.IsApplyOnColumn)
                                {
                                    (objLD.CellData[0] as ReportRowHeader).SetColumnId = col + 1;
                                }

                                objLD.CellData[col + 1] = m_dFormatTable.LabelText;
                            }
                            else
                            {
                                // The column's display settings are applied before the hide check,
                                // so a hidden column is still formatted, then skipped with its
                                // slot left null.
                                m_oCellValue = ApplySettingOnData(arrRowData[i], objColSetting);

                                if (RDCommon.GetMiscValue(objColSetting.Miscelleneous, MiscFields.HideThisColumn))
                                {
                                    continue;
                                }

                                // For text that wraps, a column stacked under a previous one uses
                                // the width of the nearest earlier column that is not stacked. The
                                // search stops at layout index 1.
                                if (RDCommon.GetMiscValue(objColSetting.Miscelleneous, MiscFields.ScrolltextToNextLine))
                                {
                                    double dWidth = objColSetting.ColumnWidth;

                                    if (RDCommon.GetMiscValue(objColSetting.Miscelleneous, MiscFields.PrintUnderPrevColumn))
                                    {
                                        for (k = col - 1; k >= 1; k--)
                                        {
                                            if (!RDCommon.GetMiscValue(objCustomize.Layout.Columns[k].Miscelleneous, MiscFields.PrintUnderPrevColumn))
                                            {
                                                dWidth = objCustomize.Layout.Columns[k].ColumnWidth;
                                                break;
                                            }
                                        }
                                    }

                                    // ScrollTextToNextRow splits the text into pieces that fit
                                    // dWidth; each piece after the first becomes an extra line.
                                    sText = ScrollTextToNextRow(Convert.ToString(m_oCellValue), dWidth, 0);

                                    if (sText != null && sText.Length > 0)
                                    {
                                        // Stacked wrapped text goes under its anchor column. For
                                        // example, col = 5 with column 4 stacked and column 3 not
                                        // stacked gives icol2 = 4, which is layout column 3's
                                        // output slot. Extra lines already filled at that slot are
                                        // counted, and the new pieces go below them.
                                        if (RDCommon.GetMiscValue(objColSetting.Miscelleneous, MiscFields.PrintUnderPrevColumn))
                                        {
                                            iRowLabel = 0;
                                            int icol2 = col;
                                            for (k = icol2 - 1; k >= 1; k--)
                                            {
                                                if (RDCommon.GetMiscValue(objCustomize.Layout.Columns[k].Miscelleneous, MiscFields.PrintUnderPrevColumn))
                                                {
                                                    icol2--;
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }

                                            if (arrExtraRowData != null && arrExtraRowData.Count > 0)
                                            {
                                                for (k = 0; k < arrExtraRowData.Count; k++)
                                                {
                                                    if (!string.IsNullOrEmpty(Convert.ToString(arrExtraRowData[k].CellData[icol2])))
                                                    {
                                                        iRowLabel++;
                                                    }
                                                    else
                                                    {
                                                        break;
                                                    }
                                                }
                                            }

                                            for (k = 0; k < sText.Length; k++)
                                            {
                                                SetNextRowData(ref arrExtraRowData, objCustomize.Layout.Columns.Length + 1, icol2, objLD.CellData[0] as ReportRowHeader, sText[k], true, k + iRowLabel);
                                            }
                                        }
                                        else
                                        {
                                            objLD.CellData[col + 1] = sText[0];
                                            for (k = 1; k < sText.Length; k++)
                                            {
                                                SetNextRowData(ref arrExtraRowData, objCustomize.Layout.Columns.Length + 1, col + 1, objLD.CellData[0] as ReportRowHeader, sText[k], true, k - 1);
                                            }
                                        }
                                        // Skips the normal placement below, since the wrapped text
                                        // is already placed.
                                        continue;
                                    }
                                }
                                else if (Convert.ToString(m_oCellValue).Contains("\r\n"))
                                {
                                    // Each CRLF becomes a space, then any remaining CR is removed;
                                    // a lone LF is kept.
                                    m_oCellValue = Convert.ToString(m_oCellValue).Replace("\r\n", " ");
                                    m_oCellValue = Convert.ToString(m_oCellValue).Replace("\r", "");
                                }

                                if (RDCommon.GetMiscValue(objColSetting.Miscelleneous, MiscFields.PrintUnderPrevColumn))
                                {
                                    iRowLabel = 0;
                                    for (k = col; k >= 0; k--)
                                    {
                                        if (!RDCommon.GetMiscValue(objCustomize.Layout.Columns[k].Miscelleneous, MiscFields.PrintUnderPrevColumn))
                                        {
                                            k++;
                                            break;
                                        }

                                        iRowLabel++;
                                    }

                                    SetNextRowData(ref arrExtraRowData, objCustomize.Layout.Columns.Length + 1, k, objLD.CellData[0] as ReportRowHeader, m_oCellValue, false, (iRowLabel - 1));
                                }
                                else if (RDCommon.GetRowSpan(objColSetting.ColumnAlignment) > 0)
                                {
                                    // Only byte arrays longer than 10 bytes reserve rows. For a
                                    // row span of 3 with one extra line already present, 3 - 1 - 1
                                    // = 1 blank image line is added and ExtraInfo becomes 2.
                                    if (m_oCellValue != null && m_oCellValue.GetType() == typeof(byte[]) && ((byte[])m_oCellValue).Length > 10)
                                    {
                                        iRowLabel = RDCommon.GetRowSpan(objColSetting.ColumnAlignment) - 1;
                                        if (arrExtraRowData != null && arrExtraRowData.Count > 0)
                                        {
                                            iRowLabel -= arrExtraRowData.Count;
                                        }

                                        if (iRowLabel > 0)
                                        {
                                            if (arrExtraRowData == null)
                                            {
                                                arrExtraRowData = new List<LineData>();
                                            }

                                            for (k = 0; k < iRowLabel; k++)
                                            {
                                                arrExtraRowData.Add(GetBlankImageLine(objCustomize.Layout.Columns.Length + 1));
                                            }

                                            // ExtraInfo is set only when it is still empty, so the
                                            // first image that reserves rows decides its value.
                                            if (((ReportRowHeader)objLD.CellData[0]).ExtraInfo == null)
                                                ((ReportRowHeader)objLD.CellData[0]).ExtraInfo = (iRowLabel + 1);
                                        }
                                    }
                                    // The image or value is still placed in the main line, whether
                                    // or not rows were reserved.
                                    objLD.CellData[col + 1] = m_oCellValue;
                                }
                                else
                                {
                                    objLD.CellData[col + 1] = m_oCellValue;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Cells beyond the source-column range are written to output slot i
                        // without the +1 shift. They are formatted with the layout column of the
                        // same index when one exists.
                        if (i < objCustomize.Layout.Columns.Length)
                        {
                            m_oCellValue = ApplySettingOnData(arrRowData[i], objCustomize.Layout.Columns[i]);
                        }
                        else
                        {
                            m_oCellValue = arrRowData[i];
                        }

                        if (i < objLD.CellData.Length)
                        {
                            objLD.CellData[i] = m_oCellValue;
                        }
                    }
                }

                // For transaction rows, slot 1 is reset to the raw source value, which undoes any
                // mapping or formatting applied to it above.
                if (arrRowData[0] != null && ((ReportRowHeader)arrRowData[0]).RowType == ReportRowType.Transaction)
                {
                    objLD.CellData[iFirstRowLabel] = arrRowData[iFirstRowLabel];
                }
            }
            catch (Exception ex)
            {
                // The error text is stored both in the out parameter and in the instance's
                // m_strError. Cells filled before the exception stay in the returned line.
                sError = m_strError = string.Format("ApplyCustomization : {0}\r\n{1}", ex.Message, ex.StackTrace);
            }

            return objLD;
        }
    }
}
