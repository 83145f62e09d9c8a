/*
 * Part of RDConversion that turns numeric amounts into words and fills formula columns of report
 * rows. ArabicInwords splits an amount into whole units and minor coins using the currency's
 * settings. It spells each part with ArabicDigit and appends the currency and coin names.
 * farsidigit spells a whole number recursively through billions, millions, thousands, hundreds,
 * tens and units, taking each word from getFarsi. CheckFinalFormula, GetFormulaValue and
 * CheckArithmeticFormula bind cell values to variables named c1, c2 and so on, evaluate column
 * formulas against them and write results back into the row arrays. DontCheckReports and
 * DontApplyDelayFetch are lookups by report id that return flags from source type, master count,
 * module and caller.
 */
using System;
using System.Collections.Generic;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    public partial class RDConversion
    {
        #region ArabicInwords
        /// <summary>
        /// Returns the empty string when the amount comes to zero at the chosen precision.
        /// Otherwise it returns the whole part in words, then the currency name when iCurrencyId is
        /// not negative, then the connector and the coin amount with the coin name only if there is
        /// a fractional part, then a closing fixed phrase. The sign of dValue and of nod is
        /// dropped, so a negative amount reads like the positive one.
        /// </summary>
        private string ArabicInwords(double dValue, string sAmount, int iCurrencyId, int nod)
        {
            double dCoins, dunits, dPower;
            int noOfDecimals = 0;
            string sStr = null;
            CurrencyDefault oCurn = null;
            CurrencyDetail objDetails = null;
            oCurn = new CurrencyDefault();
            {
                // A missing currency falls back to an empty CurrencyDetail, so the later reads of
                // Name and Coin do not hit a null reference.
                objDetails = oCurn.GetCurrencyDetail(iCurrencyId);
                if (objDetails == null) objDetails = new CurrencyDetail();
                nod = nod < 0 ? -nod : nod;
                noOfDecimals = nod >= 0 ? nod : objDetails.NoOfDecimal;
                dValue = Math.Abs(Convert.ToDouble(dValue));
                // Fixes the amount to noOfDecimals places by formatting it through
                // AddDecimalInColumn and parsing the text back, so the zero test and the split
                // below work on that fixed value.
                sStr = FConvert.AddDecimalInColumn(noOfDecimals, dValue);
                dValue = Convert.ToDouble(sStr);
                if (dValue == 0)
                    return string.Empty;
                // Units is the floored whole part, taken through the same format-and-parse step
                // with zero decimals.
                sStr = FConvert.AddDecimalInColumn(0, Math.Floor(dValue));
                dunits = Convert.ToDouble(sStr);
                // Coins is the fraction scaled by 10^noOfDecimals. For example, 12.50 with two
                // decimals gives units 12, dPower 100 and coins 50.
                dPower = Math.Pow(10, noOfDecimals);
                sStr = FConvert.AddDecimalInColumn(0, (dValue - dunits) * dPower);
                dCoins = Convert.ToDouble(sStr);

                // ArabicDigit spells the whole part, and sAmount carries whatever prefix text the
                // caller passed in.
                sAmount = ArabicDigit(dunits, sAmount);
                sAmount = sAmount + " ";
                // A negative currency id leaves out the currency name but still uses
                // objDetails.Coin for any fraction.
                if (iCurrencyId >= 0)
                    sAmount = sAmount + objDetails.Name;
                // The fraction is spelled only when it is non-zero, so 12.00 ends with the closing
                // phrase right after the currency name.
                if (dCoins > 0)
                {
                    sAmount = sAmount + " ";
                    sAmount = sAmount + " و ";
                    sAmount = (sAmount + ArabicDigit(dCoins, sAmount)) + " ";
                    sAmount = sAmount + objDetails.Coin;
                }
                sAmount = sAmount + " لاغير ";
                return sAmount;
            }
        }
        #endregion ArabicInwords
        /// <summary>
        /// Appends a fixed Arabic word stem for 1 through 9, after casting dValue to int, which
        /// drops any fraction. Zero, negatives and values above 9 return sAmount unchanged.
        /// </summary>
        private string JoinedArabicDigits(double dValue, string sAmount)
        {
            switch ((int)dValue)
            {
                case 1:
                    sAmount = sAmount + "واحد"; 
                    break;
                case 2:
                    sAmount = sAmount + "اثنان"; 
                    break;
                case 3:
                    sAmount = (sAmount + "ث") + "ل" + "اث"; 
                    break;
                case 4:
                    sAmount = sAmount + "اربع"; 
                    break;
                case 5:
                    sAmount = sAmount + "خمس"; 
                    break;
                case 6:
                    sAmount = sAmount + "ست"; 
                    break;
                case 7:
                    sAmount = sAmount + "سبع"; 
                    break;
                case 8:
                    sAmount = sAmount + "ثمان"; 
                    break;
                case 9:
                    sAmount = (sAmount + "ت") + "سع"; 
                    break;
                default:
                    break;
            }
            return sAmount;
        }
        #region "Farsi Inwords"
        /// <summary>
        /// Maps a lookup key to a Persian word with a trailing space, so words from successive
        /// calls can be joined without separators; unknown keys give the empty string. farsidigit
        /// uses FARSI1651 to FARSI1653 for the billion, million and thousand scales and FARSI1654
        /// or WAO for the conjunction. It uses FARSI1655 for hundred, FARSI1656 to FARSI1663 for
        /// twenty to ninety, FARSI1664 to FARSI1673 for ten to nineteen, and FARSI1674 to FARSI1682
        /// for one to nine.
        /// </summary>
        private string getFarsi(string sWords)
        {
            switch (sWords)
            {
                case ("FARSI1651"):
                    return "ميليارد ";
                case ("FARSI1652"):
                    return "ميليون ";
                case ("FARSI1653"):
                    return "هزار ";
                case ("FARSI1654"):
                // WAO returns the same conjunction as FARSI1654; the tens branch of farsidigit
                // asks for it by this key.
                case ("WAO"):
                    return "و ";
                case ("FARSI1655"):
                    return "صد ";
                case ("FARSI1656"):
                    return "بيست ";
                case ("FARSI1657"):
                    return "سي ";
                case ("FARSI1658"):
                    return "چهل ";
                case ("FARSI1659"):
                    return "پنجاه ";
                case ("FARSI1660"):
                    return "شصت ";
                case ("FARSI1661"):
                    return "هفتاد ";
                case ("FARSI1662"):
                    return "هشتاد ";
                case ("FARSI1663"):
                    return "نود ";
                case ("FARSI1664"):
                    return "ده ";
                case ("FARSI1665"):
                    return "يازده ";
                case ("FARSI1666"):
                    return "دوازده ";
                case ("FARSI1667"):
                    return "سيزده ";
                case ("FARSI1668"):
                    return "چهارده ";
                case ("FARSI1669"):
                    return "پانزده ";
                case ("FARSI1670"):
                    return "شانزده ";
                case ("FARSI1671"):
                    return "هفده ";
                case ("FARSI1672"):
                    return "هجده ";
                case ("FARSI1673"):
                    return "نوزده ";
                case ("FARSI1674"):
                    return "يک ";
                case ("FARSI1675"):
                    return "دو ";
                case ("FARSI1676"):
                    return "سه ";
                case ("FARSI1677"):
                    return "چهار ";
                case ("FARSI1678"):
                    return "پنج ";
                case ("FARSI1679"):
                    return "شش ";
                case ("FARSI1680"):
                    return "هفت ";
                case ("FARSI1681"):
                    return "هشت ";
                case ("FARSI1682"):
                    return "نه ";
                case ("FARSI1685"):
                    return "فقط ";
                case ("FARSI1686"):
                    return "دهمليون ";
                case ("FARSI1687"):
                    return "LAKH ";
            }
            return string.Empty;
        }

        /// <summary>
        /// Spells a whole number in Persian by recursion. The long cast truncates any fraction and
        /// the sign is dropped. The largest scale that fits splits l into a quotient spelled
        /// recursively, the scale word, the conjunction when the remainder is non-zero, and the
        /// spelled remainder. Branches assign strAmount instead of appending to it, so the text
        /// passed in is replaced and joining happens in the caller. For example, 1250 gives
        /// farsidigit(1) plus thousand, then the conjunction, then 250, which is two hundred,
        /// conjunction, fifty.
        /// </summary>
        private string farsidigit(double dActualAmount, string strAmount)
        {
            long l = (long)dActualAmount;
            int gig = 1000000000;
            int meg = 1000000;
            int kilo = 1000;
            int yuz = 100;
            l = l < 0 ? l * -1 : l;
            if (l >= gig)
            {
                // l / gig may itself be 1000 or more; the recursive call splits it again, so a
                // quotient such as 5000 is spelled as thousands before the billion word.
                strAmount = farsidigit(l / gig, strAmount) + getFarsi("FARSI1651");
                // The conjunction goes in only when something follows. The remainder call below
                // still runs, and for an exact multiple it returns the empty string from the zero
                // case.
                if ((l % (gig)) > 0)
                {
                    strAmount = strAmount + getFarsi("FARSI1654");
                }
                strAmount = strAmount + farsidigit(l % gig, strAmount);
                return strAmount;
            }
            else if (l >= meg)
            {
                strAmount = farsidigit(l / meg, strAmount) + getFarsi("FARSI1652");
                if ((l % meg) > 0)
                {
                    strAmount = strAmount + getFarsi("FARSI1654");
                }
                strAmount = strAmount + farsidigit(l % meg, strAmount);
                return strAmount;
            }
            else if (l >= kilo)
            {
                strAmount = farsidigit(l / kilo, strAmount) + getFarsi("FARSI1653");
                if ((l % kilo) > 0)
                {
                    strAmount = strAmount + getFarsi("FARSI1654");
                }
                strAmount = strAmount + farsidigit(l % kilo, strAmount);
                return strAmount;
            }

            else if (l >= yuz)
            {
                // l is below 1000 here, so l / yuz is a single digit. Listed digits use a fixed
                // compound hundred word; the else path spells the digit and appends the separate
                // hundred word.
                if (Convert.ToInt32(l) / yuz == 1) strAmount = "صد "; 
                else if (Convert.ToInt32(l) / yuz == 2) strAmount = "دويست "; 
                else if (Convert.ToInt32(l) / yuz == 3) strAmount = "سيصد "; 
                else if (Convert.ToInt32(l) / yuz == 5) strAmount = "پانصد "; 
                else if (Convert.ToInt32(l) / yuz == 5) strAmount = "پانصد "; 
                else if (Convert.ToInt32(l) / yuz == 6) strAmount = "ششصد "; 
                else if (Convert.ToInt32(l) / yuz == 7) strAmount = "هفتصد "; 
                else if (Convert.ToInt32(l) / yuz == 8) strAmount = "هشتصد "; 
                else if (Convert.ToInt32(l) / yuz == 9) strAmount = "نهصد "; 
                else strAmount = farsidigit(Convert.ToInt32(l / yuz), strAmount) + getFarsi("FARSI1655");
                if ((l % yuz) > 0)
                {
                    strAmount = strAmount + getFarsi("FARSI1654");
                }
                // The remainder below 100 goes to the tens, teens or units branch, or yields the
                // empty string when it is zero.
                strAmount = strAmount + farsidigit(l % 100, strAmount);
                return strAmount;
            }
            else if (l >= 20)
            {
                // l is 20 to 99 here, so l / 10 is 2 to 9 and one of these cases always sets the
                // tens word.
                switch (Convert.ToInt32(l) / 10)
                {
                    case (2):
                        strAmount = getFarsi("FARSI1656");
                        break;
                    case (3):
                        strAmount = getFarsi("FARSI1657");
                        break;
                    case (4):
                        strAmount = getFarsi("FARSI1658");
                        break;
                    case (5):
                        strAmount = getFarsi("FARSI1659");
                        break;
                    case (6):
                        strAmount = getFarsi("FARSI1660");
                        break;
                    case (7):
                        strAmount = getFarsi("FARSI1661");
                        break;
                    case (8):
                        strAmount = getFarsi("FARSI1662");
                        break;
                    case (9):
                        strAmount = getFarsi("FARSI1663");
                        break;

                }
                // Only a non-zero unit digit adds the conjunction and the unit word: 45 gives
                // forty, conjunction, five, while 40 stops at forty.
                if ((l % 10) > 0)
                {
                    if (l > 20) { strAmount = strAmount + getFarsi("WAO"); }
                    strAmount = strAmount + farsidigit(l % 10, strAmount);
                }
                return strAmount;
            }
            else if (l >= 10 && l < 20)
            {
                // Ten to nineteen each have a single word, so no conjunction or recursion is
                // needed.
                switch (Convert.ToInt32(l))
                {
                    case (10):
                        strAmount = getFarsi("FARSI1664");
                        break;
                    case (11):
                        strAmount = getFarsi("FARSI1665");
                        break;
                    case (12):
                        strAmount = getFarsi("FARSI1666");
                        break;
                    case (13):
                        strAmount = getFarsi("FARSI1667");
                        break;
                    case (14):
                        strAmount = getFarsi("FARSI1668");
                        break;
                    case (15):
                        strAmount = getFarsi("FARSI1669");
                        break;
                    case (16):
                        strAmount = getFarsi("FARSI1670");
                        break;
                    case (17):
                        strAmount = getFarsi("FARSI1671");
                        break;
                    case (18):
                        strAmount = getFarsi("FARSI1672");
                        break;
                    case (19):
                        strAmount = getFarsi("FARSI1673");
                        break;
                }
                return strAmount;
            }
            else if (l < 10)
            {
                // The scale and hundred branches always recurse on their remainder. An exact 3000
                // therefore ends here at case 0, which appends nothing.
                switch (Convert.ToInt32(l))
                {
                    case (1):
                        strAmount = getFarsi("FARSI1674");
                        break;
                    case (2):
                        strAmount = getFarsi("FARSI1675");
                        break;
                    case (3):
                        strAmount = getFarsi("FARSI1676");
                        break;
                    case (4):
                        strAmount = getFarsi("FARSI1677");
                        break;
                    case (5):
                        strAmount = getFarsi("FARSI1678");
                        break;
                    case (6):
                        strAmount = getFarsi("FARSI1679");
                        break;
                    case (7):
                        strAmount = getFarsi("FARSI1680");
                        break;
                    case (8):
                        strAmount = getFarsi("FARSI1681");
                        break;
                    case (9):
                        strAmount = getFarsi("FARSI1682");
                        break;
                    case (0):
                        strAmount = "";
                        break;

                }
                return strAmount;
            }
            return strAmount;
        }
        #endregion "Farsi Inwords"
        /// <summary>
        /// Recomputes, for one row, the formula columns (FieldId -2) that use the Average aggregate
        /// and an arithmetic formula. arrCellData is indexed from 1 for layout columns, with column
        /// i at i + 1. Each layout column becomes a variable c{i+1} bound to its cell, or to 0 when
        /// the row is shorter. Nothing happens when the report has no layout columns.
        /// </summary>
        private void CheckFinalFormula(ref object[] arrCellData, RepRecord objRec)
        {
            int i = 0;
            decimal decResult;
            decResult = 0;
            List<IdNamePair> arrFormula = null;
            List<IdNamePair> arrField = null;
            if (null != objRec.ReportCustomize && null != objRec.ReportCustomize.Layout &&
                null != objRec.ReportCustomize.Layout.Columns)
            {
                arrFormula = new List<IdNamePair>();
                arrField = new List<IdNamePair>();
                for (i = 0; i < objRec.ReportCustomize.Layout.Columns.Length; i++)
                {
                    // A column is collected only if it is a formula column with an Average
                    // function and GetTypeOfFormula classifies its formula as Arithmetic.
                    if (-2 == objRec.ReportCustomize.Layout.Columns[i].FieldId && null != objRec.ReportCustomize.Layout.Columns[i].ColumnFunction && AggregateFunction.Average == objRec.ReportCustomize.Layout.Columns[i].ColumnFunction.Function)
                    {
                        if (FormulaType.Arithmetic == GetTypeOfFormula(objRec.ReportCustomize.Layout.Columns[i].Formula,
                            objRec.ReportCustomize.Layout.Columns[i].Miscelleneous, false, false))
                        {
                            arrFormula.Add(new IdNamePair(i + 1, objRec.ReportCustomize.Layout.Columns[i].Formula, (object)objRec.ReportCustomize.Layout.Columns[i]));
                        }
                    }
                    // Every column, formula or not, becomes a variable, so a formula can refer to
                    // any column by its position.
                    arrField.Add(new IdNamePair(i + 1, string.Format("c{0}", i + 1), (i + 1) < arrCellData.Length ? arrCellData[i + 1] : 0));
                }
                if (arrFormula.Count > 0)
                {
                    foreach (IdNamePair inp in arrFormula)
                    {
                        i = inp.ID; //SL_GL_Column starts from 1;
                        if (i > 0 && i < arrCellData.Length)
                        {
                            decResult = EvaluateFormula(inp.Name, arrField);
                            // A zero result leaves the cell's existing value in place, so a
                            // formula that evaluates to 0 never overwrites it.
                            if (decimal.Zero != decResult) arrCellData[i] = decResult;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Evaluates sFormula against one row. Each cell from index 1 becomes variable c{i}: null
        /// cells count as zero, cells whose text is numeric once commas are removed are added as
        /// decimals, and other cells are not defined. Returns null when the result text is NaN or
        /// evaluation throws; otherwise returns the result after ApplySettingOnData adjusts it for
        /// oColumn.
        /// </summary>
        private object GetFormulaValue(string sFormula, object[] arrData, _Column oColumn)
        {
            int i = 0;
            FFormula oFormula = null;
            object oResult = null;
            // m_objCalType is handed to the evaluator's constructor, so this instance's
            // calculation setting applies to every variable and result below.
            oFormula = new FFormula(m_objCalType);
            for (i = 1; i < arrData.Length; i++)
            {
                if (null == arrData[i]) oFormula.AddVar(string.Format("c{0}", i), decimal.Zero);
                else if (FConvert.IsNumeric(Convert.ToString(arrData[i]).Replace(",", "")))
                    oFormula.AddVar(string.Format("c{0}", i), Convert.ToDecimal(arrData[i]));
            }
            // Any exception is swallowed. If ApplySettingOnData is the call that throws, the raw
            // evaluator result already stored in oResult is returned.
            try
            {
                oResult = oFormula.Result(sFormula, false);
                if (Convert.ToString(oResult) == "NaN")
                {
                    oResult = null;
                }
                else
                {
                    oResult = ApplySettingOnData(oResult, oColumn);
                }
            }
            catch { }
            return oResult;
        }
        //This function is used to Don't check for Datafiltering And 
        //For report Robustness for customer and vendor
        //One optimization is applied to this logic so that row should not call it mutible times
        public bool DontCheckReports(RepRecord oRec, bool bCallFromClient)
        {
            bool fDontCheckOnReport = false;
            // Only reports with an id below RD_STARTID, or with a Reports source type, can return
            // true; every other record returns false at the end.
            if ((RDCommon.RD_STARTID > oRec.ReportId) || (DataSourceType.Reports == oRec.SourceType))
            {
                fDontCheckOnReport = true;
            }
            // The switch runs only with more than one master and a FocusAccounts or FocusInventory
            // module; any other combination returns false.
            if (fDontCheckOnReport)                           // If Not Report
                if ((oRec.Masters != null && oRec.Masters.Length > 1) &&
                    (oRec.Module == Module.FocusAccounts || oRec.Module == Module.FocusInventory))
                {
                    switch ((FocusReport)(int)oRec.ReportId)
                    {
                        #region case Reports depending on number of masters
                        case FocusReport.VendorListingofOutstandingBills:
                        case FocusReport.VendorStatements:
                        case FocusReport.VendorDueDateAnalysis:
                        case FocusReport.VendorAgeingSummaryBillwise:
                        case FocusReport.VendorDetailAgeingByDueDate:
                        case FocusReport.VendorSummaryAgeingByDueDate:
                        case FocusReport.CustomerListingofOutstandingBills:
                        case FocusReport.CustomerStatements:
                        case FocusReport.CustomerDueDateAnalysis:
                        case FocusReport.CustomerAgeingSummaryBillwise:
                        case FocusReport.CustomerDetailAgeingByDueDate:
                        case FocusReport.CustomerSummaryAgeingByDueDate:
                        case FocusReport.PeakandLowBalanceAmount:
                        case FocusReport.StockStatement:
                        case FocusReport.StockBalanceByWarehouse:
                            // For these, a server call with fewer than 10000 masters returns
                            // false; a client call or 10000 or more masters returns true.
                            return bCallFromClient || null == oRec.Masters || oRec.Masters.Length >= 10000;
                        #endregion
                        #region case Reports not checked from client
                        case FocusReport.ComprativeAnalysis:
                        case FocusReport.StockMovement:
                        case FocusReport.StockValuation:
                        case FocusReport.ABCAnalysisProdcut:
                        case FocusReport.StockAnalysisbyBatch:
                        case FocusReport.StockAnalysisbyRMA:
                        case FocusReport.StockAgeingAnalysis:
                        case FocusReport.FastMovingStock:
                        case FocusReport.SlowMovingStock:
                        case FocusReport.StockBalanceByProduct:
                        case FocusReport.AgeingStockByBins:
                        case FocusReport.AgeingAnalysisByBatch:
                        case FocusReport.AgeingAnalysisByRMA:
                        case FocusReport.StockTransferSummary:
                        case FocusReport.StockReservationReport:
                        case FocusReport.StockValuationByFATag:
                            // These return true only when called from the client, whatever the
                            // master count.
                            return bCallFromClient;
                        #endregion
                        #region case Reports always checked
                        case FocusReport.VendorAgeingDetailsBillwise:
                        case FocusReport.CustomerAgeingDetailsBillwise:
                        case FocusReport.TransactionsTypeAnalysis:
                        case FocusReport.ABCAnalysisAmount:
                        case FocusReport.UnitConversion:
                        case FocusReport.MultiLevelStockMovement:
                        case FocusReport.PeakAndLowBalanceStock:
                        case FocusReport.FinalAccountSchedules:
                        case FocusReport.IncomeExpenseTrend:
                        case FocusReport.LedgerDetail:
                        case FocusReport.TransactionWiseStockReport:
                        case FocusReport.ActualConsumptionReport:
                        case FocusReport.GLAndInvMismatchReport:
                        case FocusReport.VirtualBankLedger:
                            // These return false whatever the caller or the master count.
                            return false;
                        #endregion
                        #region default (return true)
                        case FocusReport.VendorOverdueAnalysis:
                        case FocusReport.VendorOverdueSummary:
                        case FocusReport.DocumentProcessing:
                        case FocusReport.StockLedger:
                        case FocusReport.OpeningStockRegister:
                        case FocusReport.PurchasesOrdersRegister:
                        case FocusReport.SalesOrdersRegister:
                        case FocusReport.PurchaseQuotationRegister:
                        case FocusReport.SalesQuotationRegister:
                        case FocusReport.RecieveAndPayable:
                        case FocusReport.CustomerOverdueAnalysis:
                        case FocusReport.CustomerOverdueSummary:
                        case FocusReport.MiscellaneousAnalysis:
                        case FocusReport.LowestQuotation:
                        case FocusReport.VirtualStockAnalysis:
                        case FocusReport.ReorderReport:
                        case FocusReport.StockBalanceByBins:
                        case FocusReport.StockBalanceByProductByBins:
                        case FocusReport.ExpiredStockByBins:
                        // Any report id not listed above also lands here and returns true.
                        default:
                            return true;
                        #endregion
                    }
                }
            return false;
        }
        //This function is used to decide whether Delay Fetch can be applied to this report
        //Assumtions : All New Reports should be added here onlly
        public bool DontApplyDelayFetch(FocusReport oReport)
        {
            // Returns true for the listed report ids and false for every other, so a report
            // missing from this list returns false.
            switch (oReport)
            {
                case (FocusReport.StockReservationReport):
                case (FocusReport.FastMovingStock):
                case (FocusReport.SlowMovingStock):
                case (FocusReport.PeakandLowBalanceAmount):
                case (FocusReport.CustomerListingofOutstandingBills):
                case (FocusReport.CustomerStatements):
                case (FocusReport.CustomerDueDateAnalysis):
                case (FocusReport.CustomerAgeingSummaryBillwise):
                case (FocusReport.CustomerDetailAgeingByDueDate):
                case (FocusReport.CustomerSummaryAgeingByDueDate):
                case (FocusReport.VendorListingofOutstandingBills):
                case (FocusReport.VendorStatements):
                case (FocusReport.VendorDueDateAnalysis):
                case (FocusReport.VendorAgeingSummaryBillwise):
                case (FocusReport.VendorDetailAgeingByDueDate):
                case (FocusReport.VendorSummaryAgeingByDueDate):
                case (FocusReport.StockStatement):
                case (FocusReport.VirtualStockAnalysis):
                case (FocusReport.StockValuation):
                case (FocusReport.ABCAnalysisProdcut):
                case (FocusReport.StockAnalysisbyBatch):
                case (FocusReport.StockAnalysisbyRMA):
                case (FocusReport.StockAgeingAnalysis):
                case (FocusReport.StockBalanceByProduct):
                case (FocusReport.AgeingAnalysisByRMA):
                case (FocusReport.StockBalanceByWarehouse):
                case (FocusReport.StockLedger):
                case (FocusReport.StockValuationByFATag):
                case (FocusReport.AgeingAnalysisByBatch):
                case (FocusReport.StockMovement):
                case (FocusReport.Ledger):
                case (FocusReport.SubLedger):
                case (FocusReport.ComprativeAnalysis):
                    return true;
                default:
                    return false;
            }                  
        }
        #region Arithmetical formula calculation
        /// <summary>
        /// This function is to calculate the sub total formulas
        /// </summary>
        /// <param name="objData"></param>
        /// <param name="objRec"></param>
        /// <param name="iGroupColumn">0 for no grouping and 1 when grouping is applied</param>
        private void CheckArithmeticFormula(ref ReportMatrix objData, RepRecord objRec, int iGroupColumn)
        {
            int i = 0, j = 0, k = 0, iPrevRowId = -1;
            FormulaType iType;
            ReportRowHeader objHeader = null;
            object objResult = null;
            object[] arrRowData = null;
            List<LineData> arrLineData = null;
            List<IdNamePair> arrField = null;
            List<IdNamePair> arrFormula = null;

            if (null != objRec.ReportCustomize && null != objRec.ReportCustomize.Layout &&
                null != objRec.ReportCustomize.Layout.Columns)
            {
                arrFormula = new List<IdNamePair>();
                arrField = new List<IdNamePair>();
                if (null != objRec.ExtraColumns)
                {
                    // Extra column 0 is skipped and j doubles as the matrix cell index, since cell
                    // 0 of each row holds the row header.
                    for (j = 1; j < objRec.ExtraColumns.Length; j++)
                    {
                        for (i = 0; i < objRec.ReportCustomize.Layout.Columns.Length; i++)
                        {
                            // A layout column qualifies if its DataTypeId is Integer, if it is Key
                            // while no grouping is applied, or if it is a formula column (FieldId
                            // -2) whatever its type.
                            if (!(objRec.ReportCustomize.Layout.Columns[i].DataTypeId != Focus.Common.DataStructs.MasterDataType.Integer &&
                                (0 != iGroupColumn || objRec.ReportCustomize.Layout.Columns[i].DataTypeId != Focus.Common.DataStructs.MasterDataType.Key)) ||
                                -2 == objRec.ReportCustomize.Layout.Columns[i].FieldId)    // As finalformula
                            {
                                bool bFound = false;
                                // An extra column with a positive ColumnId matches by ColumnId;
                                // otherwise it must match both FieldId and SubParentId.
                                if (objRec.ExtraColumns[j].ColumnId > 0)
                                {
                                    if (objRec.ExtraColumns[j].ColumnId == objRec.ReportCustomize.Layout.Columns[i].ColumnId)
                                        bFound = true;
                                }
                                else
                                {
                                    if (objRec.ExtraColumns[j].FieldId == objRec.ReportCustomize.Layout.Columns[i].FieldId &&
                                        objRec.ExtraColumns[j].SubParentId == objRec.ReportCustomize.Layout.Columns[i].SubParentId)
                                    {
                                        bFound = true;
                                    }
                                }

                                // A layout column with a non-empty ColumnFilter also needs the
                                // same alias, so two filtered copies of one field map to separate
                                // extra columns.
                                if (!bFound ||
                                    (null != objRec.ReportCustomize.Layout.Columns[i].ColumnFilter && objRec.ReportCustomize.Layout.Columns[i].ColumnFilter.Length > 0 &&
                                    objRec.ExtraColumns[j].ColumnAlias != objRec.ReportCustomize.Layout.Columns[i].AliasName))
                                {
                                    continue;
                                }
                                // With grouping, matrix cells sit iGroupColumn places to the
                                // right, so both the formula and the variable use j +
                                // iGroupColumn. For example, extra column 2 with iGroupColumn 1
                                // reads and writes cell 3.
                                if (iGroupColumn > 0)   // For applying Page Break on Outside Grouping
                                {
                                    if (objRec.ReportCustomize.Layout.Columns[i].FieldId == -2)
                                    {
                                        // An empty formula is set to "0" on the layout itself, so
                                        // the change stays in objRec. Formulas that
                                        // IsMatmeticFormula rejects are tagged Number, and their
                                        // text is used as the cell value.
                                        if (string.IsNullOrEmpty(objRec.ReportCustomize.Layout.Columns[i].Formula)) objRec.ReportCustomize.Layout.Columns[i].Formula = "0";
                                        iType = IsMatmeticFormula(objRec.ReportCustomize.Layout.Columns[i].Formula) ? FormulaType.Arithmetic : FormulaType.Number;
                                        if (FormulaType.FinalCalculation != iType) arrFormula.Add(new IdNamePair(j + iGroupColumn, objRec.ReportCustomize.Layout.Columns[i].Formula, (object)iType));
                                    }
                                    // The variable name comes from the layout position, c{i+1},
                                    // while its ID is the matrix cell it reads from. Its Tag
                                    // starts at 0 and is filled per row below.
                                    arrField.Add(new IdNamePair(j + iGroupColumn, string.Format("c{0}", i + 1), (object)0));
                                }
                                else
                                {
                                    if (objRec.ReportCustomize.Layout.Columns[i].FieldId == -2)
                                    {
                                        if (string.IsNullOrEmpty(objRec.ReportCustomize.Layout.Columns[i].Formula)) objRec.ReportCustomize.Layout.Columns[i].Formula = "0";
                                        iType = IsMatmeticFormula(objRec.ReportCustomize.Layout.Columns[i].Formula) ? FormulaType.Arithmetic : FormulaType.Number;
                                        arrFormula.Add(new IdNamePair(j, objRec.ReportCustomize.Layout.Columns[i].Formula, (object)iType));
                                    }
                                    arrField.Add(new IdNamePair(j, string.Format("c{0}", i + 1), (object)0));
                                }
                                // Only the first matching layout column is used for each extra
                                // column.
                                break;
                            }
                        }
                    }
                }
                // Rows are touched only when at least one formula column was found.
                if (arrFormula.Count > 0)
                {
                    arrLineData = new List<LineData>();
                    for (j = 0; j < objData.ColumnData.Length; j++)
                    {
                        // Cell 0 of every row is cast to ReportRowHeader, so each row must carry
                        // its header there.
                        objHeader = (ReportRowHeader)objData.ColumnData[j].CellData[0];
                        for (i = 0; i < arrField.Count; i++)
                        {
                            k = arrField[i].ID;
                            // A field with ID -1 and a name other than rowid takes the header's
                            // Id; other negative IDs keep their current Tag.
                            if (k < 0)
                            {
                                if (-1 == k && "rowid" != arrField[i].Name)
                                {
                                    arrField[i].Tag = objHeader.Id;
                                }
                            }
                            else if (k < objData.ColumnData[j].CellData.Length)
                            //k starts with column Number i.e. arrField.ID is starting from 1 so k will starts from1 and so 
                            // element at objdata.columndata.cellData[k] we donot need (k-1)
                            {
                                // Empty or non-numeric cells count as 0. A field whose index lies
                                // past this row's cells keeps its value from the previous row.
                                arrField[i].Tag = (!string.IsNullOrEmpty(Convert.ToString(objData.ColumnData[j].CellData[k])) && FConvert.IsNumeric(Convert.ToString(objData.ColumnData[j].CellData[k]))) ?
                                    objData.ColumnData[j].CellData[k] : (object)0;
                            }
                        }

                        for (i = 0; i < arrFormula.Count; i++)
                        {
                            objResult = 0;
                            // Number formulas yield their own text and Arithmetic ones are
                            // evaluated against the current field values; any other tag leaves the
                            // result at 0.
                            switch ((FormulaType)arrFormula[i].Tag)
                            {
                                case FormulaType.Number:
                                    objResult = arrFormula[i].Name;
                                    break;
                                case FormulaType.Arithmetic:
                                    objResult = EvaluateFormula(arrFormula[i].Name, arrField);
                                    break;
                            }
                            //If (objResult == null or ""(arrFormula[i].ID Column has Value)) then initilize with Result 
                            //ie SL_GL_Column ID.
                            if (null != objResult && arrFormula[i].ID < objData.ColumnData[j].CellData.Length)
                            {
                                k = arrFormula[i].ID;
                                // A cell that already holds a value is not overwritten, but a
                                // numeric result still updates the variables below.
                                if (string.IsNullOrEmpty(Convert.ToString(objData.ColumnData[j].CellData[k])))
                                {
                                    objData.ColumnData[j].CellData[k] = objResult;
                                }
                                #region For Data Methods also
                                // Copying a numeric result into the field with the same cell ID
                                // lets later formulas in this row use it, so the order of extra
                                // columns decides dependencies. If c3 = c1+c2 and c4 = c3*2, c4
                                // sees the fresh c3 only if c3's column comes first.
                                if (FConvert.IsNumeric(Convert.ToString(objResult)))
                                {
                                    k = 0;
                                    for (k = 0; k < arrField.Count; k++)
                                    {
                                        if (arrField[k].ID == arrFormula[i].ID)
                                        {
                                            arrField[k].Tag = objResult;
                                            break;
                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                        arrRowData = objData.ColumnData[j].CellData;
                        // Rows are collected in their original order and assigned back as a new
                        // array, so ColumnData ends with the same rows in the same order.
                        arrLineData.Add(objData.ColumnData[j]);
                        iPrevRowId = objHeader.Id;
                    } // Matrix row loop
                    //transfer objData matrix to LineData
                    objData.ColumnData = arrLineData.ToArray();
                }
            }
        }
        #endregion
    }
}
