/*
 * Builds report column captions for ageing buckets from a record's numeric inputs, decides which
 * reports count as ageing reports, and finds grid rows that match a search text. GetNameFromAgeing
 * reads bucket bounds from the record's inputs at fixed positions and formats them as ranges such
 * as "31-60 Days" or open ends such as "> 90 Days". When no rule applies it returns the caption it
 * was given. IsAgeingReport and SearchInGrid stand alone: the first maps a report id to yes or no,
 * and the second returns row indexes. No state is shared, and each method depends only on its
 * arguments.
 */
using Focus.Common.DataStructs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Focus.RD.DataStructs
{
    public partial class RDDefault
    {
        /// <summary>
        /// Replacing Ageing columns Dynamically based on Ageing inputs String.eg. &lt;=90 Days
        /// </summary>
        public string GetNameFromAgeing(RepRecord objRec, int iFieldId, string sColumn)
        {
            // FirstVal and LastVal hold the lower and upper bound of the bucket being captioned.
            // Both start at zero, so a case that reads no upper bound leaves LastVal at 0.
            int FirstVal = 0, LastVal = 0;


            // Inventory reports pair field ids: the lower id of each pair gets a Quantity caption
            // and the higher id gets a Value caption. Each pair reads the bound after the previous
            // pair's, starting at input 11. Field ids with no case, such as 14, keep the caption
            // passed in.
            if (objRec.Module == Module.Inventory)
            {
                switch (iFieldId)
                {
                    case 4:
                    case 5:
                        // The first bucket starts at zero. Example: input 11 = 30 gives "0-30
                        // Quantity" for field 4 and "0-30 Value" for field 5. This caption is set
                        // even when the input is zero or negative.
                        FirstVal = FConvert.GetInputValue(objRec.Inputs, 11);
                        sColumn = "0-" + FirstVal + ((iFieldId == 4) ? " Quantity" : " Value");
                        break;
                    case 6:
                    case 7:
                        // Each middle bucket starts one above the previous bound. Example: inputs
                        // 11 = 30 and 12 = 60 give "31-60 Quantity" for field 6.
                        FirstVal = FConvert.GetInputValue(objRec.Inputs, 11) + 1;
                        LastVal = FConvert.GetInputValue(objRec.Inputs, 12);
                        // The caption is rebuilt only if either bound is positive. When both are
                        // zero or less, the caption passed in is returned unchanged.
                        if (FirstVal > 0 || LastVal > 0)
                            sColumn = (FirstVal) + "-" + LastVal + ((iFieldId == 6) ? " Quantity" : " Value");
                        break;
                    case 8:
                    case 9:
                        FirstVal = FConvert.GetInputValue(objRec.Inputs, 12) + 1;
                        LastVal = FConvert.GetInputValue(objRec.Inputs, 13);
                        if (FirstVal > 0 || LastVal > 0)
                            sColumn = (FirstVal) + "-" + LastVal + ((iFieldId == 8) ? " Quantity" : " Value");
                        break;
                    case 10:
                    case 11:
                        FirstVal = FConvert.GetInputValue(objRec.Inputs, 13) + 1;
                        LastVal = FConvert.GetInputValue(objRec.Inputs, 14);
                        if (FirstVal > 0 || LastVal > 0)
                            sColumn = (FirstVal) + "-" + LastVal + ((iFieldId == 10) ? " Quantity" : " Value");
                        break;
                    case 12:
                    case 13:
                        FirstVal = FConvert.GetInputValue(objRec.Inputs, 14) + 1;
                        LastVal = FConvert.GetInputValue(objRec.Inputs, 15);
                        if (FirstVal > 0 || LastVal > 0)
                            sColumn = (FirstVal) + "-" + LastVal + ((iFieldId == 12) ? " Quantity" : " Value");
                        break;
                    case 15:
                    case 16:
                        FirstVal = FConvert.GetInputValue(objRec.Inputs, 15) + 1;
                        LastVal = FConvert.GetInputValue(objRec.Inputs, 16);
                        if (FirstVal > 0 || LastVal > 0)
                            sColumn = (FirstVal) + "-" + LastVal + ((iFieldId == 15) ? " Quantity" : " Value");
                        break;
                    case 17:
                    case 18:
                        FirstVal = FConvert.GetInputValue(objRec.Inputs, 16) + 1;
                        LastVal = FConvert.GetInputValue(objRec.Inputs, 17);
                        if (FirstVal > 0 || LastVal > 0)
                            sColumn = (FirstVal) + "-" + LastVal + ((iFieldId == 17) ? " Quantity" : " Value");
                        break;
                    case 19:
                    case 20:
                        // The last bucket is open-ended from input 17 and reads no upper bound. If
                        // input 17 is not positive, the caption is left as given.
                        FirstVal = FConvert.GetInputValue(objRec.Inputs, 17);
                        if (FirstVal > 0)
                            sColumn = "> " + FirstVal + ((iFieldId == 19) ? " Quantity" : " Value");
                        break;
                }
                // Only a case that sets LastVal to -1 with a positive FirstVal reaches the prefix.
                // The caption then becomes open-ended from the previous bound, keeping its suffix.
                if (FirstVal > 0)
                {
                    if (LastVal == -1)
                    {
                        // Example: inputs 11 = 90 and 12 = -1 for field 6 first give "91--1
                        // Quantity". Here FirstVal - 1 restores 90, and the text from the first
                        // space keeps " Quantity", giving "> 90 Quantity". A positive FirstVal
                        // means the case has just set a caption containing a space, so IndexOf
                        // finds one.
                        sColumn = string.Format("> {0}{1}", FirstVal - 1, sColumn.Substring(sColumn.IndexOf(' ')));
                    }
                }
            }
            else if (objRec.ReportId == 567 || objRec.ReportId == 549 || objRec.ReportId == 566 || objRec.ReportId == 548)  // Vendor Ageing Summary or Detail Billwise,Vendor Overdue - Analysis,Vendor Overdue - Summary
            {
                // Only reports 567 and 549 use this per-field layout for field ids below 30.
                // Reports 566 and 548 with fields below 30, and fields 30 and 31 for any of the
                // four reports, keep the caption passed in.
                if (iFieldId < 30 && objRec.ReportId != 566 && !(objRec.ReportId == 548))
                {
                    switch (iFieldId)
                    {
                        // Field 4 gets the fixed caption "Undue Amount" whatever the inputs hold.
                        case 4:
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 8);
                            sColumn = string.Format("Undue Amount");
                            break;
                        case 5:
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 8);
                            // Day buckets start at input 8: input 8 = 30 gives "0-30 Days". Fields
                            // 6 to 9 follow as "31-60 Days" and so on, reading inputs 9 to 12, and
                            // are formatted even when those inputs are zero or negative.
                            sColumn = string.Format("0-{0} {1}", FirstVal, "Days");
                            break;
                        case 6:
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 8) + 1;
                            LastVal = FConvert.GetInputValue(objRec.Inputs, 9);
                            sColumn = string.Format("{0}-{1} {2}", FirstVal, LastVal, "Days");
                            break;
                        case 7:
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 9) + 1;
                            LastVal = FConvert.GetInputValue(objRec.Inputs, 10);
                            sColumn = string.Format("{0}-{1} {2}", FirstVal, LastVal, "Days");
                            break;
                        case 8:
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 10) + 1;
                            LastVal = FConvert.GetInputValue(objRec.Inputs, 11);
                            sColumn = string.Format("{0}-{1} {2}", FirstVal, LastVal, "Days");
                            break;
                        case 9:
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 11) + 1;
                            LastVal = FConvert.GetInputValue(objRec.Inputs, 12);
                            sColumn = string.Format("{0}-{1} {2}", FirstVal, LastVal, "Days");
                            break;
                        case 10:
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 12) + 1;
                            LastVal = FConvert.GetInputValue(objRec.Inputs, 13);
                            // Fields 10 and 11 are captioned only when both bounds are positive.
                            // If input 13 (or 14 for field 11) is zero or below, the caption
                            // passed in is kept.
                            if (FirstVal > 0 && LastVal > 0)
                                sColumn = string.Format("{0}-{1} {2}", FirstVal, LastVal, "Days");
                            break;
                        case 11:
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 13) + 1;
                            LastVal = FConvert.GetInputValue(objRec.Inputs, 14);
                            if (FirstVal > 0 && LastVal > 0)
                                sColumn = string.Format("{0}-{1} {2}", FirstVal, LastVal, "Days");
                            break;
                        case 12:
                            // The last bucket is open-ended from input 14. If that input is
                            // negative, the loop walks back from input 13 to input 8 and takes the
                            // first positive value. Example: inputs 14 = -1, 13 = -1 and 12 = 120
                            // give "> 120 Days". If none of them is positive, FirstVal ends as the
                            // value of input 8.
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 14);
                            if (FirstVal < 0)
                            {
                                for (int Col = 13; Col >= 8; Col--)
                                {
                                    FirstVal = FConvert.GetInputValue(objRec.Inputs, Col);
                                    if (FirstVal > 0) break;
                                }
                            }
                            sColumn = string.Format("> {0} {1}", FirstVal, "Days");
                            break;

                    }
                }
                else if (iFieldId >= 32 && iFieldId < 56)// for Overdue Ageing Analysis 
                {
                    // Fields 32 to 55 form three runs of eight, and iFieldId % 8 gives the bucket
                    // within a run. Fields 32, 40 and 48 all map to bucket 0 and share the caption
                    // "0-N Days" built from input 8. Fields 39, 47 and 55 map to the open-ended
                    // bucket 7.
                    switch (iFieldId % 8)
                    {
                        case 0:
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 8);
                            sColumn = string.Format("0-{0} {1}", FirstVal, "Days");
                            break;
                        case 1:
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 8) + 1;
                            LastVal = FConvert.GetInputValue(objRec.Inputs, 9);
                            sColumn = string.Format("{0}-{1} {2}", FirstVal, LastVal, "Days");
                            break;
                        case 2:
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 9) + 1;
                            LastVal = FConvert.GetInputValue(objRec.Inputs, 10);
                            sColumn = string.Format("{0}-{1} {2}", FirstVal, LastVal, "Days");
                            break;
                        case 3:
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 10) + 1;
                            LastVal = FConvert.GetInputValue(objRec.Inputs, 11);
                            sColumn = string.Format("{0}-{1} {2}", FirstVal, LastVal, "Days");
                            break;
                        case 4:
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 11) + 1;
                            LastVal = FConvert.GetInputValue(objRec.Inputs, 12);
                            sColumn = string.Format("{0}-{1} {2}", FirstVal, LastVal, "Days");
                            break;
                        case 5:
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 12) + 1;
                            LastVal = FConvert.GetInputValue(objRec.Inputs, 13);
                            // As in the per-field layout, buckets 5 and 6 need both bounds
                            // positive, while buckets 0 to 4 are always captioned.
                            if (FirstVal > 0 && LastVal > 0)
                                sColumn = string.Format("{0}-{1} {2}", FirstVal, LastVal, "Days");
                            break;
                        case 6:
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 13) + 1;
                            LastVal = FConvert.GetInputValue(objRec.Inputs, 14);
                            if (FirstVal > 0 && LastVal > 0)
                                sColumn = string.Format("{0}-{1} {2}", FirstVal, LastVal, "Days");
                            break;
                        case 7:
                            // This uses the same backward search from input 13 down to input 8 as
                            // field 12 does when input 14 is negative.
                            FirstVal = FConvert.GetInputValue(objRec.Inputs, 14);
                            if (FirstVal < 0)
                            {
                                for (int Col = 13; Col >= 8; Col--)
                                {
                                    FirstVal = FConvert.GetInputValue(objRec.Inputs, Col);
                                    if (FirstVal > 0) break;
                                }
                            }
                            sColumn = string.Format("> {0} {1}", FirstVal, "Days");
                            break;
                    }
                }
            }
            else if (iFieldId >= 32 && iFieldId < 56)// for Overdue Ageing Analysis 
            {
                // Every report other than inventory and the four vendor ids captions only fields
                // 32 to 55 and keeps the given caption for any other field. Bucket 0 runs from
                // zero to input 8, and bucket 7 marks itself open-ended by setting LastVal to -1.
                FirstVal = LastVal = -1;
                switch (iFieldId % 8)
                {
                    case 0:
                        FirstVal = 0;
                        LastVal = FConvert.GetInputValue(objRec.Inputs, 8);
                        break;
                    case 1:
                        FirstVal = FConvert.GetInputValue(objRec.Inputs, 8) + 1;
                        LastVal = FConvert.GetInputValue(objRec.Inputs, 9);
                        break;
                    case 2:
                        FirstVal = FConvert.GetInputValue(objRec.Inputs, 9) + 1;
                        LastVal = FConvert.GetInputValue(objRec.Inputs, 10);
                        break;
                    case 3:
                        FirstVal = FConvert.GetInputValue(objRec.Inputs, 10) + 1;
                        LastVal = FConvert.GetInputValue(objRec.Inputs, 11);
                        break;
                    case 4:
                        FirstVal = FConvert.GetInputValue(objRec.Inputs, 11) + 1;
                        LastVal = FConvert.GetInputValue(objRec.Inputs, 12);
                        break;
                    case 5:
                        FirstVal = FConvert.GetInputValue(objRec.Inputs, 12) + 1;
                        LastVal = FConvert.GetInputValue(objRec.Inputs, 13);
                        break;
                    case 6:
                        FirstVal = FConvert.GetInputValue(objRec.Inputs, 13) + 1;
                        LastVal = FConvert.GetInputValue(objRec.Inputs, 14);
                        break;
                    case 7:
                        FirstVal = FConvert.GetInputValue(objRec.Inputs, 14);
                        LastVal = -1;
                        break;

                }
                // A caption is built only when one bound is positive. Example: input 14 = 180 for
                // field 39 gives "> 180 Days", and inputs 8 = 30 and 9 = 60 for field 33 give
                // "31-60 Days". If input 9 is -1 instead, LastVal is -1 and field 33 gives "> 31
                // Days".
                if (FirstVal > 0 || LastVal > 0)
                {
                    if (LastVal == -1)
                    {
                        sColumn = "> " + FirstVal + " Days";
                    }
                    else
                    {
                        sColumn = FirstVal + "-" + LastVal + " Days";
                    }
                }
            }

            // Any path that matches no rule returns sColumn exactly as it was passed in.
            return sColumn;
        }

        public bool IsAgeingReport(uint iReportId, int iMonthlyAgeing)
        {
            // The id is cast straight to FocusReport, so an id that matches none of the listed
            // members falls through to false.
            FocusReport report = (FocusReport)iReportId;
            switch (report)
            {
                case FocusReport.StockAgeingAnalysis:
                case FocusReport.AgeingStockByBins:
                case FocusReport.AgeingAnalysisByBatch:
                case FocusReport.AgeingAnalysisByRMA:
                case FocusReport.AgeingStockByProductByBins:
                    return true;
                case FocusReport.VendorAgeingSummaryBillwise:
                case FocusReport.VendorAgeingDetailsBillwise:
                case FocusReport.VendorDetailAgeingByDueDate:
                case FocusReport.VendorSummaryAgeingByDueDate:
                case FocusReport.VendorOverdueAnalysis:
                case FocusReport.VendorOverdueSummary:
                case FocusReport.CustomerAgeingSummaryBillwise:
                case FocusReport.CustomerAgeingDetailsBillwise:
                case FocusReport.CustomerDetailAgeingByDueDate:
                case FocusReport.CustomerSummaryAgeingByDueDate:
                case FocusReport.CustomerOverdueAnalysis:
                case FocusReport.CustomerOverdueSummary:
                    // Customer and vendor ageing reports count only when iMonthlyAgeing is zero or
                    // negative, so any positive value such as 1 makes them false. The inventory
                    // ageing reports above return true regardless of iMonthlyAgeing.
                    return iMonthlyAgeing > 0 ? false : true;
            }
            return false;
        }
        /// <summary>
        /// Generic Method for Searching Text in control
        /// </summary>
        /// <param name="arrAllData">Object Array:Data of Control(source of Control)</param>
        /// <param name="strSearchText">Search Keyword</param>
        /// <returns>Array of Index of Rows of Control matches with the serach keyword</returns>
        public int[] SearchInGrid(object[] arrAllData, string strSearchText)
        {
            int lCount = 0;
            List<int> lIndexs = new List<int>();
            // A null or empty data array yields an empty result array, not null.
            if (arrAllData != null && arrAllData.Length > 0)
            {

                // A null or empty search text matches every row, so all indexes from 0 to Length-1
                // are returned in order.
                if (string.IsNullOrEmpty(strSearchText))
                {
                    for (lCount = 0; lCount < arrAllData.Length; lCount++)
                    {
                        lIndexs.Add(lCount);
                    }
                }
                else
                {
                    for (lCount = 0; lCount < arrAllData.Length; lCount++)
                    {
                        // Each row must be an object[] of cell values, because as gives null for
                        // any other type and Where then throws on it.
                        object[] arrValues = arrAllData[lCount] as object[];
                        // A row matches through a case-insensitive substring test on each cell's
                        // string form, using the current culture's lower-casing. Convert.ToString
                        // turns a null cell into an empty string. Example: the search "ab" matches
                        // a row holding "XAB" and 5.
                        int iTemp = arrValues.Where(p => Convert.ToString(p).ToLower().Contains(strSearchText.ToLower())).Count();
                        if (iTemp > 0)
                        {
                            lIndexs.Add(lCount);
                        }
                    }
                }
            }
            // Indexes come out in ascending order because the rows are scanned in order.
            return lIndexs.ToArray();
        }

    }
}
