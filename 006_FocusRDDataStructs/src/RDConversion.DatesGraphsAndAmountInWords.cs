/*
 * Formats report values for output: calendar dates in many layouts, numeric amounts with sign,
 * rounding, grouping and labels, and amounts spelled out in words through an English-style path,
 * an Arabic path and a second alias-based path. Chart data is built from a report matrix by keying
 * each data row on one column and summing decimal cells per value column into one dictionary per
 * series. Chart cell text goes through RemoveDrCr, which turns " Dr"/" Cr" suffixed text into
 * signed numbers, and Arabic wording goes through the recursive ArabicDigit. The methods read
 * shared instance state such as the calendar type, client time offset, output kind, date format
 * string and report preferences, which must be set before they are called.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Focus.Common;
using Focus.Common.DataStructs;
using RoundOffType = Focus.Common.DataStructs.RoundingType;
using AmtInWordsType = Focus.RD.DataStructs.AmountInWordsType;
using System.Threading;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// This class contains methods to convert basic pieces of data into destinated format
    /// </summary>
    public partial class RDConversion
    {
        /// <summary>
        /// This method is called to format Date according to provided format
        /// </summary>
        /// <param name="objFormat">StandardDateFormat type value</param>
        /// <param name="iDate">Current Date</param>
        /// <param name="strSeparator">Seperator used between day month and year</param>
        /// <param name="SubParentId"></param>
        /// <param name="FieldId"></param>
        /// <returns>Returns format date</returns>
        public string SetDateFormat(StandardDataFormat objFormat, Int32 iDate, string strSeparator, int FieldId = 0, int SubParentId = 0)
        {
            // Only creation date/time plugin fields, or entry date/time when SubParentId is -1,
            // are shifted to the client's time zone, and only when a non-zero offset is
            // configured; all other dates are formatted as stored.
            if (m_dClientOffset != 0 && ((FieldId == (int)TransactionPlugins.CreatedDate || FieldId == (int)TransactionPlugins.CreatedTime) || (SubParentId == -1 && (FieldId == (int)FieldInfo.EntryDate || FieldId == (int)FieldInfo.EntryTime))))
            {
                int iTime = 0;
                // Time is passed in as 0 and its adjusted value is thrown away; iDate is updated
                // by reference and every branch below formats that updated value.
                FConvert.TranslateTimeZone(ref iDate, ref iTime, m_dClientOffset, m_objCalType);
            }

            Date oDateObj = null;
            // objDateTime is a .NET DateTime used only for the OLE Automation number and the
            // weekday names, while oDate holds the calendar-specific day, month and year used by
            // every explicit pattern.
            DateTime objDateTime = new Date(m_objCalType).IntToDate((int)iDate);
            Date oDate = new Date(iDate, m_objCalType);

            string sDate = string.Empty;
            switch (objFormat)
            {
                case StandardDataFormat.Default:
                    // Default uses the configured date format string first; five common patterns
                    // are matched case-insensitively and built directly, and anything else goes to
                    // Date.FormatMethod.
                    if (!string.IsNullOrEmpty(m_strDateFormat))
                    {
                        Date objDate = new Date(iDate, m_objCalType);
                        if (m_strDateFormat.ToLower() == "dd-mm-yyyy")
                        {
                            // Placeholder 0 is the separator and 1 to 3 are the parts, so 5 March
                            // 2024 gives 05-03-2024; this Default branch uses its own fixed
                            // separator and ignores strSeparator.
                            sDate = string.Format("{1:00}{0}{2:00}{0}{3:0000}", "-", objDate.Day, objDate.Month, objDate.Year);
                        }
                        else if (m_strDateFormat.ToLower() == "dd/mm/yyyy")
                        {
                            sDate = string.Format("{1:00}{0}{2:00}{0}{3:0000}", "/", objDate.Day, objDate.Month, objDate.Year);
                        }
                        else if (m_strDateFormat.ToLower() == "mm/dd/yyyy")
                        {
                            sDate = string.Format("{1:00}{0}{2:00}{0}{3:0000}", "/", objDate.Month, objDate.Day, objDate.Year);
                        }
                        else if (m_strDateFormat.ToLower() == "yyyy/mm/dd")
                        {
                            // Year-first patterns pad the year to four digits, e.g. 2024/03/05 for
                            // yyyy/mm/dd.
                            sDate = string.Format("{1:0000}{0}{2:00}{0}{3:00}", "/", objDate.Year, objDate.Month, objDate.Day);
                        }
                        else if (m_strDateFormat.ToLower() == "yyyy/dd/mm")
                        {
                            sDate = string.Format("{1:0000}{0}{2:00}{0}{3:00}", "/", objDate.Year, objDate.Day, objDate.Month);
                        }
                        else
                        {
                            // Patterns not matched above are passed as the raw format string
                            // together with the calendar day, month and year.
                            oDateObj = new Date(m_objCalType);
                            sDate = oDateObj.FormatMethod(objDate.Day, objDate.Month, objDate.Year, m_strDateFormat);
                        }
                    }
                    else if (m_oOutput == ReportOutput.INTERACTIVECHART)
                    {
                        // With no configured format, interactive charts get the OLE Automation
                        // serial number as text instead of a formatted date.
                        sDate = objDateTime.ToOADate().ToString();
                    }
                    else
                    {
                        // Otherwise the Date object's own ToString decides the layout.
                        oDateObj = new Date(m_objCalType);
                        oDateObj.Value = iDate;
                        sDate = oDateObj.ToString();
                    }
                    break;
                case StandardDataFormat.DDMMYYYY:
                    // The explicit formats below all use strSeparator; with "/" this gives
                    // 05/03/2024 for 5 March 2024.
                    sDate = string.Format("{1:00}{0}{2:00}{0}{3:0000}", strSeparator, oDate.Day, oDate.Month, oDate.Year);
                    break;
                // Persian and Hijri calendars take the full month name from the Date object; other
                // calendars take the current thread culture's month name cut to three letters and
                // upper-cased. The year is reduced to its last two digits with Substring(2, 2), so
                // 5 March 2024 with "-" under an English culture gives 05-MAR-24, and a year with
                // fewer than four digits makes Substring throw.
                case StandardDataFormat.DDMMMYY:
                    //Bug-9068: It's a specific requirement to make 'MMM' format capital.
                    sDate = string.Format("{1:00}{0}{2:000}{0}{3:00}", strSeparator, oDate.Day, (m_objCalType == CalendarType.Persian || m_objCalType == CalendarType.Hijri) ? oDate.GetMonthName() : Thread.CurrentThread.CurrentCulture.DateTimeFormat.MonthNames[oDate.Month - 1].Substring(0, 3).ToUpper(), oDate.Year.ToString().Substring(2, 2));
                    break;
                case StandardDataFormat.MDYY:
                    // Month and day are not zero-padded here, so 5 March 2024 gives 3/5/24.
                    sDate = string.Format("{1:0}{0}{2:0}{0}{3:00}", strSeparator, oDate.Month, oDate.Day, oDate.Year.ToString().Substring(2, 2));
                    break;
                case StandardDataFormat.MDYYYY:
                    // Same unpadded month and day with a four-digit year: 3/5/2024.
                    sDate = string.Format("{1:0}{0}{2:0}{0}{3:0000}", strSeparator, oDate.Month, oDate.Day, oDate.Year);
                    break;
                case StandardDataFormat.MMDDYY:
                    // Padded month and day with a two-digit year: 03/05/24.
                    sDate = string.Format("{1:00}{0}{2:00}{0}{3:00}", strSeparator, oDate.Month, oDate.Day, oDate.Year.ToString().Substring(2, 2));
                    break;
                case StandardDataFormat.MMDDYYYY:
                    sDate = string.Format("{1:00}{0}{2:00}{0}{3:0000}", strSeparator, oDate.Month, oDate.Day, oDate.Year);
                    break;
                case StandardDataFormat.YYMMDD:
                    // The year is already two characters of text, so it is printed as cut:
                    // 24/03/05.
                    sDate = string.Format("{1:00}{0}{2:00}{0}{3:00}", strSeparator, oDate.Year.ToString().Substring(2, 2), oDate.Month, oDate.Day);
                    break;
                case StandardDataFormat.YYYYMMDD:
                    // Four-digit year first: 2024/03/05.
                    sDate = string.Format("{1:0000}{0}{2:00}{0}{3:00}", strSeparator, oDate.Year, oDate.Month, oDate.Day);
                    break;
                case StandardDataFormat.MMMMDDYYYY:
                    // Full month name from the calendar or current culture, then padded day and
                    // year: March-05-2024.
                    sDate = string.Format("{1}{0}{2:00}{0}{3:0000}", strSeparator, (m_objCalType == CalendarType.Persian || m_objCalType == CalendarType.Hijri) ? oDate.GetMonthName() : Thread.CurrentThread.CurrentCulture.DateTimeFormat.MonthNames[oDate.Month - 1], oDate.Day, oDate.Year);
                    break;
                case StandardDataFormat.DDDDDDMMMMYYY:
                    // The weekday comes from the DayOfWeek enum, whose ToString is the English
                    // name whatever the culture; no day number is printed, e.g.
                    // Tuesday/March/2024.
                    sDate = string.Format("{1}{0}{2}{0}{3}", strSeparator, objDateTime.DayOfWeek, (m_objCalType == CalendarType.Persian || m_objCalType == CalendarType.Hijri) ? oDate.GetMonthName() : Thread.CurrentThread.CurrentCulture.DateTimeFormat.MonthNames[oDate.Month - 1], oDate.Year);
                    break;
                case StandardDataFormat.DDDDMMMMDDYYYY:
                    // A space is fixed between month and day, so with ", " as separator 5 March
                    // 2024 gives Tuesday, March 05, 2024.
                    sDate = string.Format("{1}{0}{2} {3:00}{0}{4:0000}", strSeparator, objDateTime.DayOfWeek, (m_objCalType == CalendarType.Persian || m_objCalType == CalendarType.Hijri) ? oDate.GetMonthName() : Thread.CurrentThread.CurrentCulture.DateTimeFormat.MonthNames[oDate.Month - 1], oDate.Day, oDate.Year);
                    break;
                case StandardDataFormat.DDMMMMYYYY:
                    // Padded day, full month name, four-digit year: 05-March-2024.
                    sDate = string.Format("{1:00}{0}{2}{0}{3:0000}", strSeparator, oDate.Day, (m_objCalType == CalendarType.Persian || m_objCalType == CalendarType.Hijri) ? oDate.GetMonthName() : Thread.CurrentThread.CurrentCulture.DateTimeFormat.MonthNames[oDate.Month - 1], oDate.Year);
                    break;
            }
            // An unlisted format value leaves sDate empty, so an empty string is returned.
            return sDate;
        }

        /// <summary>
        /// generate data in array of dictionary to support group/subgroup charts based on input
        /// </summary>
        /// <param name="objGraphOption">GraphOptions object</param>
        /// <param name="objData">ReportMatrix object</param>
        /// <param name="IsCubeReport"></param>
        /// <returns>data in array of dictionary on success else null</returns>
        public System.Collections.Generic.Dictionary<string, double>[] PrepareGraphData(GraphOptions objGraphOption, ReportMatrix objData, bool IsCubeReport)
        {
            // bFound records whether any value column ID is repeated; iKEYIndex stays 0 when no
            // key column is found, and 0 means no chart is built.
            bool bFound = false;
            int j = 0, k = 0, ii = 0, iKEYIndex = 0;
            string strKey = null;
            double dValue = 0.0;
            Object obj;
            Dictionary<string, double>[] arrResult = null;
            MasterDataType eColumnType = 0;

            // Nothing is built, and null is returned, unless the matrix has both rows and column
            // definitions.
            if (objData != null && objData.ColumnData != null && objData.Columns != null)
            {
                List<IdNamePair> arlColumns = new List<IdNamePair>();
                // Columns are copied to a list; the searches below start at index 1, matching cell
                // 0 of each row, which is read as a ReportRowHeader.
                arlColumns.AddRange(objData.Columns);
                //if no graph option sent, choose based on following rule
                //1. if serial or name column exists, use it as x axis
                //2. make all other integer columns as y axis
                //if blank -1 returned, we will treat column position as 0
                if (objGraphOption == null)
                {
                    // Default options: the first Text, Date or Time column becomes the key and the
                    // first Integer or DecimalValue column becomes the only value series; columns
                    // with a null Tag are skipped.
                    objGraphOption = new GraphOptions();
                    ii = 1;
                    while (ii < arlColumns.Count)
                    {
                        // A column Tag is either a FieldData carrying its data type or the data
                        // type itself, boxed.
                        if (arlColumns[ii].Tag != null)
                        switch (arlColumns[ii].Tag is FieldData ? ((FieldData)arlColumns[ii].Tag).DataType : (MasterDataType)(arlColumns[ii].Tag))
                        {
                            case MasterDataType.Text:
                            case MasterDataType.Date:
                            case MasterDataType.Time:
                                // KeyColumn 0 means not yet chosen, so later text-like columns do
                                // not replace the first one.
                                if (objGraphOption.KeyColumn == 0)
                                {
                                    //first text column will be making future key column
                                    objGraphOption.KeyColumn = arlColumns[ii].ID;
                                }
                                break;

                            case MasterDataType.Integer:
                            case MasterDataType.DecimalValue:
                                if (objGraphOption.ValuesColumn == null)
                                {
                                    //first integer column will be the value column
                                    objGraphOption.ValuesColumn = new IdNamePair[1];
                                    objGraphOption.ValuesColumn[0] = new IdNamePair(arlColumns[ii].ID, arlColumns[ii].Name);
                                }
                                break;
                        }
                        ii++;
                    }
                }

                //get column position of sno/key column
                ii = 1;
                // Locates the key column's position by ID; if it is not found iKEYIndex remains 0,
                // the whole charting block is skipped and the result stays null.
                while (ii < arlColumns.Count)
                {
                    if (arlColumns[ii].ID == objGraphOption.KeyColumn)
                    {
                        iKEYIndex = ii;
                        break;
                    }
                    ii++;
                }

                //bug 4288 - try charting if y axis has value
                if (objGraphOption.ValuesColumn != null && iKEYIndex > 0)
                {
                    //set this flag true if same id appears more than once as Y Axis column
                    for (ii = 0; ii < objGraphOption.ValuesColumn.Length; ii++)
                    {
                        // If the same ID appears twice among the value columns, the matching below
                        // must also compare names to tell the series apart.
                        for (j = ii + 1; j < objGraphOption.ValuesColumn.Length; j++)
                        {
                            if (objGraphOption.ValuesColumn[j].ID == objGraphOption.ValuesColumn[ii].ID)
                            {
                                bFound = true;
                                break;
                            }
                        }
                        if (bFound)
                            break;
                    }

                    //create array list for all Y values
                    arrResult = new Dictionary<string, double>[objGraphOption.ValuesColumn.Length];

                    // Each ColumnData entry is one report row whose CellData are indexed like the
                    // columns.
                    for (j = 0; j < objData.ColumnData.Length; j++)
                    {
                        // Only rows of type Data are charted; rows of any other ReportRowType,
                        // rows too short to reach the key cell and rows with a null key are
                        // skipped.
                        if ((objData.ColumnData[j].CellData[0] as ReportRowHeader).RowType == ReportRowType.Data && iKEYIndex < objData.ColumnData[j].CellData.Length && objData.ColumnData[j].CellData[iKEYIndex] != null)
                        {
                            // The key type defaults to Text when the key index is outside the
                            // column list.
                            eColumnType = MasterDataType.Text;
                            if (iKEYIndex < arlColumns.Count)
                            {
                                if (arlColumns[iKEYIndex].Tag != null && arlColumns[iKEYIndex].Tag is FieldData)
                                    eColumnType = ((FieldData)arlColumns[iKEYIndex].Tag).DataType;
                                else
                                    eColumnType = (MasterDataType)(arlColumns[iKEYIndex].Tag);
                            }
                            switch (eColumnType)
                            {
                                case MasterDataType.Date:
                                    // Date keys stored as numbers are turned into dates through
                                    // the calendar and shown as short date strings in the current
                                    // culture; non-numeric date cells are used as text.
                                    if (FConvert.IsNumeric(Convert.ToString(objData.ColumnData[j].CellData[iKEYIndex])))
                                    {
                                        obj = objData.ColumnData[j].CellData[iKEYIndex];
                                        strKey = (new Date(m_objCalType).IntToDate(Convert.ToInt32(obj))).ToShortDateString();
                                    }
                                    else
                                    {
                                        strKey = Convert.ToString(objData.ColumnData[j].CellData[iKEYIndex]);
                                    }
                                    break;
                                case MasterDataType.Time:
                                    // Time keys must be boxed ints, because the cell is cast
                                    // directly before conversion to a short time string.
                                    strKey = Time.IntToTime((int)objData.ColumnData[j].CellData[iKEYIndex]).ToShortTimeString();
                                    break;
                                default:
                                    strKey = Convert.ToString(objData.ColumnData[j].CellData[iKEYIndex]);
                                    break;
                            }

                            //now loop for all legends and prepare array data
                            for (k = 0; k < objGraphOption.ValuesColumn.Length; k++)
                            {
                                // For series k the columns are searched for the first one that
                                // matches it; columns with ID -2 always need a matching name too,
                                // even without duplicates.
                                for (ii = 0; ii < arlColumns.Count; ii++)
                                {
                                    if (ii < objData.ColumnData[j].CellData.Length)
                                    {
                                        //added condition to check the Y axis column name also, as it was the case of cube report
                                        if ((bFound ? arlColumns[ii].ID == objGraphOption.ValuesColumn[k].ID && arlColumns[ii].Name == objGraphOption.ValuesColumn[k].Name : arlColumns[ii].ID == objGraphOption.ValuesColumn[k].ID) && (arlColumns[ii].ID != -2 || (arlColumns[ii].ID == -2 && arlColumns[ii].Name == objGraphOption.ValuesColumn[k].Name)))
                                        {
                                            //use only int/decimal columns
                                            bool bFound1 = false;
                                            // Only DecimalValue columns feed the chart; the Tag
                                            // may be the enum, a boxed int holding it, or a
                                            // FieldData.
                                            if ((arlColumns[ii].Tag.GetType() == typeof(MasterDataType) || arlColumns[ii].Tag.GetType() == typeof(int)) && (MasterDataType)(arlColumns[ii].Tag) == MasterDataType.DecimalValue)
                                                bFound1 = true;
                                            else if (arlColumns[ii].Tag.GetType() == typeof(FieldData) && ((FieldData)arlColumns[ii].Tag).DataType == MasterDataType.DecimalValue)
                                                bFound1 = true;

                                            if (bFound1)
                                            {
                                                // Series dictionaries are created lazily, so a
                                                // series with no matching decimal cells stays null
                                                // in the returned array.
                                                if (arrResult[k] == null)
                                                {
                                                    arrResult[k] = new Dictionary<string, double>();
                                                }

                                                // A cell whose text cannot be parsed throws inside
                                                // RemoveDrCr and the empty catch ignores it, so the
                                                // point keeps its earlier total or is not added.
                                                try
                                                {
                                                    // Rows sharing the same key text are summed into one
                                                    // point, e.g. key North with 100.00 Dr and 40.00 Cr
                                                    // gives -100 + 40 = -60.
                                                    if (arrResult[k].ContainsKey(strKey))
                                                    {
                                                        arrResult[k].TryGetValue(strKey, out dValue);

                                                        dValue += RemoveDrCr(Convert.ToString(objData.ColumnData[j].CellData[ii]));

                                                        arrResult[k][strKey] = dValue;
                                                    }
                                                    else
                                                    {
                                                        dValue = RemoveDrCr(Convert.ToString(objData.ColumnData[j].CellData[ii]));
                                                        arrResult[k].Add(strKey, dValue);
                                                    }
                                                }
                                                catch
                                                {
                                                }
                                            }
                                            // The search stops at the first matching column even
                                            // when it is not decimal, so a later column with the
                                            // same ID is never used for this series.
                                            break;  //found column - no use in loopin farther
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //remove zero
                    for (k = 0; k < arrResult.Length; k++)
                    {
                        // Zero totals are dropped; if what is left is entirely negative the signs
                        // are flipped, so {A: -5, B: -3, C: 0} becomes {A: 5, B: 3}, while mixed
                        // signs are kept as they are.
                        if (arrResult[k] != null)
                        {
                            string[] arKey = arrResult[k].Where(p => p.Value == 0).Select(p => p.Key).ToArray();
                            bool hasNegativeValue = (arrResult[k].Where(p => p.Value < 0).Count() > 0);
                            bool hasPositiveValue = (arrResult[k].Where(p => p.Value > 0).Count() > 0);
                            for (j = 0; j < arKey.Length; j++)
                            {
                                arrResult[k].Remove(arKey[j]);
                            }
                            if (hasNegativeValue && !hasPositiveValue)
                            {
                                for (j = 0; j < arrResult[k].Values.Count; j++)
                                {
                                    // Each remaining total is replaced by its negation, e.g. -5
                                    // becomes 5.
                                    strKey = arrResult[k].Keys.ElementAt(j);
                                    dValue = arrResult[k].Values.ElementAt(j);
                                    arrResult[k][strKey] = dValue * -1;
                                }
                            }
                        }
                    }
                }
            }
            // Null when the input, key column or value columns are missing; otherwise one
            // dictionary per value column, any of which may be null.
            return arrResult;

        }

        /// <summary>
        /// Turns report cell text into a signed number: after commas and the suffix are removed,
        /// text with " Dr" is negated and text with " Cr" kept positive, so "1,250.50 Dr" gives
        /// -1250.5 and "300 Cr" gives 300; suffixed text that is still not numeric gives 0.
        /// </summary>
        private double RemoveDrCr(string sValue)
        {
            double dResult = 0.0;
            if (!string.IsNullOrEmpty(sValue) && (sValue.Contains(" Dr") || sValue.Contains(" Cr")))
            {
                sValue = sValue.Replace(",", string.Empty);
                // If both suffixes appear, Dr wins because only it is checked for the sign.
                Boolean isDebit = sValue.Contains(" Dr");
                sValue = sValue.Replace(" Dr", string.Empty);
                sValue = sValue.Replace(" Cr", string.Empty);
                dResult = !FConvert.IsNumeric(sValue) ? 0 : Convert.ToDouble(sValue) * (isDebit ? -1 : 1);
            }
            else
            {
                dResult = Convert.ToDouble(sValue);
            }
            return dResult;
        }

        /// <summary>
        /// Used to extract aggregate values/details as per function type
        /// </summary>
        /// <param name="arrValue">Object array on which function needs to performed</param>
        /// <param name="objStaticTextClass">StaticTextClass type object</param>
        /// <returns>Result of specified/selelcted function</returns>
        public string GetAggregateValue(object[] arrValue, StaticTextClass objStaticTextClass)
        {
            string sResult = string.Empty;
            // Sum and Avg skip elements whose text is empty and convert the rest with
            // Convert.ToDecimal; every element must be non-null because ToString is called on it,
            // and Sum of nothing is 0 while Avg of nothing throws.
            switch (objStaticTextClass.FunctionType)
            {
                case InvoiceFunction.Sum:
                    return (arrValue.Where(p => !string.IsNullOrEmpty(p.ToString())).Sum(p => Convert.ToDecimal(p))).ToString();
                case InvoiceFunction.Avg:
                    return (arrValue.Where(p => !string.IsNullOrEmpty(p.ToString())).Average(p => Convert.ToDecimal(p))).ToString();
                case InvoiceFunction.Count:
                    // Count uses the array length, so blank entries are counted too: {"5", "",
                    // "7"} gives 3 while Sum gives 12.
                    return (arrValue.Length.ToString());
                case InvoiceFunction.Max:
                    // Max and Min compare the objects as they are, so strings compare as text and
                    // "9" ranks above "10".
                    return (arrValue.Max(p => p)).ToString();
                case InvoiceFunction.Min:
                    return (arrValue.Min(p => p)).ToString();
            }
            // Any other function type yields an empty string.
            return string.Empty;
        }

        /// <summary>
        /// Used to apply Numeric properties to the value
        /// </summary>
        /// <param name="objTextClass">StaticTextClass type object</param>
        /// <param name="oSign">Sign type</param>
        /// <param name="sValue">Amount to apply numeric properties</param>
        /// <returns>Returns numerically manipulated amount string</returns>
        public string ApplyNumericProperties(StaticTextClass objTextClass, Sign oSign, string sValue)
        {
            decimal dAmount;
            string sSignType = null;
            // Text that does not parse as a decimal is returned unchanged with no formatting.
            if (decimal.TryParse(sValue, out dAmount))
            {
                // Zero is blanked unless the preference prints zeros as numbers or a zero label is
                // set; then it is shown with the column's decimal places, without sign label,
                // prefix or suffix.
                if (dAmount == decimal.Zero)
                {
                    // Display 0.00 based on Decimal In Column for 0 
                    if (!m_objRDPreferenceData.IsPrintZeroValueAsNumeric && string.IsNullOrEmpty(objTextClass.Labelforzerovalue))
                        sValue = string.Empty;
                    else
                        sValue = AttachedMethods.AddDecimalInColumn(dAmount, objTextClass.DecimalInColumn);
                }
                else
                {
                    // ReverseSign negates before the Dr/Cr label is chosen, so -50 reversed counts
                    // as 50 and gets CR_STRING.
                    if (oSign == Sign.ReverseSign)
                    {
                        dAmount *= -1;
                    }
                    sSignType = dAmount < decimal.Zero ? DR_STRING : CR_STRING;

                    // For every sign mode except Arithmetic and ReverseSign the magnitude is
                    // shown, and the sign survives only through the DrCr label.
                    if (oSign != Sign.Arithmetic && oSign != Sign.ReverseSign)
                    {
                        if (dAmount < decimal.Zero)
                        {
                            dAmount *= -1;
                        }
                    }

                    // Rounding changes dAmount before AddDecimalInColumn produces the final text
                    // with the column's decimal places.
                    if (objTextClass.RoundOffType != RoundOffType.None)
                    {
                        dAmount = FConvert.RoundOff(dAmount, Convert.ToDecimal(objTextClass.RoundUptoValue), objTextClass.RoundOffType);
                        sValue = Convert.ToString(dAmount);
                    }
                    sValue = AttachedMethods.AddDecimalInColumn(dAmount, objTextClass.DecimalInColumn);

                    // Grouping separators are built from dAmount for every output except
                    // PRETTYFORM, replacing the text built above.
                    if (m_oOutput != ReportOutput.PRETTYFORM && objTextClass.InsertComma)
                    {
                        sValue = Convert.ToString(RDCommon.InsertComma(dAmount, objTextClass.DecimalInColumn, m_objRDPreferenceData.IsNumericSeparator));
                    }

                    // Example: "-1234.5" with Sign.DrCr keeps 1234.5 as the amount and appends a
                    // space and DR_STRING to its formatted text.
                    if (oSign == Sign.DrCr)
                    {
                        sValue = string.Format("{0} {1}", sValue, sSignType);
                    }

                    // The amount-in-words suffix is appended here only when amount in words is
                    // off; GetAmountInWords appends the same suffix to worded amounts.
                    if (objTextClass.AmountInWords == AmtInWordsType.None && !string.IsNullOrEmpty(objTextClass.SuffixForAmtInWords))
                    {
                        sValue += objTextClass.SuffixForAmtInWords;
                    }

                    // The prefix is inserted last so it sits before any grouped digits and sign
                    // label.
                    if (!string.IsNullOrEmpty(objTextClass.Prefix))
                    {
                        sValue = sValue.Insert(0, objTextClass.Prefix);
                    }
                }
            }

            return sValue;
        }

        /// <summary>
        /// Used to get amount in words
        /// </summary>
        /// <param name="strValue">Value on which amount needs to be converted to words</param>
        /// <param name="iLanguageId">Language Id</param>
        /// <param name="oTextClass">StaticTextClass object to get amount in words</param>
        /// <param name="bThousandSeperator">ThousandSeperator</param>
        /// <returns>Returns amount in words</returns>
        public string GetAmountInWords(string strValue, int iLanguageId, StaticTextClass oTextClass, bool bThousandSeperator = false)
        {
            // Passes no currency detail, so no currency unit or sub-unit words are added and
            // English-style parts are joined with " And ".
            return GetAmountInWords(strValue, iLanguageId, null, oTextClass, bThousandSeperator);
        }

        /// <summary>
        /// Used to get amount in words
        /// </summary>
        /// <param name="strValue">Value on which amount needs to be converted to words</param>
        /// <param name="iLanguageId">Language Id</param>
        /// <param name="oCurrDetail">CurrencyDetail object</param>
        /// <param name="oTextClass">BaticTextClass object to get amount in words</param>
        /// <param name="bThousandSeperator">ThousandSeperator</param>
        /// <returns>Returns amount in words</returns>
        public string GetAmountInWords(string strValue, int iLanguageId, CurrencyDetail oCurrDetail, StaticTextClass oTextClass, bool bThousandSeperator)
        {
            string strWords = string.Empty;
            bool bIsCurrencyUnitPrinted = false;
            int iDecInColumn = oTextClass.DecimalInColumn;
            string[] arrValues = null;
            string sCurrencyUnit = null;
            string sConnector = null;

            // Date values are split on the first character of SuffixForAmtInWords, or on '/' when
            // none is set, and each numeric part is worded on its own.
            if (oTextClass.DataType == MasterDataType.Date)
            {
                if (!string.IsNullOrEmpty(oTextClass.SuffixForAmtInWords))
                    arrValues = strValue.Split(new char[] { oTextClass.SuffixForAmtInWords[0] });
                else
                    arrValues = strValue.Split(new char[] { '/' });
            }
            else
            {
                if (!string.IsNullOrEmpty(strValue))
                {
                    // Non-date values are rewritten by FConvert.AddDecimalInColumn with the
                    // column's decimal count and split on '.', so the integer and fractional parts
                    // are worded separately; empty input is treated as 0.
                    strValue = FConvert.AddDecimalInColumn(iDecInColumn, Convert.ToDouble(strValue));
                }
                else
                    strValue = FConvert.AddDecimalInColumn(iDecInColumn, Convert.ToDouble(0));
                arrValues = strValue.Split(new char[] { '.' });
            }
            for (int iLp = 0; iLp < arrValues.Length; iLp++)
            {
                string placeValue = arrValues[iLp];

                // Non-numeric date parts are copied as they are, separated by a space.
                if (oTextClass.DataType == MasterDataType.Date && !FConvert.IsNumeric(placeValue))
                {
                    strWords += strWords.Length > 0 ? " " : "";
                    strWords += placeValue;
                    continue;
                }
                // Language 1 words each non-zero part with ArabicDigit; zero parts are skipped, so
                // 5.00 is worded as its integer part alone.
                if (iLanguageId == 1)
                {
                    if (!string.IsNullOrEmpty(placeValue) && Convert.ToDouble(placeValue) != 0)
                    {
                        // When a second non-zero part arrives, the currency unit alias, if any, is
                        // put at the front and the connector goes before the fractional words; an
                        // empty Connector selects the default Arabic connector, otherwise
                        // ConnectorAlias is used.
                        if (strWords.Length > 0)
                        {
                            sConnector = "و ";
                            if(oCurrDetail != null)
                            {
                                sCurrencyUnit = oCurrDetail.CurrencyUnitAlias;
                                sConnector = string.IsNullOrEmpty(oCurrDetail.Connector) ? "و " : oCurrDetail.ConnectorAlias;
                            }                            
                            if(!string.IsNullOrEmpty(sCurrencyUnit))
                            {
                                strWords = strWords.Insert(0, sCurrencyUnit + " ");
                            }
                            strWords += string.Format(" {0} ", sConnector);
                            // Setting this flag stops the closing block from adding the currency
                            // unit a second time.
                            bIsCurrencyUnitPrinted = true;
                        }
                        strWords += ArabicDigit(Convert.ToDouble(placeValue), string.Empty);
                    }
                }
                else if (iLanguageId == 2)
                {
                    // Language 2 follows the same steps as language 1 but words each part with
                    // farsidigit.
                    if (!string.IsNullOrEmpty(placeValue) && Convert.ToDouble(placeValue) != 0)
                    {
                        if (strWords.Length > 0)
                        {                            
                            sConnector = "و ";                           

                            if (oCurrDetail != null)
                            {
                                sCurrencyUnit = oCurrDetail.CurrencyUnitAlias;
                                sConnector = string.IsNullOrEmpty(oCurrDetail.Connector) ? "و " : oCurrDetail.ConnectorAlias;
                            }
                            
                            if (!string.IsNullOrEmpty(sCurrencyUnit))
                            {
                                strWords = strWords.Insert(0, sCurrencyUnit + " ");
                            }
                            strWords += string.Format(" {0} ", sConnector);
                            bIsCurrencyUnitPrinted = true;
                        }
                        strWords += farsidigit(Convert.ToDouble(placeValue), string.Empty);
                    }
                }
                else
                {
                    // All other language ids use the English-style translators; bThousandSeperator
                    // picks TranslateWholeNumberIN instead of TranslateWholeNumber.
                    if (!string.IsNullOrEmpty(placeValue) && Convert.ToDouble(placeValue) != 0)
                    {
                        if (oCurrDetail != null)
                        {
                            if (strWords.Length > 0)
                            {
                                // With currency details the unit is CurrencyUnit or, when empty,
                                // Code, and the connector is Connector or "And"; both are inserted
                                // only when the unit text is non-empty.
                                sCurrencyUnit = string.IsNullOrEmpty(oCurrDetail.CurrencyUnit) ? oCurrDetail.Code : oCurrDetail.CurrencyUnit;
                                sConnector = string.IsNullOrEmpty(oCurrDetail.Connector) ? "And" : oCurrDetail.Connector;

                                if (!string.IsNullOrEmpty(sCurrencyUnit))
                                {
                                    strWords = strWords.Insert(0, sCurrencyUnit + " ");
                                    strWords += string.Format(" {0} ", sConnector);
                                }
                                bIsCurrencyUnitPrinted = true;
                            }
                            if (bThousandSeperator)
                                strWords += FConvert.TranslateWholeNumberIN(placeValue);
                            else
                                strWords += FConvert.TranslateWholeNumber(placeValue);
                        }
                        else
                        {
                            // Without currency details, parts are joined by " And ".
                            strWords += strWords.Length > 0 ? " And " : "";
                            if (bThousandSeperator)
                                strWords += FConvert.TranslateWholeNumberIN(placeValue);
                            else
                                strWords += FConvert.TranslateWholeNumber(placeValue);
                        }
                    }
                    // A non-zero fractional part marks the unit as handled even when the integer
                    // part was zero, so 0.50 with currency gives only the fractional words
                    // followed by the sub-unit.
                    if (iLp == 1 && Convert.ToDouble(placeValue) != 0 && oCurrDetail != null)
                        bIsCurrencyUnitPrinted = true;
                }
            }
            // The closing currency block runs only for languages 0 and 1; other ids get no unit or
            // sub-unit here.
            if (oCurrDetail != null)
            {
                if (iLanguageId == 0)
                {
                    // If no unit was placed yet, as for 1250.00 where the zero fractional part is
                    // skipped, the unit goes in front and no sub-unit follows.
                    if (!bIsCurrencyUnitPrinted)
                    {
                        sCurrencyUnit = string.IsNullOrEmpty(oCurrDetail.CurrencyUnit) ? oCurrDetail.Code : oCurrDetail.CurrencyUnit;
                        strWords = strWords.Insert(0, sCurrencyUnit + " ");
                    }
                    // The sub-unit is appended only when the flag is set and the value had a
                    // fractional part, so 1250.75 gives unit, integer words, connector, fractional
                    // words, sub-unit.
                    if (bIsCurrencyUnitPrinted && arrValues.Length > 1 && !string.IsNullOrEmpty(oCurrDetail.SubUnit))
                    {
                        strWords += string.Format(" {0}", oCurrDetail.SubUnit);
                    }
                }
                else if (iLanguageId == 1)
                {
                    // Language 1 puts the unit alias in front when none was placed; the sub-unit
                    // alias also needs a non-empty ConnectorAlias.
                    if (!bIsCurrencyUnitPrinted && !string.IsNullOrEmpty(oCurrDetail.CurrencyUnitAlias))
                    {
                        strWords = strWords.Insert(0, oCurrDetail.CurrencyUnitAlias + " ");
                    }
                    if (bIsCurrencyUnitPrinted && !string.IsNullOrEmpty(oCurrDetail.ConnectorAlias) && arrValues.Length > 1 && !string.IsNullOrEmpty(oCurrDetail.SubUnitAlias))
                    {
                        strWords += string.Format(" {0}", oCurrDetail.SubUnitAlias);
                    }
                }
            }

            // Date values skip the zero label, suffix and prefix.
            if (oTextClass.DataType != MasterDataType.Date)
            {
                //Label should always be printed after text conversion because Need to show Uint and Subunits
                if (Convert.ToDecimal(strValue) == decimal.Zero && !string.IsNullOrEmpty(oTextClass.Labelforzerovalue))
                {
                    strWords += string.Format(" {0}", oTextClass.Labelforzerovalue);
                }

                if (!string.IsNullOrEmpty(oTextClass.SuffixForAmtInWords))
                {
                    strWords += string.Format(" {0}", oTextClass.SuffixForAmtInWords);
                }

                if (!string.IsNullOrEmpty(oTextClass.Prefix))
                {
                    // The prefix is inserted after all words so it comes first, ahead of any
                    // currency unit.
                    strWords = strWords.Insert(0, oTextClass.Prefix);
                }
            }

            // Case styling is applied last, so prefix, unit, label and suffix change too; other
            // styles leave the text as built.
            switch (oTextClass.CaseStyle)
            {
                case CaseStyle.Uppercase:
                    strWords = strWords.ToUpper();
                    break;
                case CaseStyle.Lowercase:
                    strWords = strWords.ToLower();
                    break;
            }
            return strWords;
        }

        /// <summary>
        /// Returns true when any character code is above 255, that is outside Latin-1; a null input
        /// makes Any throw.
        /// </summary>
        public bool ContainsUnicodeCharacter(string input)
        {
            return input.Any(c => c > 255);
        }

        /// <summary>
        /// Words a whole number in Arabic by recursion over millions, thousands, hundreds, tens and
        /// units; the fraction is truncated by the int cast and the sign dropped. Each group adds
        /// its words and the connector only when a remainder is left. Example 2305: thousands
        /// quotient 2 uses its dedicated word, remainder 305 adds the connector and recurses, 3
        /// hundreds come from JoinedArabicDigits plus the hundred word, and remainder 5 adds the
        /// connector and its unit word.
        /// </summary>
        string ArabicDigit(double dOrigValue, string sAmount)
        {
            string BlankString = string.Empty;
            int value = (int)dOrigValue;
            value = (value < 0) ? (value *= -1) : value;
            // Million quotients of 1 and 2 have their own words; larger quotients are worded
            // recursively and followed by the million word.
            if (value >= 1000000)
            {
                if ((value / 1000000) == 1)
                {
                    sAmount = "مليون ";
                }
                else if ((value / 1000000) == 2)
                {
                    sAmount = "مليونان ";
                }
                else
                {
                    sAmount = sAmount + ArabicDigit(value / 1000000, sAmount) + "مليون ";
                }
                if (value % 1000000 > 0)
                {
                    sAmount += "و ";
                }
                sAmount += ArabicDigit(value % 1000000, BlankString);
                return sAmount;
            }
            else if (value >= 1000)
            {
                // Thousands use dedicated words for quotients 1 and 2, one form of the thousand
                // word for quotients above 10 and another for 3 to 10.
                if ((value / 1000) == 1)
                {
                    sAmount = "ألف ";
                }
                else if ((value / 1000) == 2)
                {
                    sAmount = "الفان ";
                }
                else if ((value / 1000) > 10)
                {
                    sAmount = sAmount + ArabicDigit(value / 1000, sAmount) + "ألف ";
                }
                else
                {
                    sAmount = sAmount + ArabicDigit(value / 1000, sAmount) + "ألاف ";
                }
                if (value % 1000 > 0)
                {
                    sAmount += "و ";
                }
                sAmount += ArabicDigit(value % 1000, BlankString);
                return sAmount;
            }
            else if (value >= 100)
            {
                if ((value / 100) == 1)
                {
                    sAmount = "مائة ";
                }
                else if ((value / 100) == 2)
                {
                    sAmount = "مائتان ";
                }
                else
                {
                    // Hundreds from 3 to 9 take their leading digit words from JoinedArabicDigits
                    // before the hundred word.
                    sAmount = JoinedArabicDigits(value / 100, sAmount) + "مائة ";
                }
                if (value % 100 > 0)
                {
                    sAmount += "و ";
                }
                sAmount += ArabicDigit(value % 100, BlankString);
                return sAmount;
            }
            else if (value >= 10)
            {
                // In tens the unit word comes first, with special forms for 1 and 2 as in 11 and
                // 12, then the connector only above 20, then the tens word; 25 gives the word for
                // five, the connector, then the word for twenty.
                if (value % 10 > 0)
                {
                    if ((value % 10) == 1)
                    {
                        sAmount += "احدى ";
                    }
                    else if ((value % 10) == 2)
                    {
                        sAmount += "اثنا ";
                    }
                    else
                    {
                        sAmount += ArabicDigit(value % 10, sAmount);
                    }
                    if (value > 20)
                    {
                        sAmount += "و ";
                    }
                }
                else
                {
                    // A round ten clears sAmount so only the tens word is returned.
                    sAmount = string.Empty;
                }
                switch (Convert.ToInt32(value / 10))
                {
                    case 1:
                        // Ten itself uses a different form from the one used in 11 to 19.
                        if ((value % 10) > 0)
                        {
                            sAmount += "عشر ";
                        }
                        else
                        {
                            sAmount += "عشرة ";
                        }
                        break;
                    case 2:
                        {
                            sAmount += "عشرون ";
                        }
                        break;
                    case 3:
                        {
                            sAmount += "ثلاثون ";
                        }
                        break;
                    case 4:
                        {
                            sAmount += "أربعون ";
                        }
                        break;
                    case 5:
                        {
                            sAmount += "خمسون ";
                        }
                        break;
                    case 6:
                        {
                            sAmount += "ستون ";
                        }
                        break;
                    case 7:
                        {
                            sAmount += "سبعون ";
                        }
                        break;
                    case 8:
                        {
                            sAmount += "ثمانون ";
                        }
                        break;
                    case 9:
                        {
                            sAmount += "تسعون ";
                        }
                        break;
                }
                return sAmount;
            }
            else if (value < 10)
            {
                // Units 1 to 9 append one word; 0 appends nothing, so zero comes back as whatever
                // sAmount already held.
                switch (Convert.ToInt32(value))
                {
                    case 1:
                        {
                            sAmount += "واحد ";
                        }
                        break;
                    case 2:
                        {
                            sAmount += "اثنان ";
                        }
                        break;
                    case 3:
                        {
                            sAmount += "ثلاثة ";
                        }
                        break;
                    case 4:
                        {
                            sAmount += "أربعة ";
                        }
                        break;
                    case 5:
                        {
                            sAmount += "خمسة ";
                        }
                        break;
                    case 6:
                        {
                            sAmount += "ستة ";
                        }
                        break;
                    case 7:
                        {
                            sAmount += "سبعة ";
                        }
                        break;
                    case 8:
                        {
                            sAmount += "ثمانية ";
                        }
                        break;
                    case 9:
                        {
                            sAmount += "تسعة ";
                        }
                        break;
                    case 0:
                        break;
                }
                return sAmount;
            }
            else
                return sAmount;
        }
    }
}
