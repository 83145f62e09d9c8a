/*
 * Maps a report column's formula code to the database columns that the formula depends on, so
 * callers get a list of id, code and table.column expressions for that column. getFormulaColumns
 * finds the column's formula and its "formula as DB field" flag in the record's layout, trims some
 * custom codes down to a standard prefix, then either fixes columns through a switch or builds
 * body and footer screen-data column names with regex matches. Table names carry a suffix taken
 * from the company id. UpdateDrCrString sets the debit and credit labels and a direction mark on
 * class fields, either English or Arabic.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    public partial class RDConversion
    {

        /// <summary>
        /// Returns null when iColumnId is not positive, the layout or its columns are missing, or
        /// the column has no formula. Otherwise it returns a list, which may be empty: non-database
        /// codes, unmatched codes and the three listed report ids all end with an empty list rather
        /// than null.
        /// </summary>
        public List<IdNamePair> getFormulaColumns(RepRecord objRec, int iColumnId, int iCompnayId)
        {

            bool isFormulaASTableRef = false;
            string strFormulaCode = null;
            // Each table name in the results is built as its base name plus this company suffix,
            // through string.Format placeholder {0}.
            string _strSuf = FConvert.GetSuffix(iCompnayId);

            // Stays null unless a formula string is found, so callers must check for null as well
            // as for an empty list.
            List<IdNamePair> idNamePair = null;

            // The null checks cover each step of the chain into the layout, so a record without
            // customization simply yields null.
            if (iColumnId > 0 && objRec.ReportCustomize != null && objRec.ReportCustomize.Layout != null && objRec.ReportCustomize.Layout.Columns != null)
            {
                // Takes the first column whose ColumnId matches. If no column matches,
                // FirstOrDefault gives null and the method returns null.
                strFormulaCode = objRec.ReportCustomize.Layout.Columns.Where(p => p.ColumnId == iColumnId).Select(p => p.Formula).FirstOrDefault();
                // Reads the same column's Miscelleneous value and asks RDCommon.GetMiscValue
                // whether the FormulaAsDBField flag is set. That decides whether the formula text
                // is a raw field reference rather than a code.
                isFormulaASTableRef = RDCommon.GetMiscValue(objRec.ReportCustomize.Layout.Columns.Where(p => p.ColumnId == iColumnId).Select(p => p.Miscelleneous).FirstOrDefault(), MiscFields.FormulaAsDBField);
            }

            // In this branch the formula text is passed through unchanged, both as the code and as
            // the column expression.
            if (isFormulaASTableRef && !string.IsNullOrEmpty(strFormulaCode)) //-2 denotes, its not a kernel formula code but the actual reference to a database table field
            {
                idNamePair = new List<IdNamePair>();
                idNamePair.Add(new IdNamePair(-2, strFormulaCode, strFormulaCode));
            }
            else if (!string.IsNullOrEmpty(strFormulaCode))
            {
                int _iBits = 0;
                Regex theRegex = null;

                //To avoid problems with customised kernel formula code where there are large no. of characters after 
                //the standardised formula code.
                if (strFormulaCode.Length > 1 && strFormulaCode.StartsWith("&"))
                {
                    // Any code of two or more characters starting with "&" is cut to "&" alone. No
                    // switch case or regex matches "&", so such columns end with an empty list.
                    strFormulaCode = strFormulaCode.Substring(0, 1);
                }
                else if (strFormulaCode.Length > 5 && strFormulaCode.IndexOf("purrt") != -1 && strFormulaCode != "purrtlst" && strFormulaCode != "purrtgrp")
                {
                    // For example "purrt12" becomes "purrt" and then hits the rate case. The exact
                    // codes "purrtlst" and "purrtgrp" are kept whole so they reach their own
                    // cases.
                    strFormulaCode = strFormulaCode.Substring(0, 5);
                }
                else if (strFormulaCode.Length > 5 && strFormulaCode.IndexOf("salrt") != -1 && strFormulaCode != "salrtlst" && strFormulaCode != "salrtgrp")
                {
                    // Same trimming as above for sales rate codes, for example "salrt9x" becomes
                    // "salrt". "salrtlst" and "salrtgrp" are left whole.
                    strFormulaCode = strFormulaCode.Substring(0, 5);
                }

                // Created before the switch so that the no-reference cases and unmatched codes
                // return an empty list, not null.
                idNamePair = new List<IdNamePair>();

                // Matching is exact and case-sensitive, so "DT" does not hit the "dt" case and
                // goes to the regex checks instead. Each fixed case passes a constant id paired
                // with one table.column name.
                switch (strFormulaCode)
                {
                    case "dt":
                        idNamePair.Add(new IdNamePair(2, strFormulaCode, string.Format("tCore_Header{0}.iDate", _strSuf)));
                        break;
                    case "ddt":
                        idNamePair.Add(new IdNamePair(6, strFormulaCode, string.Format("tCore_Data{0}.iDueDate", _strSuf)));
                        break;
                    case "qty":
                        idNamePair.Add(new IdNamePair(26, strFormulaCode, string.Format("tCore_Indta{0}.fQuantity", _strSuf)));
                        break;
                    case "rt":
                        idNamePair.Add(new IdNamePair(27, strFormulaCode, string.Format("tCore_Indta{0}.mRate", _strSuf)));
                        break;
                    case "gr":
                        idNamePair.Add(new IdNamePair(28, strFormulaCode, string.Format("tCore_Indta{0}.mGross", _strSuf)));
                        break;
                    case "qtya":
                        idNamePair.Add(new IdNamePair(41, strFormulaCode, string.Format("tCore_Indta{0}.fAlternateQty", _strSuf)));
                        break;
                    case "prod":
                        idNamePair.Add(new IdNamePair(23, strFormulaCode, string.Format("tCore_Indta{0}.iProduct", _strSuf)));
                        break;
                    case "acc":
                        idNamePair.Add(new IdNamePair(12, strFormulaCode, string.Format("tCore_Data{0}.iCode", _strSuf)));
                        break;
                    case "acc2":
                        idNamePair.Add(new IdNamePair(39, strFormulaCode, string.Format("tCore_Data{0}.iBookNo", _strSuf)));
                        break;
                    case "exrt":
                        idNamePair.Add(new IdNamePair(15, strFormulaCode, string.Format("tCore_Data_FX{0}.fExchangeRate", _strSuf)));
                        break;
                    case "qtyb":
                        idNamePair.Add(new IdNamePair(59, strFormulaCode, string.Format("tCore_Indta{0}.fQuantityInBase", _strSuf)));
                        break;
                    case "crn":
                        idNamePair.Add(new IdNamePair(14, strFormulaCode, string.Format("tCore_Data_FX{0}.iCurrencyId", _strSuf)));
                        break;
                    case "invtag":
                        idNamePair.Add(new IdNamePair(87, strFormulaCode, string.Format("tCore_Data{0}.iInvTag", _strSuf)));
                        break;
                    case "fatag":
                        idNamePair.Add(new IdNamePair(48, strFormulaCode, string.Format("tCore_Data{0}.iFaTAg", _strSuf)));
                        break;
                    case "net":
                        idNamePair.Add(new IdNamePair(75, strFormulaCode, string.Format("tCore_Data{0}.mAmount2", _strSuf)));
                        break;
                    case "amt":
                    // "amt" and "neto" share one mapping to the FX amount column.
                    case "neto":
                        idNamePair.Add(new IdNamePair(16, strFormulaCode, string.Format("tCore_Data_FX{0}.mFxAmount2", _strSuf)));
                        break;
                    case "btrt":
                        idNamePair.Add(new IdNamePair(108, strFormulaCode, string.Format("tCore_Batch{0}.fRate", _strSuf)));
                        break;
                    case "btval1":
                        idNamePair.Add(new IdNamePair(109, strFormulaCode, string.Format("tCore_Batch{0}.fValue1", _strSuf)));
                        break;
                    case "btval2":
                        idNamePair.Add(new IdNamePair(110, strFormulaCode, string.Format("tCore_Batch{0}.fValue2", _strSuf)));
                        break;
                    #region Group of stock functions
                    case "uncrt":
                        // This code needs both the quantity and the base-unit quantity, so two
                        // entries are added with the same code.
                        idNamePair.Add(new IdNamePair(26, strFormulaCode, string.Format("tCore_Indta{0}.fQuantity", _strSuf)));
                        idNamePair.Add(new IdNamePair(59, strFormulaCode, string.Format("tCore_Indta{0}.fQuantityInBase", _strSuf)));
                        break;
                    case "stkv":
                    case "stkq":
                    case "stkc":
                    case "rstk":
                    case "rtstk":
                    case "rtstklst":
                        // These stock functions depend on the date and the product, in that order.
                        idNamePair.Add(new IdNamePair(2, strFormulaCode, string.Format("tCore_Header{0}.iDate", _strSuf)));
                        idNamePair.Add(new IdNamePair(23, strFormulaCode, string.Format("tCore_Indta{0}.iProduct", _strSuf)));
                        break;
                    case "stkvinv":
                    case "stkqinv":
                        idNamePair.Add(new IdNamePair(2, strFormulaCode, string.Format("tCore_Header{0}.iDate", _strSuf)));
                        idNamePair.Add(new IdNamePair(87, strFormulaCode, string.Format("tCore_Data{0}.iInvTag", _strSuf)));
                        idNamePair.Add(new IdNamePair(23, strFormulaCode, string.Format("tCore_Indta{0}.iProduct", _strSuf)));
                        break;
                    case "stkvopinv":
                    case "stkqopinv":
                        idNamePair.Add(new IdNamePair(87, strFormulaCode, string.Format("tCore_Data{0}.iInvTag", _strSuf)));
                        idNamePair.Add(new IdNamePair(23, strFormulaCode, string.Format("tCore_Indta{0}.iProduct", _strSuf)));
                        break;
                    #endregion
                    #region Group of account balance functions
                    case "accbal":
                        // Account balance codes add date, the tag column and the account column.
                        // The "acc2bal" and "clr" case below uses the book column instead of the
                        // account column.
                        idNamePair.Add(new IdNamePair(2, strFormulaCode, string.Format("tCore_Header{0}.iDate", _strSuf)));
                        idNamePair.Add(new IdNamePair(48, strFormulaCode, string.Format("tCore_Data{0}.iFaTag", _strSuf)));
                        idNamePair.Add(new IdNamePair(12, strFormulaCode, string.Format("tCore_Data{0}.iCode", _strSuf)));
                        break;
                    case "acc2bal":
                    case "clr":
                        idNamePair.Add(new IdNamePair(2, strFormulaCode, string.Format("tCore_Header{0}.iDate", _strSuf)));
                        idNamePair.Add(new IdNamePair(48, strFormulaCode, string.Format("tCore_Data{0}.iFaTag", _strSuf)));
                        idNamePair.Add(new IdNamePair(39, strFormulaCode, string.Format("tCore_Data{0}.iBookNo", _strSuf)));
                        break;
                    #endregion
                    #region Group of Rateslist functions
                    case "salrtlst":
                    case "purrtlst":
                        // The rate list codes reach here only untrimmed, because the trimming
                        // steps above skip these exact strings.
                        idNamePair.Add(new IdNamePair(39, strFormulaCode, string.Format("tCore_Data{0}.iBookNo", _strSuf)));
                        idNamePair.Add(new IdNamePair(23, strFormulaCode, string.Format("tCore_Indta{0}.iProduct", _strSuf)));
                        idNamePair.Add(new IdNamePair(48, strFormulaCode, string.Format("tCore_Data{0}.iFaTag", _strSuf)));
                        break;
                    case "ordrt":
                        idNamePair.Add(new IdNamePair(114, strFormulaCode, string.Format("tCore_Header{0}.iVoucherType", _strSuf)));
                        idNamePair.Add(new IdNamePair(39, strFormulaCode, string.Format("tCore_Data{0}.iBookNo", _strSuf)));
                        idNamePair.Add(new IdNamePair(23, strFormulaCode, string.Format("tCore_Indta{0}.iProduct", _strSuf)));
                        break;
                    case "salrt":
                    case "purrt":
                    case "salrtgrp":
                    case "purrtgrp":
                        // Six dependencies are added for rate lookups: date, voucher type, book,
                        // product, tag and inventory tag.
                        idNamePair.Add(new IdNamePair(2, strFormulaCode, string.Format("tCore_Header{0}.iDate", _strSuf)));
                        idNamePair.Add(new IdNamePair(114, strFormulaCode, string.Format("tCore_Header{0}.iVoucherType", _strSuf)));
                        idNamePair.Add(new IdNamePair(39, strFormulaCode, string.Format("tCore_Data{0}.iBookNo", _strSuf)));
                        idNamePair.Add(new IdNamePair(23, strFormulaCode, string.Format("tCore_Indta{0}.iProduct", _strSuf)));
                        idNamePair.Add(new IdNamePair(48, strFormulaCode, string.Format("tCore_Data{0}.iFaTag", _strSuf)));
                        idNamePair.Add(new IdNamePair(87, strFormulaCode, string.Format("tCore_Data{0}.iInvTag", _strSuf)));
                        break;
                    #endregion
                    #region Group of non-customisable formula codes which doesnt require any database reference
                    case "tgval":
                    case "grpa":
                    case "grpp":
                    case "tqty":
                    case "tgr":
                    case "tnet":
                    case "tneto":
                    case "tqtyb":
                    case "td":
                    case "trt":
                    case "uv0":
                    case "uv1":
                    case "uv2":
                    case "uv3":
                    case "uv4":
                    case "sqlf":
                    case "sqlsf":
                    case "brt":
                    case "vatdt":
                    case "vatrt":
                    case "pv":
                        // These codes fall through to break with nothing added, so the caller
                        // receives an empty list.
                        break;
                    #endregion
                    #region Body screendata input functions(custom)
                    default:
                        // Any other code is tried against four anchored patterns in order: sb,
                        // sbo, sf and sfo, each followed only by digits. Because the list is empty
                        // on entry, the Count == 0 guards stop later patterns once one has
                        // matched.
                        theRegex = new Regex(@"^sb[\d]+$");

                        if (theRegex.IsMatch(strFormulaCode))
                        {
                            // The digits after "sb" choose the input column. For example "sb3"
                            // gives 3 and the expression
                            // tCore_IndtaBodyScreenData{suffix}.mInput3. A digit run too large for
                            // Int32 makes Convert.ToInt32 throw.
                            _iBits = System.Convert.ToInt32(strFormulaCode.Substring(2));
                            // Unlike the fixed cases, screen-data entries use the caller's
                            // iColumnId as their id.
                            idNamePair.Add(new IdNamePair(iColumnId, strFormulaCode, string.Format("tCore_IndtaBodyScreenData{0}.mInput{1}", _strSuf, _iBits)));
                        }

                        if (idNamePair.Count == 0)
                        {
                            // "sbo" codes never match the "sb" pattern, since "o" is not a digit,
                            // so they arrive here. "sbo007" parses to 7 and maps to mVal7. Leading
                            // zeros are lost.
                            theRegex = new Regex(@"^sbo[\d]+$");

                            if (theRegex.IsMatch(strFormulaCode))
                            {
                                _iBits = System.Convert.ToInt32(strFormulaCode.Substring(3));
                                idNamePair.Add(new IdNamePair(iColumnId, strFormulaCode, string.Format("tCore_IndtaBodyScreenData{0}.mVal{1}", _strSuf, _iBits)));
                            }
                        }
                        #endregion

                        #region Footer screendata input functions(custom)
                        if (idNamePair.Count == 0)
                        {
                            // Footer input codes such as "sf12" map to
                            // tCore_IndtaFooterScreenData{suffix}.mInput12.
                            theRegex = new Regex(@"^sf[\d]+$");

                            if (theRegex.IsMatch(strFormulaCode))
                            {
                                _iBits = System.Convert.ToInt32(strFormulaCode.Substring(2));
                                idNamePair.Add(new IdNamePair(iColumnId, strFormulaCode, string.Format("tCore_IndtaFooterScreenData{0}.mInput{1}", _strSuf, _iBits)));
                            }
                        }

                        if (idNamePair.Count == 0)
                        {
                            theRegex = new Regex(@"^sfo[\d]+$");

                            if (theRegex.IsMatch(strFormulaCode))
                            {
                                // Footer value codes skip three characters, so "sfo5" maps to
                                // mVal5. Codes matching no pattern leave the list empty.
                                _iBits = System.Convert.ToInt32(strFormulaCode.Substring(3));
                                idNamePair.Add(new IdNamePair(iColumnId, strFormulaCode, string.Format("tCore_IndtaFooterScreenData{0}.mVal{1}", _strSuf, _iBits)));
                            }
                        }
                        #endregion
                        break;
                }
                if (idNamePair.Count > 0)
                {
                    // For these three report ids the dependencies found are discarded. The list
                    // stays non-null but empty, just like a non-database code.
                    if (objRec.ReportId == 582 || objRec.ReportId == 578 || objRec.ReportId == 622)
                    {
                        idNamePair.Clear();
                    }
                }
            }
            return idNamePair;
        }

        #region Functions that are a part of the formula conversion for the report BalanceSheet & ProfitnLoss.

        /// <summary>
        /// UpdateDrCrString
        /// </summary>
        public void UpdateDrCrString(bool bArabic)
        {
            // Without Arabic, the labels are the plain English abbreviations and the mark field is
            // emptied, so any text built with RLM gets no extra character.
            if (!bArabic)
            {
                DR_STRING = "Dr";
                CR_STRING = "Cr";
                RLM = string.Empty;
            }
            else
            {
                // For Arabic, the mark field holds the U+200E character and each label is a single
                // Arabic letter followed by a space. These are instance fields, so later
                // formatting uses whichever language was set last.
                RLM = '\u200E'.ToString();
                DR_STRING = "م ";
                CR_STRING = "د ";
            }

        }
        #endregion
    }
}
