/*
 * Builds cash-flow report data and writes a VAT audit file, and classifies report formula strings
 * by their text. GetDailyCashFlow first gets an opening balance from GetCashFlowOpeningBalance and
 * then carries a running balance through each day of a month. GetMonthlyCashFlow sums rows per set
 * type and month. GetDetailCashFlow uses GetLineData to build a flat list of tree rows, then
 * writes group totals back into rows it already added, by their index. CallFTAuditCSV writes
 * comma-separated sections between start and end markers. The formula helpers test prefixes,
 * keywords and letters in the formula; EvaluateFormula reads the m_objCalType field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;
using Focus.Common.DataStructs;
using System.Xml.Serialization;

namespace Focus.RD.DataStructs
{
    public partial class RDConversion
    {
        #region Cash Flow/Commitment Report

        /// <summary>
        /// method to fill the daily cash flow data.
        /// </summary>
        /// <param name="oData"></param>
        /// <returns></returns>
        public Dictionary<int,IdValuePair[]> GetDailyCashFlow(CashFlowMatrix oData, int iMonth, int iYear, CalendarType oCal)
        {
            // Keyed by day of month; each value holds four pairs: 1 is the day's opening balance,
            // 2 is inflow, 3 is outflow (zero or negative) and 4 is the closing balance.
            Dictionary<int, IdValuePair[]> arrRecs = new Dictionary<int, IdValuePair[]>();
            // dClosing is the running balance carried from day to day; it starts as the opening
            // balance of the month.
            double dInflow = 0, dOutflow = 0, dClosing = 0;
            if (oData != null)
            {
                if (oData.LineData != null)
                {
                    if (oData.LineData.Length > 0)
                    {
                        // The running balance starts at OpeningBalance plus every row dated before
                        // the first of the month, so day 1 already includes earlier activity.
                        dClosing = GetCashFlowOpeningBalance(oData, iMonth, iYear, oCal);

                        // The day count comes from the Gregorian DateTime.DaysInMonth; an iMonth
                        // outside 1 to 12 makes it throw ArgumentOutOfRangeException.
                        int iDays = DateTime.DaysInMonth(iYear, iMonth);
                        for (int iCurrDay = 1; iCurrDay <= iDays; iCurrDay++)
                        {
                            // Both totals are reset for each day so that one day's flows don't
                            // leak into the next.
                            dInflow = dOutflow = 0;
                            // oDate.Value is compared with the integer Date of each row, so only
                            // rows on exactly this day match.
                            Date oDate = new Date(iYear, iMonth, iCurrDay,oCal);
                            foreach (CashFlowSetData oSet in oData.LineData.Where(p => p.Date == oDate.Value))
                            {
                                // A zero amount takes the inflow branch but adds nothing.
                                if (oSet.Amount < 0)
                                {
                                    dOutflow += oSet.Amount; //Outputs are always negative.
                                }
                                else
                                {
                                    dInflow += oSet.Amount;
                                }
                            } // end of for
                            // Days with no movement and a zero balance get no entry, so the
                            // dictionary can have gaps; a day without rows but with a nonzero
                            // balance still gets one, e.g. {100, 0, 0, 100}.
                            if ((dClosing != 0 || dInflow != 0 || dOutflow != 0))
                            {
                                arrRecs.Add(iCurrDay, new IdValuePair[] { new IdValuePair(1, dClosing),
                                                                            new IdValuePair(2, dInflow),
                                                                            new IdValuePair(3, dOutflow),
                                                                            new IdValuePair(4, (dClosing + dInflow + dOutflow))});
                            }
                            // Carries the balance forward: an opening of 100 with inflow 50 and
                            // outflow -30 gives pair 4 = 120, and the next day opens at 120.
                            dClosing += dInflow + dOutflow;
                            
                        } // end of for days.
                    }
                }
            }
            // Returns an empty dictionary when oData or its LineData is null or empty.
            return arrRecs;
        }

        /// <summary>
        /// method to get the monthly cash flow data.
        /// </summary>
        /// <param name="oData"></param>
        /// 
        /// <param name="arrSets"></param>
        /// <returns></returns>
        public Dictionary<string,double>[] GetMonthlyCashFlow(CashFlowMatrix oData, int iYear, CalendarType oCal, ref List<IdValuePair> arrSets)
        {
            // Returns one dictionary per set type that has at least one nonzero month, with
            // current-culture month names as keys; arrSets gets a (month, set description) pair
            // for each nonzero cell, in the same order.
            double dAmt = 0;
            // A Date built only from the calendar, used here just to turn each row's integer date
            // into a DateTime through IntToDate.
            Date oDate = new Date( oCal);
            IdNamePair[] arrSetType = null;
            Dictionary<string, double> dRecs = null;
            List<Dictionary<string, double>> dAllRecs = null;

            dAllRecs = new List<Dictionary<string, double>>();
            if (oData != null)
            {
                if (oData.LineData != null)
                {
                    if (oData.LineData.Length > 0)
                    {
                        // arrSets is created only when there is data, so a null passed in stays
                        // null for empty input.
                        if (arrSets == null)
                        {
                            arrSets = new List<IdValuePair>();
                        }
                        // The members of the CashFlowSetType enum; each one gives one pass over
                        // all twelve months.
                        arrSetType = EnumUtils.GetEnumMembers(CashFlowSetType.Inflow, false);
                        for (int iIndex = 0; iIndex < arrSetType.Length; iIndex++)
                        {
                            dRecs = new Dictionary<string, double>();
                            for (int iCurrMonth = 1; iCurrMonth <= 12; iCurrMonth++)
                            {
                                // Local copies are captured by the lambda; Sum runs the query at
                                // once, so each query sees this month and this type.
                                int iTemp = iCurrMonth;
                                double dTemp = arrSetType[iIndex].ID;
                                // iYear takes no part in the filter; rows from any year with the
                                // same month number add to the same cell.
                                dAmt = oData.LineData.Where(p => oDate.IntToDate(p.Date).Month == iTemp &&
                                    (int)p.SetType == dTemp).Select(p => p.Amount).Sum();
                                // A month whose amounts sum to zero, including one where inflow
                                // and outflow cancel, is left out, so the dictionaries can have
                                // different keys.
                                if (dAmt != 0)
                                {
                                    // MonthNames is zero-based, hence iCurrMonth - 1; each month
                                    // is added at most once per set, so Add can't collide.
                                    dRecs.Add(CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[iCurrMonth - 1], dAmt);
                                    //To know which set for a bar of a month
                                    arrSets.Add(new IdValuePair(iCurrMonth, EnumUtils.DescriptionOf((CashFlowSetType)arrSetType[iIndex].ID)));
                                }
                            }
                            // A set type with no nonzero month adds no dictionary, so a position
                            // in the result does not match a position in the enum; arrSets is what
                            // ties bars to sets.
                            if (dRecs.Count > 0)
                            {
                                dAllRecs.Add(dRecs);
                            }
                        }
                    }
                }
            }
            return dAllRecs.ToArray();
        } // end of function
        /// <summary>
        /// method to get the detailed cash flow data.
        /// </summary>
        /// <param name="oData"></param>
        /// <param name="iStartDate"></param>
        /// <param name="iEndDate"></param>
        /// <param name="iTransactionSet"></param>
        /// <param name="dOpeningBalance"></param>
        /// <returns></returns>
        public List<LineData> GetDetailCashFlow(CashFlowMatrix oData, int iStartDate, int iEndDate,
                    int iTransactionSet, double dOpeningBalance)
        {
            // bSetType tells whether the current type already has a group row (or needs none);
            // bySetType indexes arrTypes.
            bool bSetType = false;
            byte bySetType;
            
            // iFillLine is the index of the row whose amount cell is overwritten with the next
            // group total.
            int iCount = 0, i, iFillLine = 0;
            double dInflow = 0, dOutflow = 0, dTotal = 0;
            IdNamePair[] arrTypes = null;
            List<CashFlowSetData> arrSetType = null;
            List<LineData> arrResults = new List<LineData>();
            if (oData != null)
            {
                if (oData.LineData != null)
                {
                    if (oData.LineData.Length > 0)
                    {
                        // arrSetType holds one row per distinct ID found in the date range.
                        arrSetType = new List<CashFlowSetData>();
                        // iTransactionSet is read as a bit set over the set types through
                        // GetCheckValue at index ID - 1; with 0 no filtering or grouping happens
                        // and arrTypes stays null.
                        if (iTransactionSet > 0)
                        {
                            arrTypes = EnumUtils.GetEnumMembers(CashFlowSetType.Inflow, false);
                        }
                        // With no filter the type loops run once (iCount = 1) and list every item
                        // straight under Inflow or Outflow.
                        iCount = (arrTypes != null && arrTypes.Length > 0) ? arrTypes.Length : 1;
                        // The date range is inclusive at both ends, and dInflow and dOutflow add
                        // up every row in range whatever the filter.
                        foreach (CashFlowSetData row in oData.LineData.Where(p => p.Date >= iStartDate && p.Date <= iEndDate))
                        {
                            if (row.Amount < 0)
                            {
                                dOutflow += row.Amount;
                            }
                            else
                            {
                                dInflow += row.Amount;
                            }
                            // Linear search by ID; only the first row with a given ID is listed,
                            // and later rows with the same ID count only in the section totals.
                            for (i = 0; i < arrSetType.Count; i++)
                            {
                                if (arrSetType[i].ID == row.ID)
                                {
                                    break;
                                }
                            }
                            if (i == arrSetType.Count)
                            {
                                arrSetType.Add(row);
                            }
                        }
                        // Each row's CellData is [header, text, amount]; the opening balance is a
                        // top-level, non-group row.
                        arrResults.Add(GetLineData(ReportRowType.Parent, 0, "Opening balance", dOpeningBalance, 0, false));
                        arrResults.Add(GetLineData(ReportRowType.LinkTotal, 0, "Inflow", dInflow, 0, true));
                        // With no filter this points at the Inflow row, so the sum of the listed
                        // positive items replaces its amount, e.g. items 50 and 30 give 80.
                        iFillLine = arrResults.Count - 1;
                        for (bySetType = 0; bySetType < iCount; bySetType++)
                        {
                            // Types whose bit is not set are skipped, so they get no group row and
                            // no items.
                            if (iTransactionSet > 0 &&
                                !GetCheckValue(iTransactionSet, (arrTypes[bySetType].ID) - 1))
                            {
                                continue;
                            }
                            // When filtering, bSetType starts false so that the first item
                            // matching this type creates its group row.
                            bSetType = (iTransactionSet == 0);
                            dTotal = 0;
                            for (i = 0; i < arrSetType.Count; i++)
                            {
                                // The inflow section lists only positive amounts; zero amounts
                                // appear in neither section.
                                if (arrSetType[i].Amount <= 0)
                                {
                                    continue;
                                }
                                // A type with ID 0 matches every item; otherwise the item's
                                // SetType must equal the type's ID.
                                if (iTransactionSet == 0 ||
                                    arrTypes[bySetType].ID == 0 || arrTypes[bySetType].ID == (int)arrSetType[i].SetType)
                                {
                                    if (!bSetType)
                                    {
                                        // The group row is titled with the item's set type
                                        // description at level 1; its amount starts as dInflow and
                                        // is overwritten below with the group total.
                                        arrResults.Add(GetLineData(ReportRowType.LinkTotal, 0, EnumUtils.DescriptionOf(arrSetType[i].SetType), dInflow, 1, true));
                                        bSetType = true;
                                        iFillLine = arrResults.Count - 1;
                                    }
                                    // bSetType is true on every path that reaches here, so items
                                    // always get level 2.
                                    arrResults.Add(GetLineData(ReportRowType.LinkItem, arrSetType[i].ID,
                                                    arrSetType[i].Name, arrSetType[i].Amount, 1 + (bSetType ? 1 : 0), false));
                                    dTotal += arrSetType[i].Amount;
                                } // end of if
                            } // end of for              
                            // Only types with matching items change a row; for a type with none,
                            // dTotal stays 0 and the row left from an earlier type is not touched.
                            if (dTotal != 0)
                            {
                                if (iFillLine < arrResults.Count)
                                {
                                    arrResults[iFillLine].CellData[2] = dTotal;
                                }
                            }
                        } // end of for
                        // The outflow section follows the same steps as inflow but with negative
                        // amounts, and its totals are negative.
                        arrResults.Add(GetLineData(ReportRowType.LinkTotal, 0, "Outflow", dOutflow, 0, true));
                        iFillLine = arrResults.Count - 1;
                        #region "outflow"
                        for (bySetType = 0; bySetType < iCount; bySetType++)
                        {
                            if (iTransactionSet > 0 &&
                                !GetCheckValue(iTransactionSet, (arrTypes[bySetType].ID) - 1))
                            {
                                continue;
                            }
                            bSetType = (iTransactionSet == 0);
                            dTotal = 0;
                            for (i = 0; i < arrSetType.Count; i++)
                            {
                                // Skips zero and positive amounts, so only outflows are listed
                                // here.
                                if (arrSetType[i].Amount >= 0)
                                {
                                    continue;
                                }
                                if (iTransactionSet == 0 ||
                                    arrTypes[bySetType].ID == 0 || arrTypes[bySetType].ID == (int)arrSetType[i].SetType)
                                {
                                    if (!bSetType)
                                    {
                                        arrResults.Add(GetLineData(ReportRowType.LinkTotal, 0, EnumUtils.DescriptionOf(arrSetType[i].SetType), dOutflow, 1, true));
                                        bSetType = true;
                                        iFillLine = arrResults.Count - 1;
                                    }
                                    arrResults.Add(GetLineData(ReportRowType.LinkItem, arrSetType[i].ID,
                                                    arrSetType[i].Name, arrSetType[i].Amount, 1 + (bSetType ? 1 : 0), false));
                                    dTotal += arrSetType[i].Amount;
                                } // end of if
                            } // end of for
                            //Fill the total amount.
                            if (dTotal != 0)
                            {
                                if (iFillLine < arrResults.Count)
                                {
                                    arrResults[iFillLine].CellData[2] = dTotal;
                                }
                            }
                        } // end of for
                        #endregion
                        // The closing balance uses the totals over the whole range, not the
                        // filtered item sums: opening 100, inflow 80 and outflow -50 give 130.
                        arrResults.Add(GetLineData(ReportRowType.GrandTotal, 0, "Closing balance", dOpeningBalance + dInflow + dOutflow, 0, false));
 
                    } // end of if
                } // end of if
            } // end of if
            // Returns an empty list when there is no data; otherwise the list starts with the
            // opening row and ends with the closing row.
            return arrResults;
        }

        #region Create Data Node methods

        /// <summary>
        /// Wraps a report row: a header with row type, group flag and level, then the text and the
        /// amount at CellData index 2, which is the cell GetDetailCashFlow overwrites with group
        /// totals.
        /// </summary>
        private LineData GetLineData(ReportRowType oType, int iId, string sParticulars,
            double dAmount, int iLevel, bool bGroup)
        {
            ReportRowHeader oInfo = new ReportRowHeader();
            oInfo.RowType = oType;
            oInfo.TreeData = new ReportTreeInfo();
            oInfo.TreeData.IsGroup = bGroup;
            oInfo.TreeData.GroupLevel = iLevel;

            LineData oRow = new LineData();
            oRow.CellData = new object[] { oInfo,sParticulars, dAmount };
            return oRow;
        }

        #endregion Create Data Node methods
        #region "Other methods"
        /// <summary>
        /// Adds OpeningBalance to the amount of every row dated strictly before the first of the
        /// given month, e.g. 1000 + 200 - 50 = 1150; it returns 0, not OpeningBalance, when
        /// LineData is null or empty.
        /// </summary>
        private double GetCashFlowOpeningBalance(CashFlowMatrix oData, int iMonth, int iYear, CalendarType oCal)
        {
            double dClosing = 0;
            if (oData != null)
            {
                if (oData.LineData != null)
                {
                    if (oData.LineData.Length > 0)
                    {
                        Date oDate = new Date(iYear, iMonth, 1,oCal);
                        // The Where query is lazy and is enumerated twice, once by Count() and
                        // once by the foreach.
                        IEnumerable<CashFlowSetData> oResults = oData.LineData.Where(p => p.Date < oDate.Value);
                        // When any row lies before the first of the month, the sum of those rows
                        // is added to OpeningBalance; OpeningBalance alone is used when no
                        // earlier row exists.
                        if (oResults.Count() == 0)
                        {
                            dClosing = oData.OpeningBalance;
                        }
                        else
                        {
                            dClosing = oData.OpeningBalance;
                            foreach (CashFlowSetData oSet in oResults)
                            {
                                dClosing += oSet.Amount;
                            }
                        } // end of if
                    }
                }
            }
            return dClosing;
        }
        #endregion
        #endregion Data method

        #region Audit file

        /// <summary>
        /// Writes the audit file as text sections: company information, purchases, supplies and
        /// ledger, each between start and end markers; values are written in their default string
        /// form with no quoting, and an empty string is returned unless CompanyInfos has at least
        /// one entry.
        /// </summary>
        public string CallFTAuditCSV(VATAuditFileData oData)
        {
            char cSeparator = ',';
            int j = 0;
            StringBuilder oBuilder = new StringBuilder();
            // VAT audit data is passed in a particular format
            if (oData != null)
            {
                if (oData.CompanyInfos != null)
                {
                    if (oData.CompanyInfos.Length > 0)
                    {
                        /// Fill the Company informations....

                        /// Company infomration header
                        oBuilder.Append("CompInfoStart");
                        // Line breaks use Environment.NewLine, so they depend on the platform.
                        oBuilder.Append(Convert.ToString(Environment.NewLine));
                        /// Now Fill the values...

                        oBuilder.Append("TaxablePersonNameEn" + cSeparator.ToString());
                        oBuilder.Append("TaxablePersonNameAr" + cSeparator.ToString());
                        oBuilder.Append("TRN" + cSeparator.ToString());
                        oBuilder.Append("TaxAgencyName" + cSeparator.ToString());
                        oBuilder.Append("TAN" + cSeparator.ToString());
                        oBuilder.Append("TaxAgentName" + cSeparator.ToString());
                        oBuilder.Append("TAAN" + cSeparator.ToString());
                        oBuilder.Append("PeriodStart" + cSeparator.ToString());
                        oBuilder.Append("PeriodEnd" + cSeparator.ToString());
                        oBuilder.Append("FAFCreationDate" + cSeparator.ToString());
                        oBuilder.Append("ProductVersion" + cSeparator.ToString());
                        // The last column has no trailing separator; each record then begins with
                        // a line break, so the column row and the records land on separate lines.
                        oBuilder.Append("FAFVersion");
                        /// Fill the company information
                        for (j = 0; j < oData.CompanyInfos.Length; j++)
                        {
                            oBuilder.Append(Convert.ToString(Environment.NewLine));
                            oBuilder.Append(oData.CompanyInfos[j].TaxablePersonNameEn + cSeparator.ToString());
                            oBuilder.Append(oData.CompanyInfos[j].TaxablePersonNameAr + cSeparator.ToString());
                            oBuilder.Append(oData.CompanyInfos[j].TRN + cSeparator.ToString());
                            oBuilder.Append(oData.CompanyInfos[j].TaxAgencyName + cSeparator.ToString());
                            oBuilder.Append(oData.CompanyInfos[j].TAN + cSeparator.ToString());
                            oBuilder.Append(oData.CompanyInfos[j].TaxAgentName + cSeparator.ToString());
                            oBuilder.Append(oData.CompanyInfos[j].TAAN + cSeparator.ToString());
                            oBuilder.Append(oData.CompanyInfos[j].PeriodStart + cSeparator.ToString());
                            oBuilder.Append(oData.CompanyInfos[j].PeriodEnd + cSeparator.ToString());
                            oBuilder.Append(oData.CompanyInfos[j].FAFCreationDate + cSeparator.ToString());
                            oBuilder.Append(oData.CompanyInfos[j].ProductVersion + cSeparator.ToString());
                            oBuilder.Append(oData.CompanyInfos[j].FAFVersion);
                        }
                        oBuilder.Append(Convert.ToString(Environment.NewLine));
                        //Company information ended
                        oBuilder.Append("CompInfoEnd");
                        oBuilder.Append(Convert.ToString(Environment.NewLine));

                        ///////////// Fill the purchase information
                        oBuilder.Append("PurcDataStart");
                        // When Purchases is null, only the two markers are written, with no column
                        // row, and the end line still carries the footer totals.
                        if (oData.Purchases != null)
                        {
                            oBuilder.Append(Convert.ToString(Environment.NewLine));
                            oBuilder.Append("SupplierName" + cSeparator.ToString());
                            oBuilder.Append("SupplierTINTRN" + cSeparator.ToString());
                            oBuilder.Append("InvoiceDate" + cSeparator.ToString());
                            oBuilder.Append("InvoiceNo" + cSeparator.ToString());
                            oBuilder.Append("PermitNo" + cSeparator.ToString());
                            oBuilder.Append("LineNo" + cSeparator.ToString());
                            oBuilder.Append("ProductDescription" + cSeparator.ToString());
                            oBuilder.Append("PurchaseValueAED" + cSeparator.ToString());
                            oBuilder.Append("VATValueAED" + cSeparator.ToString());
                            oBuilder.Append("TaxCode" + cSeparator.ToString());
                            oBuilder.Append("FCYCode" + cSeparator.ToString());
                            oBuilder.Append("PurchaseFCY" + cSeparator.ToString());
                            oBuilder.Append("AEDFCY");
                            /// Fill the purchase data
                            for (j = 0; j < oData.Purchases.Length; j++)
                            {
                                oBuilder.Append(Convert.ToString(Environment.NewLine));
                                oBuilder.Append(oData.Purchases[j].SupplierName + cSeparator.ToString());
                                oBuilder.Append(oData.Purchases[j].SupplierTINTRN + cSeparator.ToString());
                                oBuilder.Append(oData.Purchases[j].InvoiceDate + cSeparator.ToString());
                                oBuilder.Append(oData.Purchases[j].InvoiceNo + cSeparator.ToString());
                                oBuilder.Append(oData.Purchases[j].PermitNo + cSeparator.ToString());
                                oBuilder.Append(oData.Purchases[j].LineNo + cSeparator.ToString());
                                oBuilder.Append(oData.Purchases[j].ProductDescription + cSeparator.ToString());
                                oBuilder.Append(oData.Purchases[j].PurchaseValueAED + cSeparator.ToString());
                                oBuilder.Append(oData.Purchases[j].VATValueAED + cSeparator.ToString());
                                oBuilder.Append(oData.Purchases[j].TaxCode + cSeparator.ToString());
                                oBuilder.Append(oData.Purchases[j].FCYCode + cSeparator.ToString());
                                oBuilder.Append(oData.Purchases[j].PurchaseFCY + cSeparator.ToString());
                                oBuilder.Append(oData.Purchases[j].AEDFCY);
                            }
                        }
                        // Ends the last record's line so the end marker starts on a line of its
                        // own.
                        oBuilder.Append(Convert.ToString(Environment.NewLine));
                        //Purchase Data ended
                        oBuilder.Append("PurcDataEnd" + cSeparator.ToString());
                        //Purchase Data Total
                        oBuilder.Append(oData.Footer.PurchaseTotalAED + cSeparator.ToString());
                        oBuilder.Append(oData.Footer.PurchaseVATTotalAED + cSeparator.ToString());
                        oBuilder.Append(oData.Footer.PurchaseTransactionCountTotal);
                       
                        oBuilder.Append(Convert.ToString(Environment.NewLine));

                        ///////////// Fill the Supplies information
                        oBuilder.Append("SuppDataStart");
                        // Supplies follow the same layout as purchases: an optional column row and
                        // records, then an end line with totals from Footer.
                        if (oData.Sales != null)
                        {
                            oBuilder.Append(Convert.ToString(Environment.NewLine));

                            oBuilder.Append("CustomerName" + cSeparator.ToString());
                            oBuilder.Append("CustomerTINTRN" + cSeparator.ToString());
                            oBuilder.Append("InvoiceDate" + cSeparator.ToString());
                            oBuilder.Append("InvoiceNo" + cSeparator.ToString());
                            oBuilder.Append("LineNo" + cSeparator.ToString());
                            oBuilder.Append("ProductDescription" + cSeparator.ToString());
                            oBuilder.Append("SupplyValueAED" + cSeparator.ToString());
                            oBuilder.Append("VATValueAED" + cSeparator.ToString());
                            oBuilder.Append("TaxCode" + cSeparator.ToString());
                            oBuilder.Append("FCYCode" + cSeparator.ToString());
                            oBuilder.Append("SupplyFCY" + cSeparator.ToString());
                            oBuilder.Append("VATFCY");
                            /// Fill the supplies data
                            for (j = 0; j < oData.Sales.Length; j++)
                            {
                                oBuilder.Append(Convert.ToString(Environment.NewLine));

                                oBuilder.Append(oData.Sales[j].CustomerName + cSeparator.ToString());
                                oBuilder.Append(oData.Sales[j].CustomerTINTRN + cSeparator.ToString());
                                oBuilder.Append(oData.Sales[j].InvoiceDate + cSeparator.ToString());
                                oBuilder.Append(oData.Sales[j].InvoiceNo + cSeparator.ToString());
                                oBuilder.Append(oData.Sales[j].LineNo + cSeparator.ToString());
                                oBuilder.Append(oData.Sales[j].ProductDescription + cSeparator.ToString());
                                oBuilder.Append(oData.Sales[j].SupplyValueAED + cSeparator.ToString());
                                oBuilder.Append(oData.Sales[j].VATValueAED + cSeparator.ToString());
                                oBuilder.Append(oData.Sales[j].TaxCode + cSeparator.ToString());
                                oBuilder.Append(oData.Sales[j].FCYCode + cSeparator.ToString());
                                oBuilder.Append(oData.Sales[j].SupplyFCY + cSeparator.ToString());
                                oBuilder.Append(oData.Sales[j].VATFCY);
                            }
                        }
                        oBuilder.Append(Convert.ToString(Environment.NewLine));

                        //Supplies information ended
                        oBuilder.Append("SuppDataEnd" + cSeparator.ToString());
                        //Supplies data total
                        oBuilder.Append(oData.Footer.SupplyTotalAED + cSeparator.ToString());
                        oBuilder.Append(oData.Footer.SupplyVATTotalAED + cSeparator.ToString());
                        oBuilder.Append(oData.Footer.SupplyTransactionCountTotal);

                        oBuilder.Append(Convert.ToString(Environment.NewLine));

                        ///////////// Fill the Ledger Data
                        oBuilder.Append("GLDataStart");
                        // Ledger records have eleven columns; a null Ledger leaves only the
                        // markers and the totals.
                        if (oData.Ledger != null)
                        {
                            oBuilder.Append(Convert.ToString(Environment.NewLine));

                            oBuilder.Append("TransactionDate" + cSeparator.ToString());
                            oBuilder.Append("AccountCode" + cSeparator.ToString());
                            oBuilder.Append("AccountName" + cSeparator.ToString());
                            oBuilder.Append("TransactionDescription" + cSeparator.ToString());
                            oBuilder.Append("Account2Name" + cSeparator.ToString());
                            oBuilder.Append("TransactionID" + cSeparator.ToString());
                            oBuilder.Append("SourceDocumentID" + cSeparator.ToString());
                            oBuilder.Append("SourceType" + cSeparator.ToString());
                            oBuilder.Append("Debit" + cSeparator.ToString());
                            oBuilder.Append("Credit" + cSeparator.ToString());
                            oBuilder.Append("Balance");
                            
                            /// Fill the ledger data
                            for (j = 0; j < oData.Ledger.Length; j++)
                            {
                                oBuilder.Append(Convert.ToString(Environment.NewLine));

                                oBuilder.Append(oData.Ledger[j].TransactionDate + cSeparator.ToString());
                                oBuilder.Append(oData.Ledger[j].AccountCode + cSeparator.ToString());
                                oBuilder.Append(oData.Ledger[j].AccountName + cSeparator.ToString());
                                oBuilder.Append(oData.Ledger[j].TransactionDescription + cSeparator.ToString());
                                oBuilder.Append(oData.Ledger[j].Account2Name + cSeparator.ToString());
                                oBuilder.Append(oData.Ledger[j].TransactionID + cSeparator.ToString());
                                oBuilder.Append(oData.Ledger[j].SourceDocumentID + cSeparator.ToString());
                                oBuilder.Append(oData.Ledger[j].SourceType + cSeparator.ToString());
                                oBuilder.Append(oData.Ledger[j].Debit + cSeparator.ToString());
                                oBuilder.Append(oData.Ledger[j].Credit + cSeparator.ToString());
                                oBuilder.Append(oData.Ledger[j].Balance);
                            }
                        }
                        oBuilder.Append(Convert.ToString(Environment.NewLine));
                        //Ledger data ended
                        oBuilder.Append("GLDataEnd" + cSeparator.ToString());
                        //Ledger totals
                        oBuilder.Append(oData.Footer.GLTotalDebit + cSeparator.ToString());
                        oBuilder.Append(oData.Footer.GLTotalCredit + cSeparator.ToString());
                        oBuilder.Append(oData.Footer.GLTransactionCountTotal + cSeparator.ToString());
                        oBuilder.Append(oData.Footer.GLTCurrency);
                    } // end of if
                } // end of if
            }
            return oBuilder.ToString();            
        }
        #endregion Audit file

        #region general Funcs

        /// <summary>
        /// here method is to say what type of formula it is.
        /// </summary>
        /// <param name="sFormula"></param>
        /// <returns></returns>
        public FormulaType GetTypeOfFormula(string sFormula, int iValue, bool bCubeReport,
            bool bMasterRelated)
        {
            // Final calculation wins when the flag and bCubeReport differ, e.g. flag set on a
            // non-cube report, or flag clear on a cube report.
            bool bFinalCalculation = RDCommon.GetMiscValue(iValue, MiscFields.FinalCalculation);
            if ((bFinalCalculation == true && bCubeReport == false) ||
                (!bFinalCalculation && bCubeReport))
            {
                return FormulaType.FinalCalculation;
            }
            // This default is kept when no test below matches; tests run in order and the first
            // match wins. sFormula must not be null.
            FormulaType eType = (bMasterRelated) ? FormulaType.ProductRelated
                                : FormulaType.Transaction;
            // "srno" and "sqlmf" are case-sensitive prefix tests, while "prevrow" is matched
            // anywhere and without regard to case.
            if (sFormula.StartsWith("srno") || FConvert.IsNumeric(sFormula))
            {
                eType = FormulaType.Number;
            }
            else if (IsMatmeticFormula(sFormula))
            {
                eType = FormulaType.Arithmetic;
            }
            else if (IsProductRelatedFormula(sFormula) && (bCubeReport || bMasterRelated))
            {
                eType = FormulaType.ProdcutRate;
            }
            else if (IsAccountRelatedFormula(sFormula) && (bCubeReport || bMasterRelated))
            {
                eType = FormulaType.AccountBalance;
            }
            else if (sFormula.StartsWith("sqlmf"))
            {
                eType = FormulaType.SqlFunction;
            }
            else if (sFormula.ToLower().Contains("prevrow"))
            {
                eType = FormulaType.PreviousRow;
            }
            return eType;
        }
        //if the behavior report call this method, no cube fields are needed

        /// <summary>
        /// here method is to say what type of formula it is.
        /// </summary>
        /// <param name="sFormula"></param>
        /// <returns></returns>
        public FormulaType GetTypeOfFormula(string sFormula)
        {
            // The short form has no final-calculation, "srno", account or previous-row checks, and
            // its default is always Transaction.
            FormulaType eType = FormulaType.Transaction;
            if (FConvert.IsNumeric(sFormula))
            {
                eType = FormulaType.Number;
            }
            else if (IsMatmeticFormula(sFormula))
            {
                eType = FormulaType.Arithmetic;
            }
            else if (IsProductRelatedFormula(sFormula))
            {
                eType = FormulaType.ProdcutRate;
            }         
            else if (sFormula.StartsWith("sqlmf"))
            {
                eType = FormulaType.SqlFunction;
            }          
            return eType;
        }

        /// <summary>
        /// this function is to check the formula is transaction related or not
        /// </summary>
        /// <param name="sFormula"></param>
        /// <returns></returns>
        private bool IsTransactionRelatedFormula(string sFormula)
        {
            // True when any letter A to Z other than C appears after uppercasing: "a+c1" gives
            // true and "c1*2" gives false.
            bool bTrans = false;
            string sFormat = sFormula.ToUpper();
            for (int i = 0; i < sFormat.ToCharArray().Length; i++)
            {
                //here C is used to represnt calculated field. there might be calculation between mnm corresponding msm(custom fields). 
                //so avoid 'C'. A to Z will be used to represent misc fields from 1 to 26
                if (sFormat[i] != 'C' && sFormat[i] >= 'A' && sFormat[i] <= 'Z')
                {
                    bTrans = true;
                    break;
                }
            }
            return bTrans;
        }
        /// <summary>
        /// this function is to check the formula is product related or not
        /// </summary>
        /// <param name="sFormula"></param>
        /// <returns></returns>
        public bool IsProductRelatedFormula(string sFormula)
        {
            // Case-insensitive substring test, so a keyword anywhere in the text counts: "purrt5"
            // gives true.
            sFormula = sFormula.ToLower();
            if (sFormula.Contains("rtstk") || sFormula.Contains("salrt")
                || sFormula.Contains("purrt")
                || sFormula.Contains("stkv") || sFormula.Contains("stkq")
                || 
                sFormula.Contains("rstk"))
            {
                return true;
            }
            return false;
        }
        //this is used to find the formula has account record details. in cube level the account itself will come properly. but
        //in product realted, the module from mnm, corrsponding account ledger will be created and then added in the result.
        public bool IsAccountRelatedFormula(string sFormula)
        {
            // Matches only when the formula begins with one of the two prefixes, ignoring case.
            sFormula = sFormula.ToLower();
            if (sFormula.StartsWith("accbal") || sFormula.StartsWith("acc2bal")) 
            {
                return true;
            }
            return false;
        }

        
        //this is used to find whether the formula refers to stock rates, values, quantities or opening stock.
        public bool IsStockRelatedFormula(string sFormula)
        {
            // Substring test on the lowercased formula, so "x+stkqop" also gives true.
            sFormula = sFormula.ToLower();
            if (sFormula.Contains("rtstkrd") || sFormula.Contains("stkvrd") || sFormula.Contains("stkqrd")
                || sFormula.Contains("stkvop") || sFormula.Contains("stkqop"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// this function is to check the formula is arithmetic or not
        /// </summary>
        /// <param name="sFormula"></param>
        /// <returns></returns>
        private bool IsMatmeticFormula(string sFormula)
        {
            // A formula beginning with DATEDIFF or TIMEDIFF counts as arithmetic whatever it
            // contains; otherwise any letter A to Z other than C rules it out: "C1/B2" gives false
            // and an empty string gives true.
            string sFormat = sFormula.ToUpper();
            if (!sFormat.StartsWith("DATEDIFF") && !sFormat.StartsWith("TIMEDIFF"))
            {
                for (int i = 0; i < sFormat.ToCharArray().Length; i++)
                {
                    // Only ASCII A to Z are tested, so other characters such as digits, operators
                    // or accented letters don't stop a formula being arithmetic.
                    if (sFormat[i] != 'C' && sFormat[i] >= 'A' && sFormat[i] <= 'Z')
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        
        //this procedure will evaluate the arthmetic formula and returns the value
        private decimal EvaluateFormula(string strFormula, List<IdNamePair> lstVars)
        {
            // Each variable's Name is bound to its Tag converted to decimal; a Tag that can't be
            // converted throws before any evaluation.
            FFormula oFormula = new FFormula(m_objCalType);
            for (int i = 0; i < lstVars.Count; i++)
                oFormula.AddVar(lstVars[i].Name,
                    System.Convert.ToDecimal(lstVars[i].Tag));

            string strResult = oFormula.Result(strFormula, false);

            // NaN, infinity and any result in exponent notation such as "1E+20" give 0; other
            // results are parsed with the current culture, so a non-numeric string throws.
            if (strResult == "NaN" || strResult.Contains("Infinity") || strResult.Contains("E+") || strResult.Contains("E-")) return (0);
            else return (System.Convert.ToDecimal(strResult));
        }
        
        #endregion
    }//rep_class


}
