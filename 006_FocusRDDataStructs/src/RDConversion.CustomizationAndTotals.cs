/*
 * Turns raw report rows into the cells of a customized report layout and keeps running group and
 * report totals. ArrangeColumnsNOTINUSE maps each incoming value onto the layout's columns,
 * applies any filter format, and sends wrapped text or stacked columns to extra rows through
 * ScrollTextToNextRow and SetNextRowData. The totals methods work over one shared shape: an object
 * array whose slot 0 is a ReportRowHeader and whose other slots hold per-column values.
 * UpdateGroupTotal adds each qualifying row into these arrays, and UpdateReportBalanceTotal closes
 * a group into the report total. GetPreviousBalanceData and SetPreviousBalanceData unpack and
 * repack that state as IdValuePair entries so it can carry over between calls.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    public partial class RDConversion
    {
        #region Report Customization Related

        /// <summary>
        /// Builds one output line from a raw row. Output cell 0 holds the row header and cell j+1
        /// holds layout column j, so the array is one longer than the layout. Raw values described
        /// by arrExtraColumns are placed by matching column or field ids. Any values after those
        /// are copied by position. Overflow text and stacked columns are added to arrExtraRowData,
        /// which may be created here. On an exception the error text goes to both sError and
        /// m_strError, and the partly filled line is still returned.
        /// </summary>
        private LineData ArrangeColumnsNOTINUSE(object[] arrRowData, Focus.RD.DataStructs._Reports objCustomize, Focus.Common.DataStructs.IdNamePair[] arrDataColumns, Focus.RD.DataStructs.FieldData[] arrExtraColumns, ref List<Focus.RD.DataStructs.LineData> arrExtraRowData, ref string sError)
        {
            int iRow = 0;
            int i = 0;
            int j = 0;
            string[] sLabels = null;
            object oObj = null;
            int iRptHeaderColumn = 1;

            // A raw value whose field name equals this string, or whose FieldId is 0, is written
            // into output cell 0 instead of a layout column.
            string sFilterColumnName = "Report Specific.iHeaderId";

            _Format objFormat = null;
            ReportRowHeader objHeader = null;
            LineData objRet = null;
            objRet = new LineData();
            // Slot 0 is kept for the ReportRowHeader, so layout column j is written at index j+1.
            objRet.CellData = new object[objCustomize.Layout.Columns.Length + 1];

            try
            {
                // The cast throws if slot 0 holds something other than a ReportRowHeader. A null
                // slot gets a fresh header, but that header is only written back to arrRowData
                // when a filter format matches.
                objHeader = (ReportRowHeader)arrRowData[0];

                if (objHeader == null)
                {
                    objHeader = new ReportRowHeader();
                }

                // A non-null format means the row matched a filter. Its font is deserialized from
                // bytes, its image replaces the header image only when present, and the row is
                // marked FilteredRow so the totals code counts it.
                objFormat = CheckValueWithFilterData(objCustomize, arrRowData, arrExtraColumns);
                if (objFormat != null)
                {
                    objHeader.Font = (FontClass)FConvert.ByteArrayToObject(objFormat.Font);
                    if (objFormat.LabelImage != null)
                        objHeader.Image = objFormat.LabelImage;
                    objHeader.SetColumnId = objFormat.SetColumnId;
                    objHeader.IsSetOnColumnOnlly = objFormat.IsApplyOnColumn;

                    objHeader.RowType = ReportRowType.FilteredRow;
                    arrRowData[0] = objHeader;
                }

                // Indices below arrExtraColumns.Length are placed by id matching. Indices at or
                // past it are copied at the same index, with layout settings applied only while a
                // layout column exists at that index.
                for (i = 0; i < arrRowData.Length; i++)
                {
                    // Fixed extra columns
                    if (i >= arrExtraColumns.Length)
                    {
                        if (i < objCustomize.Layout.Columns.Length)
                        {
                            oObj = ApplySettingOnData(arrRowData[i], objCustomize.Layout.Columns[i]);
                        }
                        else
                        {
                            oObj = arrRowData[i];
                        }

                        // Positional values past the end of the output line are dropped.
                        if (i < objRet.CellData.Length)
                        {
                            objRet.CellData[i] = oObj;
                        }
                    }
                    else
                    {
                        // Writing here replaces whatever header object was in output cell 0 with
                        // the raw value.
                        if ((arrExtraColumns[i].FieldName == sFilterColumnName) || arrExtraColumns[i].FieldId == 0)
                        {
                            objRet.CellData[0] = arrRowData[i];
                        }

                        // Every layout column is tested, so one raw value can fill several output
                        // cells when more than one column matches.
                        for (j = 0; j < objCustomize.Layout.Columns.Length; j++)
                        {
                            oObj = null;
                            bool bDataFound = false;
                            // A positive ColumnId matches only by ColumnId. Otherwise a column
                            // matches when both FieldId and SubParentId are equal.
                            if (arrExtraColumns[i].ColumnId > 0)
                            {
                                if (arrExtraColumns[i].ColumnId == objCustomize.Layout.Columns[j].ColumnId)
                                    bDataFound = true;
                            }
                            else if (arrExtraColumns[i].FieldId == objCustomize.Layout.Columns[j].FieldId && arrExtraColumns[i].SubParentId == objCustomize.Layout.Columns[j].SubParentId)
                            {
                                bDataFound = true;
                            }

                            if (bDataFound)
                            {
                                // The filter's label text replaces the data value only in the
                                // column whose field id equals the format's SetColumnId. With
                                // IsApplyOnColumn set, the header records the output index j+1 of
                                // that column.
                                if (objFormat != null && !String.IsNullOrEmpty(objFormat.LabelText) && objFormat.SetColumnId == arrExtraColumns[i].FieldId)
                                {
                                    if (objFormat.IsApplyOnColumn)
                                    {
                                        (objRet.CellData[0] as ReportRowHeader).SetColumnId = j + 1;
                                    }
                                    objRet.CellData[j + 1] = objFormat.LabelText;
                                }
                                else
                                {
                                    // Settings are applied before the hide check. A hidden column
                                    // leaves its output cell null and adds nothing to extra rows.
                                    oObj = ApplySettingOnData(arrRowData[i], objCustomize.Layout.Columns[j]);
                                    if (RDCommon.GetMiscValue(objCustomize.Layout.Columns[j].Miscelleneous, Focus.RD.DataStructs.MiscFields.HideThisColumn))
                                    {
                                        continue;
                                    }

                                    if (RDCommon.GetMiscValue(objCustomize.Layout.Columns[j].Miscelleneous, Focus.RD.DataStructs.MiscFields.ScrolltextToNextLine))
                                    {
                                        // The wrap width is normally the column's own width. For a
                                        // column printed under an earlier one, it is the width of
                                        // the nearest earlier column at index 1 or above that
                                        // lacks PrintUnderPrevColumn. If every earlier column has
                                        // the flag, the column keeps its own width.
                                        double dTotalWidth = objCustomize.Layout.Columns[j].ColumnWidth;

                                        if (RDCommon.GetMiscValue(objCustomize.Layout.Columns[j].Miscelleneous, Focus.RD.DataStructs.MiscFields.PrintUnderPrevColumn))
                                        {
                                            // The scan stops at index 1, so layout column 0 is
                                            // never used as the width source.
                                            for (int k = j - 1; k >= 1; k--)
                                            {
                                                if (!RDCommon.GetMiscValue(objCustomize.Layout.Columns[k].Miscelleneous, Focus.RD.DataStructs.MiscFields.PrintUnderPrevColumn))
                                                {
                                                    dTotalWidth = objCustomize.Layout.Columns[k].ColumnWidth;
                                                    break;
                                                }
                                            }
                                        }

                                        // An empty result means the text fits. The code then skips
                                        // this block and falls through to the normal placement
                                        // below, still holding the original text.
                                        sLabels = ScrollTextToNextRow(Convert.ToString(oObj), dTotalWidth);
                                        if (sLabels != null && sLabels.Length > 0)
                                        {
                                            if (RDCommon.GetMiscValue(objCustomize.Layout.Columns[j].Miscelleneous, Focus.RD.DataStructs.MiscFields.PrintUnderPrevColumn))
                                            {
                                                int iRowIndex = 0;
                                                // Walks back to the first column of the unbroken run
                                                // of PrintUnderPrevColumn columns. All wrapped lines
                                                // for the run go into that column's cell of the
                                                // extra rows.
                                                int iCurrentColumn = j;
                                                for (int k = iCurrentColumn - 1; k >= 1; k--)
                                                {
                                                    if (RDCommon.GetMiscValue(objCustomize.Layout.Columns[k].Miscelleneous, Focus.RD.DataStructs.MiscFields.PrintUnderPrevColumn))
                                                    {
                                                        iCurrentColumn = k;
                                                    }
                                                    else
                                                        break;
                                                }

                                                // Counts the leading extra rows that already hold
                                                // text in that cell, so the new lines stack directly
                                                // below earlier content instead of overwriting it.
                                                if (arrExtraRowData != null && arrExtraRowData.Count > 0)
                                                {
                                                    for (int k = 0; k < arrExtraRowData.Count; k++)
                                                    {
                                                        if (!String.IsNullOrEmpty(Convert.ToString(arrExtraRowData[k].CellData[iCurrentColumn])))
                                                        {
                                                            iRowIndex++;
                                                        }
                                                        else
                                                            break;
                                                    }
                                                }

                                                // Each wrapped line k goes to extra row iRowIndex+k.
                                                // Rows that do not exist yet are appended by
                                                // SetNextRowData.
                                                for (int k = 0; k < sLabels.Length; k++)
                                                {
                                                    SetNextRowData(ref arrExtraRowData, objCustomize.Layout.Columns.Length + 1, iCurrentColumn, objRet.CellData[0] as ReportRowHeader, sLabels[k], true, k + iRowIndex);
                                                }
                                            }
                                            else
                                            {
                                                // The first wrapped line stays in the main row. Line
                                                // k (from 1) goes to extra row k-1 in the same
                                                // output cell.
                                                objRet.CellData[j + 1] = sLabels[0];
                                                for (int k = 1; k < sLabels.Length; k++)
                                                {
                                                    SetNextRowData(ref arrExtraRowData, objCustomize.Layout.Columns.Length + 1, j + 1, objRet.CellData[0] as ReportRowHeader, sLabels[k], true, k - 1);
                                                }
                                            }
                                            // Skips the placement code below, because the wrapped
                                            // lines have already been stored.
                                            continue;
                                        }
                                    }
                                    else if (Convert.ToString(oObj).Contains("\r\n"))
                                    {
                                        // Only text that contains CRLF is flattened. Each CRLF
                                        // becomes a space and any stray CR is removed, so a lone
                                        // CR without LF is left as it is.
                                        oObj = Convert.ToString(oObj).Replace("\r\n", " ");
                                        oObj = Convert.ToString(oObj).Replace("\r", "");
                                    }

                                    // A column printed under a previous column never fills the
                                    // main row. Its value goes to an extra row instead.
                                    if (RDCommon.GetMiscValue(objCustomize.Layout.Columns[j].Miscelleneous, Focus.RD.DataStructs.MiscFields.PrintUnderPrevColumn))
                                    {
                                        int iRow1 = 0;
                                        int iColumn = j;
                                        // Counts this column and the flagged columns before it,
                                        // and stops one past the first unflagged column. Example:
                                        // if columns 3 and 4 are flagged and 2 is not, then for
                                        // j=4 the loop ends with iColumn=3 and iRow1=2. The value
                                        // is written to extra row 1 in cell 3.
                                        for (; iColumn >= 0; iColumn--)
                                        {
                                            if (!RDCommon.GetMiscValue(objCustomize.Layout.Columns[iColumn].Miscelleneous, Focus.RD.DataStructs.MiscFields.PrintUnderPrevColumn))
                                            {
                                                iColumn++;
                                                break;
                                            }
                                            iRow1++;
                                        }
                                        // Non-scroll mode appends a new row when the target row
                                        // does not exist yet, or when the index is negative.
                                        SetNextRowData(ref arrExtraRowData, objCustomize.Layout.Columns.Length + 1, iColumn, objRet.CellData[0] as ReportRowHeader, oObj, false, iRow1 - 1);
                                    }
                                    else if (RDCommon.GetRowSpan(objCustomize.Layout.Columns[j].ColumnAlignment) > 0)
                                    {
                                        // Only byte arrays longer than 10 bytes trigger row-span
                                        // padding; other values with a row span are placed
                                        // normally.
                                        if (oObj != null && oObj.GetType() == typeof(byte[]) && ((byte[])oObj).Length > 10)
                                        {
                                            // Example: a row span of 3 with one extra row already
                                            // present gives iRow = 2 - 1 = 1. One blank image line
                                            // is added, and the header's ExtraInfo becomes 2.
                                            iRow = RDCommon.GetRowSpan(objCustomize.Layout.Columns[j].ColumnAlignment) - 1;
                                            if (arrExtraRowData != null && arrExtraRowData.Count > 0)
                                            {
                                                iRow = iRow - arrExtraRowData.Count;
                                            }
                                            if (iRow > 0)
                                            {
                                                if (arrExtraRowData == null)
                                                {
                                                    arrExtraRowData = new List<LineData>();
                                                }
                                                for (int k = 0; k < iRow; k++)
                                                {
                                                    arrExtraRowData.Add(GetBlankImageLine(objCustomize.Layout.Columns.Length + 1));
                                                }
                                                // ExtraInfo is set only when it is still null, so
                                                // the first spanning image in the row decides the
                                                // stored count.
                                                if (((ReportRowHeader)objRet.CellData[0]).ExtraInfo == null)
                                                    ((ReportRowHeader)objRet.CellData[0]).ExtraInfo = iRow + 1;
                                            }
                                        }
                                        // Row-span padding only adds rows. The image value itself
                                        // is still placed in the main row.
                                        objRet.CellData[j + 1] = oObj;
                                    }
                                    else
                                    {
                                        objRet.CellData[j + 1] = oObj;
                                    }
                                }
                            }
                        }
                    }
                }
                // For a report header row, the raw value at index 1 replaces whatever the layout
                // processing put in output cell 1.
                if (arrRowData[0] != null && (arrRowData[0] as ReportRowHeader).RowType == ReportRowType.RptHeader)
                {
                    objRet.CellData[iRptHeaderColumn] = arrRowData[iRptHeaderColumn];
                }
            }
            catch (Exception ex)
            {
                // The message is stored with the stack trace in both the out parameter and the
                // member field. The caller still receives objRet.
                sError = m_strError = String.Format("ApplyCustomization : {0}\r\n{1}", ex.Message, ex.StackTrace);
            }
            return objRet;
        }

        /// <summary>
        /// Places one value into a cell of the extra rows that follow a main row. Null or empty
        /// values are ignored. A new row gets its own header, with Id copied from oHeader and type
        /// ExtraNextRow. An empty but non-null list is left unchanged.
        /// </summary>
        private void SetNextRowData(ref List<LineData> arrExtraData, int iTotalColumn, int iCurrentColumn, ReportRowHeader oHeader, object oValue, bool bScrollToNext, int iScrollRow)
        {
            LineData objTemp = null;
            if (!String.IsNullOrEmpty(Convert.ToString(oValue)))
            {
                // The cast results at the call sites are used without a null check here, so
                // oHeader must be non-null whenever the value is non-empty.
                ReportRowHeader objH = new ReportRowHeader();
                objH.Id = oHeader.Id;
                objH.RowType = ReportRowType.ExtraNextRow;

                // When there is no list yet, one row is created and the value is written into it,
                // whatever iScrollRow is.
                if (arrExtraData == null)
                {
                    arrExtraData = new List<LineData>();
                    objTemp = new LineData();
                    objTemp.CellData = new object[iTotalColumn];
                    objTemp.CellData[0] = objH;

                    objTemp.CellData[iCurrentColumn] = oValue;

                    arrExtraData.Add(objTemp);
                }
                else if (arrExtraData.Count > 0)
                {
                    // An index at or past the end appends exactly one row at the end. A request
                    // for row 5 in a two-row list therefore lands in row 2.
                    if (bScrollToNext)
                    {
                        // In scroll mode an existing row is overwritten in place. A negative index
                        // is not checked on this path.
                        if (iScrollRow >= arrExtraData.Count)
                        {
                            objTemp = new LineData();
                            objTemp.CellData = new object[iTotalColumn];
                            objTemp.CellData[0] = objH;

                            objTemp.CellData[iCurrentColumn] = oValue;

                            arrExtraData.Add(objTemp);
                        }
                        else
                        {
                            arrExtraData[iScrollRow].CellData[iCurrentColumn] = oValue;
                        }
                    }
                    else
                    {
                        // In non-scroll mode a negative index also appends a new row instead of
                        // indexing the list.
                        if (iScrollRow >= arrExtraData.Count || iScrollRow < 0)
                        {
                            objTemp = new LineData();
                            objTemp.CellData = new object[iTotalColumn];
                            objTemp.CellData[0] = objH;

                            objTemp.CellData[iCurrentColumn] = oValue;

                            arrExtraData.Add(objTemp);
                        }
                        else
                        {
                            if (iScrollRow < arrExtraData.Count)
                            {
                                arrExtraData[iScrollRow].CellData[iCurrentColumn] = oValue;
                            }
                        }
                    }

                }


            }
        }

        /// <summary>
        /// To scroll text to next row
        /// </summary>
        /// <param name="strValue">Input string</param>
        /// <param name="dColumnWidth">Width of column</param>
        /// <returns>Collection of splitted sentence</returns>
        private string[] ScrollTextToNextRow(string strValue, double dColumnWidth, double dFontSize = 0)
        {
            int iCharWidth = 0;
            int iWordCount = 0;
            string[] Words = null;
            // This is the minimum per-character width used to estimate how much text fits in a
            // column. A larger font size replaces it.
            double dMinWidth = 6.46;
            double dCalWidth = 0;

            string strLine = String.Empty;
            List<string> arrLines = null;
            arrLines = new List<string>();

            if (!String.IsNullOrEmpty(strValue))
            {
                // Replacing to remove enter and carriage return
                strValue = strValue.Replace("\r\n", " ");
                strValue = strValue.Replace("\r", "");

                // The larger of the font size and the minimum becomes the width of one character.
                dMinWidth = dFontSize > dMinWidth ? dFontSize : dMinWidth;
                dCalWidth = dMinWidth * strValue.Length;

                // Text whose estimated width fits the column produces no lines, so the method
                // returns an empty array.
                if (dColumnWidth < dCalWidth)
                {
                    // Find word count upper boundary
                    iCharWidth = (int)(dColumnWidth / dMinWidth);
                    // Characters per line are rounded up. Example: a width of 20 with a
                    // per-character width of 6.46 gives 3 whole characters plus a remainder, so 4
                    // characters per line.
                    iCharWidth = iCharWidth + ((dColumnWidth % dMinWidth) > 0 ? 1 : 0);

                    // Split into words
                    Words = strValue.Split(' ');
                    // A single word with no spaces is cut into fixed chunks. With 4 characters per
                    // line, "abcdefghij" gives "abcd" and "efgh", and the remaining "ij" is added
                    // after the branch.
                    if (Words.Length == 1 && Words[0].Length > 0 && iCharWidth > 0)
                    {
                        // Don't have any space, load everything in small chunks
                        while (Words[0].Length > iCharWidth)
                        {
                            strLine = Words[0].Substring(0, iCharWidth);
                            arrLines.Add(strLine);
                            Words[0] = Words[0].Substring(strLine.Length);
                        }

                        if (Words[0].Length > 0)
                        {
                            strLine = Words[0];
                        }
                    }
                    else
                    {
                        foreach (string sWord in Words)
                        {
                            // iWordCount is the number of words already on the line, and the limit
                            // shrinks by one for each of them. Example with a limit of 4 and the
                            // words "ab", "cd", "ef": the lines become "ab cd" and then "ef".
                            if (strLine.Length > (iCharWidth - iWordCount))
                            {
                                iWordCount = 0;
                                arrLines.Add(strLine);
                                strLine = String.Empty;
                            }
                            // The post-increment adds a separating space before every word except
                            // the first on a line.
                            strLine = strLine + String.Format("{0}{1}", (iWordCount++ > 0 ? " " : String.Empty), sWord);
                        }
                    }

                    if (strLine.Length > 0)
                    {
                        arrLines.Add(strLine);
                    }
                }
            }
            // Never returns null. Empty input, or text that fits, gives a zero-length array.
            return arrLines.ToArray();
        }

        /// <summary>
        /// Public wrapper that wraps one cell value and puts the overflow into extra rows. It
        /// returns the text to keep in the main cell. If the text fits, the input is returned
        /// unchanged.
        /// </summary>
        public string ArrangeScrollTextToNextRow(string sValue, double dWidth, int iMiscelleneous,
            int iTotalColumn, int iCurrentIndex, ReportRowHeader oHeader,
            ref List<LineData> arrExtraRowData, double dFontSize = 0)
        {
            int k = 0;

            // Calculate scrolled data
            string[] sLabels = null;
            sLabels = ScrollTextToNextRow(sValue, dWidth, dFontSize);
            if (sLabels != null && sLabels.Length > 0)
            {
                // For a column printed under a previous one, every wrapped line goes to the extra
                // rows, starting at row 0 in cell iCurrentIndex-1. sValue is not replaced in this
                // branch, so the full original text is returned.
                if (RDCommon.GetMiscValue(iMiscelleneous, MiscFields.PrintUnderPrevColumn))
                {
                    for (k = 0; k < sLabels.Length; k++)
                    {
                        SetNextRowData(ref arrExtraRowData, iTotalColumn, iCurrentIndex - 1, oHeader, sLabels[k], true, k);
                    }
                }
                else
                {
                    sValue = sLabels[0];
                    for (k = 1; k < sLabels.Length; k++)
                    {
                        SetNextRowData(ref arrExtraRowData, iTotalColumn, iCurrentIndex, oHeader, sLabels[k], true, k - 1);
                    }
                }
            }

            return sValue;
        }

        #endregion

        #region Totaling related methods

        /// <summary>
        /// Unpacks carried-over totals state from ID-keyed pairs. ID -5 is the previous group
        /// value, -8 the group total array, -7 the report total array and -4 the opening balance.
        /// It reads what SetPreviousBalanceData writes.
        /// </summary>
        private void GetPreviousBalanceData(IdValuePair[] arrBalanceValues, ref object oPreviousGroup, ref object[] arrGroupTotal,
                                                            ref object[] arrReportTotal, ref decimal dOpeningBalance)
        {
            if (arrBalanceValues != null)
            {
                foreach (IdValuePair objValuePair in arrBalanceValues)
                {
                    // Null pairs and null values are skipped, so the matching ref arguments keep
                    // the values they came in with.
                    if (objValuePair == null || objValuePair.Value == null)
                        continue;
                    // When an ID appears more than once, the last entry wins. The -8 and -7 values
                    // must be object arrays, or the casts throw.
                    if (objValuePair.ID == -5)
                    {
                        oPreviousGroup = objValuePair.Value;
                    }
                    else if (objValuePair.ID == -8)
                    {
                        arrGroupTotal = (object[])objValuePair.Value;
                    }
                    else if (objValuePair.ID == -7)
                    {
                        arrReportTotal = (object[])objValuePair.Value;
                    }
                    else if (objValuePair.ID == -4)
                    {
                        dOpeningBalance = Convert.ToDecimal(objValuePair.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Packs the totals state back into ID-keyed pairs, using the same IDs that
        /// GetPreviousBalanceData reads. Existing entries are updated and missing IDs are appended,
        /// so the result always contains each of the four IDs at least once.
        /// </summary>
        private IdValuePair[] SetPreviousBalanceData(IdValuePair[] arrPrevBal, object oPreviousGroup, object[] arrGroupTotal,
                                                            object[] arrReportTotal, decimal dOpeningBalance)
        {
            byte bTmp = 0;
            bool[] bTmpBool = new bool[4];

            List<IdValuePair> lsPrevBal = null;
            lsPrevBal = new List<IdValuePair>();

            // The input entries are copied into a new list, and later entries are added only to
            // that list. Updating a Value changes the pair object taken from the input array.
            if (arrPrevBal != null) lsPrevBal.AddRange(arrPrevBal);

            // Every entry with a matching ID is updated, including duplicates. Each flag in
            // bTmpBool records whether its ID was seen.
            for (bTmp = 0; bTmp < lsPrevBal.Count; bTmp++)
            {
                if (lsPrevBal[bTmp] == null)
                    continue;

                if (lsPrevBal[bTmp].ID == -5)
                {
                    lsPrevBal[bTmp].Value = oPreviousGroup;
                    bTmpBool[0] = true;
                }
                if (lsPrevBal[bTmp].ID == -8)
                {
                    lsPrevBal[bTmp].Value = arrGroupTotal;
                    bTmpBool[1] = true;
                }
                if (lsPrevBal[bTmp].ID == -7)
                {
                    lsPrevBal[bTmp].Value = arrReportTotal;
                    bTmpBool[2] = true;
                }
                if (lsPrevBal[bTmp].ID == -4)
                {
                    lsPrevBal[bTmp].Value = dOpeningBalance;
                    bTmpBool[3] = true;
                }
            }

            // IDs not found are appended, in the order -5, -8, -7, -4.
            if (!bTmpBool[0])
                lsPrevBal.Add(new IdValuePair(-5, oPreviousGroup));
            if (!bTmpBool[1])
                lsPrevBal.Add(new IdValuePair(-8, arrGroupTotal));
            if (!bTmpBool[2])
                lsPrevBal.Add(new IdValuePair(-7, arrReportTotal));
            if (!bTmpBool[3])
                lsPrevBal.Add(new IdValuePair(-4, dOpeningBalance));

            return lsPrevBal.ToArray();
        }

        /// <summary>
        /// Starts a new group. It stores the new group value as the previous value, zeroes the
        /// running balance and drops the group totals, so UpdateGroupTotal allocates a fresh array
        /// on the next row.
        /// </summary>
        private void ResetValue(string sValue, ref decimal dBal, ref object[] arrTotal, ref object oPrevValue)
        {
            oPrevValue = sValue;
            dBal = decimal.Zero;
            arrTotal = null;
        }

        /// <summary>
        /// Adds one row's numeric cells into the group total, when grouping is active, and into the
        /// report total. It also adds columns iCol1 and iCol2 to the running balance. Column
        /// indices in arrNumericColumns are used directly as indices into the cell and total
        /// arrays.
        /// </summary>
        private void UpdateGroupTotal(RepRecord objRec, object[] arrCellData, int[] arrNumericColumns,
                                                                                IdValuePair[] arrAggregateColumns,
                                                                                int iCol1, int iCol2,
                                                                                int iGroupColumn, bool bIgnoreDetailedPDC,
                                                                                ref object[] arrGroupTotal, ref object[] arrReportTotal,
                                                                                 ref decimal dBalance)
        {
            int iCnt = 0;
            // A group total array is created only when iGroupColumn is -1 or greater. Slot 0 gets
            // a header whose Id counts non-zero values for averages.
            if (iGroupColumn > -1)
            {
                if (arrGroupTotal == null)
                {
                    arrGroupTotal = new object[arrCellData.Length];
                    arrGroupTotal[0] = new ReportRowHeader();
                }
            }
            // The report total array is always created when missing, sized like the row.
            if (arrReportTotal == null)
            {
                arrReportTotal = new object[arrCellData.Length];
                arrReportTotal[0] = new ReportRowHeader();
            }

            for (iCnt = 0; iCnt < arrNumericColumns.Length; iCnt++)
            {
                // Indices outside the row and empty cells are skipped. A cell that is not numeric
                // makes Convert.ToDecimal throw further down.
                if (arrNumericColumns[iCnt] < arrCellData.Length)
                {
                    if (!String.IsNullOrEmpty(Convert.ToString(arrCellData[arrNumericColumns[iCnt]])))
                    {
                        // Only data, bold, after-balance and filtered rows are totalled. PDC rows
                        // are totalled only when bIgnoreDetailedPDC is false.
                        if ((((ReportRowHeader)arrCellData[0]).RowType == ReportRowType.DataRow ||
                            ((ReportRowHeader)arrCellData[0]).RowType == ReportRowType.Bold ||
                            ((ReportRowHeader)arrCellData[0]).RowType == ReportRowType.AfterBalanceRow ||
                                ((bIgnoreDetailedPDC == false && ((ReportRowHeader)arrCellData[0]).RowType == ReportRowType.PDCRow))) ||
                            ((ReportRowHeader)arrCellData[0]).RowType == ReportRowType.FilteredRow)
                        {
                            // Update the value of agaisnt each column
                            if (iGroupColumn > -1)
                            {
                                // In a group, a balance column keeps the latest row's value
                                // instead of a sum.
                                if (IsBalanceColumn(objRec, arrNumericColumns[iCnt]))
                                {
                                    arrGroupTotal[arrNumericColumns[iCnt]] = Convert.ToDecimal(arrCellData[arrNumericColumns[iCnt]]);
                                }
                                else
                                {
                                    bool bFound = false;
                                    // An empty total slot converts to zero, which is the starting
                                    // value for every aggregate.
                                    decimal dGroupTotal = Convert.ToDecimal(arrGroupTotal[arrNumericColumns[iCnt]]);
                                    decimal dCellData = Convert.ToDecimal(arrCellData[arrNumericColumns[iCnt]]);

                                    if (arrAggregateColumns != null && arrAggregateColumns.Length > 0)
                                    {
                                        for (int k = 0; k < arrAggregateColumns.Length; k++)
                                        {
                                            if (arrNumericColumns[iCnt] == arrAggregateColumns[k].ID)
                                            {
                                                // Only the first aggregate entry whose ID equals the
                                                // column index is applied.
                                                switch ((AggregateFunction)arrAggregateColumns[k].Value)
                                                {
                                                    case AggregateFunction.Sum:
                                                        arrGroupTotal[arrNumericColumns[iCnt]] = dGroupTotal + dCellData;
                                                        break;

                                                    // Average keeps a running sum here.
                                                    // UpdateReportBalanceTotal divides it later. Only
                                                    // non-zero cells are counted, so zero values take no
                                                    // part in the average.
                                                    case AggregateFunction.Average:
                                                        arrGroupTotal[arrNumericColumns[iCnt]] = dGroupTotal + dCellData;
                                                        if (dCellData != decimal.Zero)
                                                        {
                                                            // With more than one aggregate column, each one gets
                                                            // its own counter at its aggregate index in an int[]
                                                            // stored in ExtraInfo. The header Id still counts as
                                                            // well.
                                                            if (arrAggregateColumns.Length > 1)
                                                            {
                                                                if (((ReportRowHeader)arrGroupTotal[0]).ExtraInfo == null)
                                                                {
                                                                    ((ReportRowHeader)arrGroupTotal[0]).ExtraInfo = new int[arrAggregateColumns.Length];
                                                                }

                                                                if (((ReportRowHeader)arrGroupTotal[0]).ExtraInfo.GetType() == typeof(int[]))
                                                                    ((int[])((ReportRowHeader)arrGroupTotal[0]).ExtraInfo)[k] = ((int[])((ReportRowHeader)arrGroupTotal[0]).ExtraInfo)[k] + 1;
                                                            }
                                                            ((ReportRowHeader)arrGroupTotal[0]).Id = ((ReportRowHeader)arrGroupTotal[0]).Id + 1;
                                                        }
                                                        break;

                                                    // Count ignores the cell value and adds one for each
                                                    // qualifying row with a non-empty cell. The result
                                                    // is stored as an int.
                                                    case AggregateFunction.Count:
                                                        arrGroupTotal[arrNumericColumns[iCnt]] = Convert.ToInt32(dGroupTotal) + 1;
                                                        break;

                                                    case AggregateFunction.Maximum:
                                                        arrGroupTotal[arrNumericColumns[iCnt]] = dCellData > dGroupTotal ? dCellData : dGroupTotal;
                                                        break;

                                                    // A stored zero is treated as no value yet. Example:
                                                    // with a total of 0 and a cell of 5, the total
                                                    // becomes 5, and a later cell of 3 gives 3.
                                                    case AggregateFunction.Minimum:
                                                        if (dGroupTotal == decimal.Zero)
                                                            dGroupTotal = dCellData;
                                                        arrGroupTotal[arrNumericColumns[iCnt]] = dCellData < dGroupTotal ? dCellData : dGroupTotal;
                                                        break;

                                                    default:
                                                        break;
                                                }
                                                bFound = true;
                                                break;
                                            }
                                        }
                                    }
                                    // Numeric columns without an aggregate function are summed.
                                    if (!bFound)
                                    {
                                        arrGroupTotal[arrNumericColumns[iCnt]] = Convert.ToDecimal(arrGroupTotal[arrNumericColumns[iCnt]]) +
                                            Convert.ToDecimal(arrCellData[arrNumericColumns[iCnt]]);
                                    }
                                }
                            }
                            // Balance columns are left out of the report total here.
                            // UpdateReportBalanceTotal adds them once per group.
                            if (!IsBalanceColumn(objRec, arrNumericColumns[iCnt]))
                            {
                                bool bFound1 = false;
                                decimal dReportTotal = Convert.ToDecimal(arrReportTotal[arrNumericColumns[iCnt]]);
                                decimal dCellData1 = Convert.ToDecimal(arrCellData[arrNumericColumns[iCnt]]);

                                if (arrAggregateColumns != null && arrAggregateColumns.Length > 0)
                                {
                                    for (int k = 0; k < arrAggregateColumns.Length; k++)
                                    {
                                        if (arrNumericColumns[iCnt] == arrAggregateColumns[k].ID)
                                        {
                                            switch ((AggregateFunction)arrAggregateColumns[k].Value)
                                            {
                                                case AggregateFunction.Sum:
                                                    arrReportTotal[arrNumericColumns[iCnt]] = dReportTotal + dCellData1;
                                                    break;

                                                // The report-level average uses only the header Id
                                                // as its counter, without per-column counters.
                                                case AggregateFunction.Average:
                                                    arrReportTotal[arrNumericColumns[iCnt]] = dReportTotal + dCellData1;
                                                    if (dCellData1 != decimal.Zero)
                                                        ((ReportRowHeader)arrReportTotal[0]).Id = ((ReportRowHeader)arrReportTotal[0]).Id + 1;
                                                    break;

                                                case AggregateFunction.Count:
                                                    arrReportTotal[arrNumericColumns[iCnt]] = Convert.ToInt32(dReportTotal) + 1;
                                                    break;

                                                case AggregateFunction.Maximum:
                                                    arrReportTotal[arrNumericColumns[iCnt]] = dCellData1 > dReportTotal ? dCellData1 : dReportTotal;
                                                    break;

                                                case AggregateFunction.Minimum:
                                                    if (dReportTotal == decimal.Zero)
                                                        dReportTotal = dCellData1;
                                                    arrReportTotal[arrNumericColumns[iCnt]] = dCellData1 < dReportTotal ? dCellData1 : dReportTotal;
                                                    break;

                                                default:
                                                    break;
                                            }
                                            bFound1 = true;
                                            break;
                                        }
                                    }
                                }
                                if (!bFound1)
                                {
                                    arrReportTotal[arrNumericColumns[iCnt]] = Convert.ToDecimal(arrReportTotal[arrNumericColumns[iCnt]]) +
                                        Convert.ToDecimal(arrCellData[arrNumericColumns[iCnt]]);
                                }
                            }
                            // The running balance is the sum of the cells in columns iCol1 and
                            // iCol2 for every qualifying row.
                            if (arrNumericColumns[iCnt] == iCol1 || arrNumericColumns[iCnt] == iCol2)
                            {
                                dBalance = dBalance + Convert.ToDecimal(arrCellData[arrNumericColumns[iCnt]]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closes a group. It turns average sums into averages, writes the running balance into the
        /// balance column, and adds each balance column's group value to the report total. It does
        /// nothing when there is no group total.
        /// </summary>
        private void UpdateReportBalanceTotal(RepRecord objRec, ref object[] arrGroupTotal, int[] arrNumericColumns,
                                                                    int iBalanceColumn, int iGroupColumn, decimal dBalance, ref object[] arrReportTotal,
                                                                    IdValuePair[] arrAggregateColumns)
        {
            if (arrGroupTotal != null)
            {
                if (arrReportTotal == null)
                {
                    arrReportTotal = new object[arrGroupTotal.Length];
                    arrReportTotal[0] = new ReportRowHeader();
                }

                // The header Id counter is reset to 0 only when aggregate columns exist. ExtraInfo
                // counters are left in place.
                if (arrAggregateColumns != null && arrAggregateColumns.Length > 0)
                {
                    for (int k = 0; k < arrAggregateColumns.Length; k++)
                    {
                        if ((AggregateFunction)arrAggregateColumns[k].Value == AggregateFunction.Average)
                        {
                            // The count comes from the per-aggregate ExtraInfo slot when more than
                            // one aggregate exists, and from the header Id otherwise.
                            int iRowCount = ((ReportRowHeader)arrGroupTotal[0]).Id;
                            if (arrAggregateColumns.Length > 1)
                            {
                                if (((ReportRowHeader)arrGroupTotal[0]).ExtraInfo != null && ((ReportRowHeader)arrGroupTotal[0]).ExtraInfo.GetType() == typeof(int[]))
                                {
                                    iRowCount = ((int[])((ReportRowHeader)arrGroupTotal[0]).ExtraInfo)[k];
                                }
                            }

                            decimal dTemp = Convert.ToDecimal(arrGroupTotal[arrAggregateColumns[k].ID]);
                            // Example: a sum of 30 over 3 non-zero rows becomes 10. A zero count
                            // or a zero sum leaves the value unchanged, which avoids dividing by
                            // zero.
                            if (iRowCount > 0 && dTemp != decimal.Zero)
                            {
                                arrGroupTotal[arrAggregateColumns[k].ID] = dTemp / ((decimal)iRowCount);
                            }
                        }
                    }
                    ((ReportRowHeader)arrGroupTotal[0]).Id = 0;
                }

                // Each column index in arrNumericColumns that equals iBalanceColumn gets the
                // running balance before the bounds check that follows.
                for (int iCnt = 0; iCnt < arrNumericColumns.Length; iCnt++)
                {
                    if (arrNumericColumns[iCnt] == iBalanceColumn)
                    {
                        arrGroupTotal[arrNumericColumns[iCnt]] = dBalance;
                    }
                    if (arrNumericColumns[iCnt] < arrGroupTotal.Length)
                    {
                        if (!String.IsNullOrEmpty(Convert.ToString(arrGroupTotal[arrNumericColumns[iCnt]])))
                        {
                            // Only balance columns are added here, because UpdateGroupTotal
                            // already adds the other columns into the report total row by row.
                            if (IsBalanceColumn(objRec, arrNumericColumns[iCnt]))
                            {
                                arrReportTotal[arrNumericColumns[iCnt]] = Convert.ToDecimal(arrReportTotal[arrNumericColumns[iCnt]]) +
                                        Convert.ToDecimal(arrGroupTotal[arrNumericColumns[iCnt]]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears total cells for layout columns that have bit 7 of Miscelleneous set and whose
        /// FieldId matches any of the extra columns. Layout column i maps to total slot i+1, and
        /// the array is changed in place and returned.
        /// </summary>
        private object[] DontShowTotal(RepRecord objRec, object[] arrTotal, FieldData[] arrExtraColumns)
        {
            for (int iCnt = 0; iCnt < objRec.ReportCustomize.Layout.Columns.Length; iCnt++)
            {
                if (((objRec.ReportCustomize.Layout.Columns[iCnt].Miscelleneous >> 7) & 1) == 1)
                {
                    for (int j = 0; j < arrExtraColumns.Length; j++)
                    {
                        if (objRec.ReportCustomize.Layout.Columns[iCnt].FieldId == arrExtraColumns[j].FieldId)
                        {
                            arrTotal[iCnt + 1] = null;
                            break;
                        }
                    }
                }
            }

            return arrTotal;
        }

        /// <summary>
        /// Returns true for the Ledger module with sub report 3, and for the four listed book and
        /// cash-flow reports in the Reports module. Every other case returns false.
        /// </summary>
        private bool IsIgnoreGrandTotal(Module oModule, uint iReportId, uint iSubReportId)
        {
            bool bIgnore = false;
            switch (oModule)
            {
                case Module.Ledger:
                    bIgnore = (iSubReportId == 3);
                    break;

                case Module.Reports:
                    switch ((FocusReport)iReportId)
                    {
                        case FocusReport.CashBook:
                        case FocusReport.BankBook:
                        case FocusReport.PettyCashBook:
                        case FocusReport.CashFlowAnalysis:
                            bIgnore = true;
                            break;
                    }
                    break;
            }

            return bIgnore;
        }

        #endregion

        #region Data Arrangement methods

        /// <summary>
        /// Lists, for each of the listed report types, the column indices that hold balances
        /// instead of additive amounts. Any other report or column returns false. Callers use these
        /// indices directly on the row and total arrays.
        /// </summary>
        private bool IsBalanceColumn(RepRecord objRec, int iColumn)
        {
            switch ((FocusReport)objRec.ReportId)
            {
                case FocusReport.Ledger:
                case FocusReport.SubLedger:
                    switch (iColumn)
                    {
                        case 7:
                        case 10:
                        case 13:
                            return true;
                    }
                    break;

                case FocusReport.LedgerDetail:
                    switch (iColumn)
                    {
                        case 7:
                        case 10:
                        case 13:
                            return true;
                    }
                    break;

                case FocusReport.StockLedger:
                    switch (iColumn)
                    {
                        case 7:
                        case 10:
                        case 16:
                            return true;
                    }
                    break;

                case FocusReport.StockStatement:
                    switch (iColumn)
                    {
                        case 5:
                        case 6:
                            return true;
                    }
                    break;
            }
            return false;
        }

        /// <summary>
        /// Collects the data-column indices to total and, for standard reports, the aggregate
        /// function for each one. It also fills in the balance column and the two balance source
        /// columns. Indices start at 1 because slot 0 is the row header.
        /// </summary>
        private int[] GetNumericColumns(IdNamePair[] arrDataColumns, RepRecord objRec, ref int iBalanceColumn,
                                                        ref int iColumn1, ref int iColumn2, ref IdValuePair[] arrAggregateColumns)
        {
            int iCnt = 0;
            int j = 0;
            uint iReportId = objRec.ReportId;
            List<int> colNumeric = new List<int>();
            List<IdValuePair> arrAggregate = new List<IdValuePair>();

            // For reports at or above RD_STARTID that are not cubes, every Integer or Numeric data
            // column is totalled. There are no aggregates, and the balance ref arguments are left
            // unchanged.
            if (objRec.ReportCustomize.ReportId >= RDCommon.RD_STARTID && objRec.ReportCustomize.ReportType != ReportType.Cubes)
            {
                for (j = 1; j < arrDataColumns.Length; j++)
                {
                    if ((MasterDataType)arrDataColumns[j].Tag == MasterDataType.Integer || (MasterDataType)arrDataColumns[j].Tag == MasterDataType.Numeric)
                    {
                        colNumeric.Add(j);
                    }
                }
            }
            else
            {
                // Otherwise only data columns that appear in the layout, matched by FieldId
                // against the data column ID, are considered.
                iBalanceColumn = GetBalanceColumn(iReportId, arrDataColumns, ref iColumn1, ref iColumn2);
                for (iCnt = 0; iCnt < objRec.ReportCustomize.Layout.Columns.Length; iCnt++)
                {
                    for (j = 1; j < arrDataColumns.Length; j++)
                    {
                        if (objRec.ReportCustomize.Layout.Columns[iCnt].FieldId == arrDataColumns[j].ID)
                        {
                            // Formula columns with FieldId -2 whose formula starts with "sqlsf"
                            // are neither totalled nor aggregated.
                            if (objRec.ReportCustomize.Layout.Columns[iCnt].FieldId == -2 &&
                                Convert.ToString(objRec.ReportCustomize.Layout.Columns[iCnt].Formula).StartsWith("sqlsf"))
                            {
                                continue;
                            }

                            if ((MasterDataType)arrDataColumns[j].Tag == MasterDataType.Integer || (MasterDataType)arrDataColumns[j].Tag == MasterDataType.Numeric)
                            {
                                colNumeric.Add(j);
                            }

                            // The aggregate pair stores the data-column index and the function,
                            // which is the form UpdateGroupTotal matches against.
                            if (objRec.ReportCustomize.Layout.Columns[iCnt].ColumnFunction != null)
                            {
                                arrAggregate.Add(new IdValuePair(j, objRec.ReportCustomize.Layout.Columns[iCnt].ColumnFunction.Function));
                            }
                        }
                    }
                }
            }
            arrAggregateColumns = arrAggregate.ToArray();
            // Distinct removes repeats when several layout columns map to the same data column.
            // Aggregate pairs are not deduplicated, so the first matching pair is the one applied.
            return colNumeric.Distinct().ToArray();
        }

        #endregion
    }
}
