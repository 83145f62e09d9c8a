/*
 * Decodes packed integer settings for report columns and builds report column, filter and formula
 * lists from them. The bit readers pull small fields out of one int with shifts and masks, and
 * ApplyDateSetting turns a named period into start and end date values through its ref parameters.
 * GetAnalyzeColumn builds a display column list from the data columns and may change the caller's
 * column objects in place. The other helpers are stateless lookups: case-insensitive and numeric
 * comparison, formula variable lists, document-number filters, and the offsets of formula columns
 * between two layouts.
 */
using System.Collections.Generic;
using System.Linq;
using Focus.Common.DataStructs;
using System;
using System.Globalization;

namespace Focus.RD.DataStructs
{
    public class RDCommon
    {
        public static int RD_STARTID = 70000;

        /// <summary>
        /// Reads bits 5-6 of the packed value, giving 0 to 3; for example 0x60 gives 3.
        /// </summary>
        public static int GetSign(int iValue)
        {
            return (iValue >> 5) & 3;
        }

        /// <summary>
        /// Reads bits 3-4 of the packed value, giving 0 to 3; for example 0x18 gives 3.
        /// </summary>
        public static int GetAlignment(int iValue)
        {
            return (iValue >> 3) & 3;
        }

        /// <summary>
        /// Reads bits 7-9, so the row span is 0 to 7; for example 0x180 gives 3.
        /// </summary>
        public static byte GetRowSpan(int iValue)
        {
            return (byte)((iValue >> 7) & 7);
        }

        /// <summary>
        /// Reads the low three bits, so at most 7 decimals; for example 0x0B gives 3.
        /// </summary>
        public static byte GetDecimalInColumn(int iValue)
        {
            return (byte)(iValue & 7);
        }

        /// <summary>
        /// The separator is the character code held in the top bits; for example 0x2D000000 gives
        /// "-". When those bits are zero it returns an empty string, and so does a negative value,
        /// because the arithmetic shift keeps it below zero.
        /// </summary>
        public static string GetDateSeparator(int iValue)
        {
            string sDtSeparator = string.Empty;
            if ((iValue >> 24) > 0)
            {
                sDtSeparator = ((char)(iValue >> 24)).ToString();
            }
            return sDtSeparator;
        }

        /// <summary>
        /// Masks off the top byte and then shifts by 20, so only bits 20-23 choose the format, a
        /// value from 0 to 15.
        /// </summary>
        public static StandardDataFormat GetDateFormat(int iValue)
        {
            return (StandardDataFormat)((iValue & 0xffffff) >> 20);
        }

        /// <summary>
        /// Each flag is one bit, bits 1 to 11 in the order of the cases; bit 0 is not read. For
        /// example 0x42 sets bit 1 (HideThisColumn) and bit 6 (InsertCommas). Any field not listed
        /// returns false.
        /// </summary>
        public static bool GetMiscValue(int iValue, MiscFields iField)
        {
            switch (iField)
            {
                case MiscFields.HideThisColumn: 
                    return (((iValue >> 1) & 1) == 1);
                case MiscFields.MandatoryColumn: 
                    return (((iValue >> 2) & 1) == 1);
                case MiscFields.PrintUnderPrevColumn: 
                    return (((iValue >> 3) & 1) == 1);
                case MiscFields.FinalCalculation: 
                    return (((iValue >> 4) & 1) == 1);
                case MiscFields.ScrolltextToNextLine: 
                    return (((iValue >> 5) & 1) == 1);
                case MiscFields.InsertCommas: 
                    return (((iValue >> 6) & 1) == 1);
                case MiscFields.TotalTheColumn: 
                    return (((iValue >> 7) & 1) == 1);
                case MiscFields.ReverseSign: 
                    return (((iValue >> 8) & 1) == 1);
                case MiscFields.FormulaAsDBField: 
                    return (((iValue >> 9) & 1) == 1);
                case MiscFields.PrefixUnderPUPC: 
                    return (((iValue >> 10) & 1) == 1);
                case MiscFields.DivideBy1000: 
                    return (((iValue >> 11) & 1) == 1);
                default: 
                    return false;
            }
        }

        /// <summary>
        /// Returns bits 28-30 of the id as a number from 0 to 7; the value -2 is returned as it is
        /// instead of being decoded.
        /// </summary>
        public static int GetSubFieldId(int iFieldId)
        {
            if (iFieldId == -2) return iFieldId;
            int iSubFieldId = (iFieldId & 0x70000000) >> 28;
            if (iSubFieldId > 0) iFieldId = iFieldId & 0xfffffff;
            return iSubFieldId;
        }

        /// <summary>
        /// Same decoding, but a nonzero sub-field also clears the top four bits of the caller's
        /// variable. For example 0x20000064 returns 2 and leaves the variable at 100. There is no
        /// check for -2 here, and bit 31 is not part of the mask.
        /// </summary>
        public static int GetSubFieldId(ref int iFieldId)
        {
            int iSubFieldId = (iFieldId & 0x70000000) >> 28;
            if (iSubFieldId > 0) iFieldId = iFieldId & 0xfffffff;
            return iSubFieldId;
        }

        /// <summary>
        /// Function to Insert digit group separator while value is like 12345678
        /// into 12,345,678 / 1,23,45,678
        /// </summary>
        public static object InsertComma(double dValue,int iDecimalInColumn,bool bNumericSeparator)
        {
            // The standard "N" format with iDecimalInColumn decimals rounds and groups by the
            // chosen culture; the result is a string returned boxed as object.
            string sCulture = (bNumericSeparator) ? "en-US" : "hi-IN";
            return dValue.ToString(string.Format("N{0}", iDecimalInColumn), new CultureInfo(sCulture));
        }

        /// <summary>
        /// Decimal form of the same formatting, returning the string directly.
        /// </summary>
        public static string InsertComma(decimal dValue, int iDecimalInColumn, bool bNumericSeparator)
        {
            string sCulture = (bNumericSeparator) ? "en-US" : "hi-IN";
            return dValue.ToString(string.Format("N{0}", iDecimalInColumn), new CultureInfo(sCulture));
        }

        /// <summary>
        /// Writes the period only through the ref parameters, and only for the options handled
        /// below; for any other option both values keep what the caller passed in. The values come
        /// from Date.Value or from casting a Date to int.
        /// </summary>
        public static void ApplyDateSetting(DateOptions oValue, CalendarType oCalType, int iAccountingDate, int iWeekStartFrom,ref int iStartDate, ref int iEndDate)
        {
            Date td = new Date().GetToday(oCalType);
            Date accountingdate = new Date(iAccountingDate,oCalType);
            // -1 means no week start was chosen, so it maps to 0, which is Sunday in DayOfWeek.
            if (iWeekStartFrom == -1) iWeekStartFrom = 0;
            switch (oValue)
            {
                // Runs from the accounting date up to today, read afresh from the calendar.
                case DateOptions.AsOnDate:
                    {
                            iStartDate = iAccountingDate;
                            iEndDate = new Date().GetToday(oCalType).Value;
                    }
                    break;
                case DateOptions.ForThisMonth:
                    {
                        // From day 1 to the calendar's last day of the current month.
                        iStartDate = (int)new Date(td.Year, td.Month, 1, oCalType);
                        iEndDate = (int)new Date(td.Year, td.Month, td.LastDayOfMonth(), oCalType);
                    }
                    break;
                case DateOptions.ForLastMonth:
                    {
                        // January rolls back to December of the year before.
                        int iTempYear = (td.Month == 1) ? td.Year - 1 : td.Year;
                        int iTempMonth = (td.Month == 1) ? 12 : td.Month - 1;
                        int iLastDay = new Date(iTempYear,iTempMonth,1,oCalType).LastDayOfMonth();
                        iStartDate = (int)new Date(iTempYear, iTempMonth, 1,oCalType);
                        iEndDate = (int)new Date(iTempYear, iTempMonth, iLastDay,oCalType);
                    }
                    break;
                case DateOptions.ForThisWeek:
                    {
                        DateTime now = DateTime.Now;
                        // Counts back to the most recent week-start day, today included. With
                        // Monday (1) as the start and Wednesday (3) as today, -2 gives two days
                        // back; with Saturday (6) the offset 3 is positive and becomes -4, the
                        // Saturday before.
                        int dtstrdate = iWeekStartFrom - (int)now.DayOfWeek;
                        if (dtstrdate > 0)
                        dtstrdate -=7;
                        DateTime result = now.AddDays(dtstrdate);
                        iStartDate = (int)new Date(result.Year, result.Month, result.Day, oCalType);
                        // The week ends six days after its start, counted in the chosen calendar.
                        iEndDate = new Date(iStartDate, oCalType).Add(6, DateAdd.Days).Value;
                    }
                    break;
                case DateOptions.ForLastWeek:
                    {
                        DateTime now = DateTime.Now;
                        // Goes one week further back than the case above. Monday start on a
                        // Wednesday gives -9; Saturday start on a Wednesday gives -4, which is
                        // above -7 and becomes -11.
                        int dtstrdate = iWeekStartFrom - (int)now.DayOfWeek-7;
                        if (dtstrdate > -7)
                            dtstrdate -= 7;
                        DateTime result = now.AddDays(dtstrdate);
                        iStartDate = (int)new Date(result.Year, result.Month, result.Day, oCalType);
                        iEndDate = new Date(iStartDate, oCalType).Add(6, DateAdd.Days).Value;
                    }
                    break;
                case DateOptions.ForToday:
                    iEndDate = iStartDate = td.Value;
                    break;
                case DateOptions.Yesterday:
                    {
                        // Yesterday is taken from the system clock, and its year, month and day
                        // are then built into a Date of the chosen calendar.
                        DateTime now = DateTime.Now;
                        DateTime yesterday = now.AddDays(-1);
                        iEndDate = iStartDate = (int)new Date(yesterday.Year, yesterday.Month, yesterday.Day, oCalType);
                    }
                    break;
                case DateOptions.ForThisYear:
                    {
                        iStartDate = (int)new Date(td.Year, 1, 1, oCalType);
                        // The last day is asked of the calendar's December, not assumed to be 31.
                        Date dt = new Date(td.Year, 12, 31, oCalType);
                        iEndDate = (int)new Date(td.Year, 12, dt.LastDayOfMonth(), oCalType);
                    }
                    break;
                case DateOptions.LastYear:
                    {
                        // Same as ForThisYear, one year earlier.
                        iStartDate = (int)new Date(td.Year-1, 1, 1, oCalType);
                        Date dt = new Date(td.Year - 1, 12, 31, oCalType);
                        iEndDate = (int)new Date(td.Year-1, 12, dt.LastDayOfMonth(), oCalType);
                    }
                    break;
                case DateOptions.CurrentFinancialYear:
                    {
                        // From the accounting month the period starts on the accounting month and
                        // day in the current year; before it, on that month and day last year.
                        if (td.Month >= accountingdate.Month)
                        {
                            iStartDate = new Date(td.Year, accountingdate.Month, accountingdate.Day, oCalType).Value;
                        }
                        else
                        {
                            iStartDate = new Date(td.Year - 1, accountingdate.Month, accountingdate.Day, oCalType).Value;
                        }
                        // The current financial year ends today, not at the end of the year.
                        iEndDate = td.Value;
                    }
                    break;
                case DateOptions.LastFinancialYear:
                    {
                        // The year before the current financial year. Example: accounting date
                        // 2020-04-01 with today 2023-02-10 gives 2021-04-01 to 2022-03-31, and
                        // with today 2023-05-10 gives 2022-04-01 to 2023-03-31.
                        if (td.Month < accountingdate.Month)
                        {
                            iStartDate = new Date(td.Year - 2, accountingdate.Month, accountingdate.Day, oCalType).Value;
                            // The end is the day before the next start of the financial year,
                            // found by subtracting one day from that date.
                            iEndDate = (int)new Date(td.Year - 1, accountingdate.Month, accountingdate.Day, oCalType).Add(-1,DateAdd.Days);
                        }
                        else
                        {
                            iStartDate = new Date(td.Year - 1, accountingdate.Month, accountingdate.Day, oCalType).Value;
                            iEndDate = (int)new Date(td.Year, accountingdate.Month, accountingdate.Day, oCalType).Add(-1, DateAdd.Days);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds one display column for each data column, in input order. GROUPING gives a hidden
        /// placeholder and PARTICULAR gives a fixed 150-wide column with FieldId -3. An entry with
        /// ID 0 adds nothing. For other entries, a matching existing column object is reused and
        /// changed in place, so the caller's arrColumns items get the new names and flags. Each Tag
        /// must be non-null, because GetType is called on it.
        /// </summary>
        public static _Column[] GetAnalyzeColumn(IdNamePair[] arrDataColumns, _Column[] arrColumns)
        {
            int iIndex = 0;
            _Column refColumn = null;
            List<_Column> column = new List<_Column>();
            string[] sGrpName = null;
            for (iIndex = 0; iIndex < arrDataColumns.Length; iIndex++)
            {
                refColumn = new _Column();
                switch ((RDFIELDID)arrDataColumns[iIndex].ID)
                {
                    case RDFIELDID.GROUPING:
                        refColumn.Miscelleneous = (int)MiscFields.DoNotPrint;
                        column.Add(refColumn);
                        break;
                    case RDFIELDID.PARTICULAR:
                        refColumn.ColumnWidth = 150;
                        refColumn.FieldId = -3;
                        refColumn.AliasName = arrDataColumns[iIndex].Name;
                        column.Add(refColumn);
                        break;
                    default:
                        // Leaves the switch before anything is added, so ID 0 is skipped.
                        if (arrDataColumns[iIndex].ID == 0)
                            break;
                        refColumn = null;
                        // A reuse needs the same FieldId and, for a FieldData tag, the same
                        // SubParentId; other tags never match here and get a new column below.
                        for (int i = 0; i < arrColumns.Length; i++)
                        {
                            if (arrColumns[i].FieldId == arrDataColumns[iIndex].ID)
                            {
                                if ((arrDataColumns[iIndex].Tag).GetType() == typeof(FieldData))
                                {
                                    if (arrColumns[i].SubParentId == (arrDataColumns[iIndex].Tag as FieldData).SubParentId)
                                    {
                                        refColumn = arrColumns[i];
                                        break;
                                    }
                                }
                            }
                        }
                        // For a new column, width and alignment are copied from the first existing
                        // column with that field; FirstOrDefault gives 0 or the default value when
                        // there is none.
                        if (refColumn == null)
                        {
                            refColumn = new _Column();
                            if ((arrDataColumns[iIndex].Tag).GetType() == typeof(FieldData))
                            {
                                refColumn.ColumnWidth = arrColumns.Where(p => p.FieldId == arrDataColumns[iIndex].ID && p.SubParentId == (arrDataColumns[iIndex].Tag as FieldData).SubParentId).Select(p => p.ColumnWidth).ToList().FirstOrDefault();
                                refColumn.ColumnAlignment = arrColumns.Where(p => p.FieldId == arrDataColumns[iIndex].ID && p.SubParentId == (arrDataColumns[iIndex].Tag as FieldData).SubParentId).Select(p => p.ColumnAlignment).ToList().FirstOrDefault();
                                refColumn.SubParentId = (arrDataColumns[iIndex].Tag as FieldData).SubParentId;
                            }
                            else
                            {
                                // Without FieldData only FieldId is matched, and SubParentId is
                                // also copied from the first such column.
                                refColumn.ColumnWidth = arrColumns.Where(p => p.FieldId == arrDataColumns[iIndex].ID).Select(p => p.ColumnWidth).ToList().FirstOrDefault();
                                refColumn.ColumnAlignment = arrColumns.Where(p => p.FieldId == arrDataColumns[iIndex].ID).Select(p => p.ColumnAlignment).ToList().FirstOrDefault();
                                refColumn.SubParentId = arrColumns.Where(p => p.FieldId == arrDataColumns[iIndex].ID).Select(p => p.SubParentId).ToList().FirstOrDefault();
                            }
                            // A width of 0, including the case with no matching column, becomes
                            // the default of 80.
                            refColumn.ColumnWidth = (refColumn.ColumnWidth == 0) ? 80 : refColumn.ColumnWidth;
                            // Non-FieldData tags are treated as text.
                            refColumn.DataTypeId = (arrDataColumns[iIndex].Tag is FieldData) ? (arrDataColumns[iIndex].Tag as FieldData).DataType : MasterDataType.Text;
                            refColumn.FieldId = arrDataColumns[iIndex].ID;
                        }
                        // "~" splits a name into group levels and a caption. For example
                        // "Sales~North~Amount" gives GroupName "Sales->North" and AliasName
                        // "Amount". Without "~", the "Report Specific." and "Transaction Fields."
                        // prefixes are removed instead.
                        sGrpName = arrDataColumns[iIndex].Name.Split(new Char[] { '~' });
                        if (sGrpName.Length > 1)
                        {
                            refColumn.GroupName = string.Empty;
                            for (int j = 0; j < sGrpName.Length - 1; j++)
                            {
                                if (string.IsNullOrEmpty(refColumn.GroupName) == false)
                                    refColumn.GroupName += "->";
                                refColumn.GroupName += sGrpName[j];
                            }
                            refColumn.AliasName = sGrpName[(sGrpName.Length) - 1];
                        }
                        else
                            refColumn.AliasName = GetValidColumnName(arrDataColumns[iIndex].Name);
                        // Bit 1 of the field's Miscellaneous, the bit GetMiscValue reads as
                        // HideThisColumn, becomes DoNotPrint or None. This replaces any earlier
                        // value on a reused column.
                        if ((arrDataColumns[iIndex].Tag).GetType() == typeof(FieldData))
                            refColumn.Miscelleneous = ((((FieldData)arrDataColumns[iIndex].Tag).Miscellaneous >> 1) & 1) == 1 ? (int)MiscFields.DoNotPrint : (int)MiscFields.None;
                        column.Add(refColumn);
                        break;
                }
            }
            return  column.ToArray();
        }

        /// <summary>
        /// Removes every occurrence of each prefix, not only a leading one.
        /// </summary>
        private static string GetValidColumnName(string strColumn)
        {
            strColumn = strColumn.Replace("Report Specific.", "");
            return strColumn.Replace("Transaction Fields.", "");
        }

        /// <summary>
        /// Swaps the bracketed function suffix for the chosen one. For example "Amount[sum]" with
        /// Maximum gives "Amount[max]". Text is cut from the first "[" onward; text with only "]"
        /// is kept whole. Functions other than the four listed become "sum".
        /// </summary>
        public static string GetColumnFunctionName(string sColumnText, AggregateFunction oFunction)
        {
            int iIndex = 0;
            if (string.IsNullOrEmpty(sColumnText) == false && (sColumnText.Contains('[') || sColumnText.Contains(']')))
            {
                iIndex = sColumnText.IndexOf('[');
                if (iIndex > -1)
                {
                    sColumnText = sColumnText.Remove(iIndex);
                }
            }
            string sFunction;
            switch (oFunction)
            {
                case AggregateFunction.Average: sFunction = "avg"; break;
                case AggregateFunction.Maximum: sFunction = "max"; break;
                case AggregateFunction.Minimum: sFunction = "min"; break;
                case AggregateFunction.Count: sFunction = "count"; break;
                default: sFunction = "sum"; break;
            }
            return string.Format("{0}[{1}]", sColumnText, sFunction);
        }

        /// <summary>
        /// With IsAccount false it always returns false; otherwise it returns true as soon as one
        /// filter's SubParentId is ACCOUNT or CONNECTEDS. A null array returns false.
        /// </summary>
        public static bool IsFilterOnTree(_Filter[] arrFilter, bool IsAccount)
        {
            if (arrFilter != null)
            {
                for (byte i = 0; i < arrFilter.Length; i++)
                {
                    if (IsAccount)
                    {
                        if (arrFilter[i].SubParentId == (int)RDFIELDID.ACCOUNT || arrFilter[i].SubParentId == (int)RDFIELDID.CONNECTEDS)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Looks only at the first input with ID ACCPROPERTY, whose Value must be an IdValuePair
        /// array. It returns the value of the entry whose ID equals the first master's ID,
        /// converted to int, or 0 when there is no such entry or either array is null.
        /// </summary>
        public static int IsAccountPropertyEnable(IdValuePair[] arrInputs, ComboData[] arrMasters)
        {
            int iAccountPropId = 0;
            if (arrInputs != null && arrMasters != null)
            {
                for (int i = 0; i < arrInputs.Length; i++)
                {
                    if (arrInputs[i].ID == (int)RDFIELDID.ACCPROPERTY)
                    {
                        for (int j = 0; j < ((IdValuePair[])arrInputs[i].Value).Length; j++)
                        {
                            // The target ID is taken from arrMasters[0]; with no masters it stays
                            // 0, so an entry with ID 0 would match.
                            if (iAccountPropId <= 0 && arrMasters.Length != 0)
                            {
                                iAccountPropId = arrMasters[0].ID;
                            }
                            if (iAccountPropId == ((IdValuePair[])arrInputs[i].Value)[j].ID)
                            {
                                return Convert.ToInt32(((IdValuePair[])arrInputs[i].Value)[j].Value);
                            }
                        }
                        // Stops after the first ACCPROPERTY input, whether or not it matched.
                        break;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Text operators lower-case both sides, and Convert.ToString turns null into an empty
        /// string. The order operators compare as decimals, so text that is not numeric throws in
        /// Convert.ToDecimal, while null converts to 0. Operators not listed return false.
        /// </summary>
        public static bool CompareValues(Object oValue1, object oValue2, Operator oOption)
        {
            switch (oOption)
            {
                case Operator.BeginWith:
                    // An empty search text is found at index 0, so BeginWith is then true and
                    // DoesNotBeginWith false.
                    if (Convert.ToString(oValue1).ToLower().IndexOf(Convert.ToString(oValue2).ToLower()) == 0) return true;
                    break;
                case Operator.DoesNotBeginWith:
                    if (Convert.ToString(oValue1).ToLower().IndexOf(Convert.ToString(oValue2).ToLower()) != 0) return true;
                    break;
                case Operator.EndWith:
                    if (Convert.ToString(oValue1).ToLower().EndsWith(Convert.ToString(oValue2).ToLower())) return true;
                    break;
                case Operator.Containing:
                    return Convert.ToString(oValue1).ToLower().Contains(Convert.ToString(oValue2).ToLower());
                case Operator.NotContaining:
                    return Convert.ToString(oValue1).ToLower().Contains(Convert.ToString(oValue2).ToLower()) == false;
                case Operator.IsBlank:
                    return string.IsNullOrEmpty(Convert.ToString(oValue1));
                case Operator.IsNotBlank:
                    return string.IsNullOrEmpty(Convert.ToString(oValue1))==false;
                case Operator.EqualTo:
                    if (Convert.ToString(oValue1).ToLower() == Convert.ToString(oValue2).ToLower()) return true;
                    break;
                case Operator.NotEqualTo:
                    if (Convert.ToString(oValue1).ToLower() != Convert.ToString(oValue2).ToLower()) return true;
                    break;
                case Operator.GreaterThan:
                    // Convert.ToDecimal uses the current culture to read number strings.
                    if (Convert.ToDecimal(oValue1) > Convert.ToDecimal(oValue2)) return true;
                    break;
                case Operator.GreaterThanOrEqualTo:
                    if (Convert.ToDecimal(oValue1) >= Convert.ToDecimal(oValue2)) return true;
                    break;
                case Operator.LessThan:
                    if (Convert.ToDecimal(oValue1) < Convert.ToDecimal(oValue2)) return true;
                    break;
                case Operator.LessThanOrEqualTo:
                    if (Convert.ToDecimal(oValue1) <= Convert.ToDecimal(oValue2)) return true;
                    break;
            }
            return false;
        }

        /// <summary>
        /// Lists the transaction formula variables, each with a name and an abbreviation.
        /// FieldOrder counts up in the order added, from 0.
        /// </summary>
        public static FormulaVariables[] get_tranVariables()
        {
            List<FormulaVariables> oVariables = new List<FormulaVariables>();
            int iFieldOrder = 0;
            oVariables.Add(GetVariableObject("quantity", "qty", iFieldOrder++));
            oVariables.Add(GetVariableObject("rate", "rt", iFieldOrder++));
            oVariables.Add(GetVariableObject("alternate quantity", "qtya", iFieldOrder++));
            oVariables.Add(GetVariableObject("gross amount", "gr", iFieldOrder++));
            oVariables.Add(GetVariableObject("stock value", "stkv", iFieldOrder++));
            oVariables.Add(GetVariableObject("stock quantity", "stkq", iFieldOrder++));
            oVariables.Add(GetVariableObject("exchange rate", "exrt", iFieldOrder++));
            oVariables.Add(GetVariableObject("quantity in base unit", "qtyb", iFieldOrder++));
            oVariables.Add(GetVariableObject("net amount", "net", iFieldOrder++));
            oVariables.Add(GetVariableObject("net amount in original currency", "neto", iFieldOrder++));
            oVariables.Add(GetVariableObject("today", "td", iFieldOrder++));
            oVariables.Add(GetVariableObject("today rate", "trt", iFieldOrder++));
            oVariables.Add(GetVariableObject("batch rate", "btrt", iFieldOrder++));
            oVariables.Add(GetVariableObject("batch value 1", "btval1", iFieldOrder++));
            oVariables.Add(GetVariableObject("batch value 2", "btval2", iFieldOrder++));
            oVariables.Add(GetVariableObject("unit conversion", "uncrt", iFieldOrder++));
            oVariables.Add(GetVariableObject("selling rate", "salrt", iFieldOrder++));
            oVariables.Add(GetVariableObject("buying rate", "purrt", iFieldOrder++));
            oVariables.Add(GetVariableObject("selling rate price book", "salrtlst", iFieldOrder++));
            oVariables.Add(GetVariableObject("buying rate price book", "purrtlst", iFieldOrder++));
            oVariables.Add(GetVariableObject("stock rate on inventory tag", "rtstk", iFieldOrder++));
            oVariables.Add(GetVariableObject("user value 0", "uv0", iFieldOrder++));
            oVariables.Add(GetVariableObject("user value 4", "uv4", iFieldOrder++));
            oVariables.Add(GetVariableObject("order rate", "ordrt", iFieldOrder++));
            oVariables.Add(GetVariableObject("sql function on index 0", "sqlf0", iFieldOrder++));
            oVariables.Add(GetVariableObject("screen body field input on index 0", "sb0", iFieldOrder++));
            oVariables.Add(GetVariableObject("screen body output on index 0", "sbo1", iFieldOrder++));        
            oVariables.Add(GetVariableObject("screen footer on index 0", "sf0", iFieldOrder++));
            oVariables.Add(GetVariableObject("Previous row value", "prevrow", iFieldOrder++));
            oVariables.Add(GetVariableObject("reserved quantity", "rstk", iFieldOrder++));
            // The result is sorted by FieldName, so FieldOrder shows the order of adding, not each
            // item's place in the returned array.
            return oVariables.OrderBy(p => p.FieldName).ToArray();
        }

        /// <summary>
        /// Every variable made here gets Category 0.
        /// </summary>
        private static FormulaVariables GetVariableObject(string sVarName, string sAbbr, int iFieldOrder)
        {
            FormulaVariables oVariable = new FormulaVariables();
            oVariable.Category = 0x00;
            oVariable.FieldOrder = iFieldOrder;
            oVariable.FieldName = sVarName;
            oVariable.FieldAbbr = sAbbr;
            return oVariable;
        }

        /// <summary>
        /// The uint is cast straight to FocusReport; the reports listed return true and any other
        /// value, including one outside the enum, returns false.
        /// </summary>
        public static bool HideDateField(uint iReportId)
        {
            FocusReport Report = (FocusReport)iReportId;
            switch (Report)
            {
                case FocusReport.QCTestDefinition:
                    return true;
                case FocusReport.QCRequsition:
                    return true;
                case FocusReport.QCSampleTesting:
                    return true;              
                case FocusReport.QCProductMapping:
                    return true;
                case FocusReport.ProductionOrderStatusReport:
                    return true;
                case FocusReport.ProductionAnalysisByProductionBatch:
                    return true;
                case FocusReport.ProductionCostingAndVarianceAnalysis:
                    return true;
                case FocusReport.ProductionForecasting:
                    return true;
                case FocusReport.BOMDetailReport:
                    return true;
                case FocusReport.BOMRevisionHistoryReport:
                    return true;
                case FocusReport.NegitiveBatchList:
                    return true;
                case FocusReport.MRPReservationDetailsReport:
                    return true;
                case FocusReport.BOMListReport:
                    return true;
                case FocusReport.BOMRoutingStatusReport:
                    return true;
                case FocusReport.BOMExplosionDetailsReport:
                    return true;
                case FocusReport.BOMProcessReport:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a single document-number filter from the search text, or returns null, not an
        /// empty array, when the text is null or empty.
        /// </summary>
        public static _Filter[] getDocNoFilter(string sSearchText)
        {
            _Filter oDocNoFilter = null;
            if (!string.IsNullOrEmpty(sSearchText))
            {
                oDocNoFilter = new _Filter();
                oDocNoFilter.FieldId = (int)RDFIELDID.DOCUMENTNO;
                oDocNoFilter.SubParentId = -1;
                string s;
                // A "*" at the start or end makes a contains search, and every "*" in the text is
                // removed, including inner ones. For example "*12*3" compares against "123".
                if (sSearchText.StartsWith("*"))
                    oDocNoFilter.CompareValue=oDocNoFilter.CompareText  = s = sSearchText.Replace("*", "");
                else if (sSearchText.EndsWith("*"))
                    oDocNoFilter.CompareValue = oDocNoFilter.CompareText = s = sSearchText.Replace("*", "");
                else
                    oDocNoFilter.CompareValue = oDocNoFilter.CompareText = s = string.Format("N'{0}'", sSearchText.Replace("'", "''"));

                // Wildcard text uses Containing with NormalText below, and exact text uses EqualTo
                // with TableId; both tests must stay the same for these to agree.
                if (sSearchText.StartsWith("*") || sSearchText.EndsWith("*"))
                    oDocNoFilter.Operator = Operator.Containing;
                else
                    oDocNoFilter.Operator = Operator.EqualTo;

                oDocNoFilter.DataType = MasterDataType.Text;
                if (sSearchText.StartsWith("*") || sSearchText.EndsWith("*"))
                    oDocNoFilter.CompareWith=CompareWith.NormalText;
                else 
                    oDocNoFilter.CompareWith = CompareWith.TableId;
            }
            return oDocNoFilter != null ? new _Filter[] { oDocNoFilter } : null;
        }

        /// <summary>
        /// For each column with FieldId -2, it finds the first column in arrCurrentColumns with an
        /// equal Formula. It records the shift in position with the formula and alias. For example
        /// a formula at index 2 found at index 5 gives 3. Formula columns with no match add
        /// nothing, and a null array gives an empty result.
        /// </summary>
        public static IdNamePair[] arrangeFormula(_Column[] arrColumns, _Column[] arrCurrentColumns)
        {
            int iIndex = 0;
            int iColumn = 0;
            int iMove = 0;
            List<IdNamePair> _formula = null;
            _formula = new List<IdNamePair>();
            if (arrColumns != null && arrCurrentColumns != null)
            {
                iIndex = 0;
                for (; iIndex < arrColumns.Length; iIndex++)
                {
                    iMove = 0;
                    iColumn = 0;
                    for (; iColumn < arrCurrentColumns.Length; iColumn++)
                    {
                        // The FieldId test is made inside the inner loop, so columns other than -2
                        // are still scanned against every current column but never recorded.
                        if (arrColumns[iIndex].FieldId == -2 && arrColumns[iIndex].Formula == arrCurrentColumns[iColumn].Formula)
                        {
                            iMove = iColumn - iIndex;
                            _formula.Add(new IdNamePair(iMove, arrColumns[iIndex].Formula, arrColumns[iIndex].AliasName));
                            break;
                        }
                    }
                }
            }
            return _formula.ToArray();
        }
    }

}
