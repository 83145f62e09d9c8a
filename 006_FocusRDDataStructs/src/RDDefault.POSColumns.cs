/*
 * Builds the column list for a point-of-sale report, picked by the numeric report id, giving each
 * column an id, a header text and a data type in the order the columns should appear. Every result
 * starts with the same numeric header-id column, and a switch on the report id then appends that
 * report's own columns; an id with no case gets only that first column. Most layouts are fixed
 * lists. The hourly and daily layouts are generated by loops, and several summary layouts grow by
 * one or more columns per IdNamePair passed in objInputValue. The year-comparison and
 * outlet-performance layouts put the current clock year into their headers, and only the
 * year-comparison ones read the company id, through FConvert.GetYearId.
 */
using System;
using System.Collections.Generic;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    public partial class RDDefault
    {
        /// <summary>
        /// Each call returns a new array and keeps nothing between calls, since all working state
        /// is local. objInputValue is read only by the amount-wise, quantity-wise, qty-and-amt-wise
        /// and compare-to-last-year cases, which expect an IdNamePair array; every other case
        /// ignores it, and iCompanyId is read only by the compare-to-last-year cases.
        /// </summary>
        public ReportColumn[] GetPOSReportColumns(UInt32 iReportId, object objInputValue, Int32 iCompanyId)
        {
            // i and j are shared by every case: i drives the loops and j holds the next column id
            // to hand out. Each case that uses j sets it before its first use, so no value carries
            // over from one case to another within a call.
            Int32 i = 0, j = 0;
            List<ReportColumn> cols = null;
            // Set only by the cases that add columns per IdNamePair; it stays null in all other
            // cases.
            IdNamePair[] pairs = null;
            // The list is local and starts empty on each call, so columns from one call never
            // appear in another.
            cols = new List<ReportColumn>();
            // Added before the switch, so every result, even for an id that matches no case,
            // starts with this id-0 column; no case below reuses id 0. Several later columns pass
            // the same fourth argument true.
            cols.Add(new ReportColumn(0, "iHeaderId", MasterDataType.Numeric, true)); //this column should not be visible
            // The unsigned report id is cast straight to FocusReport; a value that matches none of
            // the cases skips the switch and the method returns only the header-id column.
            switch ((FocusReport)iReportId)
            {
                // Fast and slow moving items share one two-column layout; nothing in this method
                // tells them apart.
                case FocusReport.FastMovingItems:
                case FocusReport.SlowMovingItems:
                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Item", MasterDataType.String), 
                                                        new ReportColumn(2, "Quantity", MasterDataType.Decimal),
                                                    }
                    );
                    break;

                // Starts with the same Item and Quantity pair as the moving-items layout, then
                // adds Item Set and the hidden master-id column.
                case FocusReport.SummarySalesByProduct:
                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Item", MasterDataType.String), 
                                                        new ReportColumn(2, "Quantity", MasterDataType.Decimal),
                                                    }
                    );
                    cols.Add(new ReportColumn(3, "Item Set", MasterDataType.String));
                    // This -5 iMasterId column, flagged with true, recurs in many layouts below
                    // and is placed last wherever it appears.
                    cols.Add(new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true));

                    break;


                // Hourly layout: three fixed columns, then a transaction and an amount column per
                // hour, built in two loops so that hours 7 to 23 come before hours 0 to 6 in the
                // returned array.
                case FocusReport.HourlySalesByOutlet:
                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Location", MasterDataType.String), 
                                                        new ReportColumn(2, "Total Transaction", MasterDataType.Numeric),
                                                        new ReportColumn(3, "Total Amount", MasterDataType.Decimal)
                                                    }
                    );

                    // Hour columns take ids right after Total Amount, which has id 3.
                    j = 4;
                    // Runs over hours 7 through 23, 17 hours, adding two columns each: hour 7 gets
                    // ids 4 and 5, hour 8 gets 6 and 7, and hour 23 ends on 36 and 37, leaving j
                    // at 38.
                    for (i = 7; i < 24; i++)
                    {
                        // The header is the bare hour number with a suffix, such as 7-Transaction
                        // here and 7-Amount on the amount column.
                        cols.Add(new ReportColumn(j, string.Format("{0}-Transaction", i), MasterDataType.Numeric));
                        j++;
                        cols.Add(new ReportColumn(j, string.Format("{0}-Amount", i), MasterDataType.Decimal));
                        j++;
                    }

                    // j moves from 38 to 40 before the early hours, so no column in this layout
                    // takes id 38 or 39.
                    j = 40;

                    // Hours 0 through 6 take ids 40 to 53: hour 0 gets 40 and 41 and hour 6 gets
                    // 52 and 53. They are appended after hour 23, so in the array they follow the
                    // later hours even though their hour numbers are smaller.
                    for (i = 0; i < 7; i++)
                    {
                        cols.Add(new ReportColumn(j, string.Format("{0}-Transaction", i), MasterDataType.Numeric));
                        j++;
                        cols.Add(new ReportColumn(j, string.Format("{0}-Amount", i), MasterDataType.Decimal));
                        j++;
                    }

                    break;
                      

                    

                // Monthly layout is a fixed list: the three totals, then a Tran and an Amount
                // column for each month from January to December, ids 4 to 27, with the even id on
                // the transaction count and the odd id on the amount.
                case FocusReport.MonthlySalesByOutlet:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Location", MasterDataType.String), 
                                                        new ReportColumn(2, "Total Transaction", MasterDataType.Numeric),
                                                        new ReportColumn(3, "Total Amount", MasterDataType.Decimal),
                                                        new ReportColumn(4, "January Tran", MasterDataType.Numeric), 
                                                        new ReportColumn(5, "January Amount", MasterDataType.Decimal),
                                                        new ReportColumn(6, "February Tran", MasterDataType.Numeric),
                                                        new ReportColumn(7, "February Amount", MasterDataType.Decimal), 
                                                        new ReportColumn(8, "March Tran", MasterDataType.Numeric),
                                                        new ReportColumn(9, "March Amount", MasterDataType.Decimal),
                                                        new ReportColumn(10, "April Tran", MasterDataType.Numeric), 
                                                        new ReportColumn(11, "April Amount", MasterDataType.Decimal),
                                                        new ReportColumn(12, "May Tran", MasterDataType.Numeric),
                                                        new ReportColumn(13, "May Amount", MasterDataType.Decimal), 
                                                        new ReportColumn(14, "June Tran", MasterDataType.Numeric),
                                                        new ReportColumn(15, "June Amount", MasterDataType.Decimal),
                                                        new ReportColumn(16, "July Tran", MasterDataType.Numeric), 
                                                        new ReportColumn(17, "July Amount", MasterDataType.Decimal),
                                                        new ReportColumn(18, "August Tran", MasterDataType.Numeric),
                                                        new ReportColumn(19, "August Amount", MasterDataType.Decimal), 
                                                        new ReportColumn(20, "September Tran", MasterDataType.Numeric),
                                                        new ReportColumn(21, "September Amount", MasterDataType.Decimal),
                                                        new ReportColumn(22, "October Tran", MasterDataType.Numeric), 
                                                        new ReportColumn(23, "October Amount", MasterDataType.Decimal),
                                                        new ReportColumn(24, "November Tran", MasterDataType.Numeric),
                                                        new ReportColumn(25, "November Amount", MasterDataType.Decimal), 
                                                        new ReportColumn(26, "December Tran", MasterDataType.Numeric),
                                                        new ReportColumn(27, "December Amount", MasterDataType.Decimal)
                                                    }
                        
                    );

                        break;

                    // Quarterly layout follows the monthly scheme with four Tran and Amount pairs,
                    // ids 4 to 11.
                    case FocusReport.QuarterlySalesByOutlet:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Location", MasterDataType.String), 
                                                        new ReportColumn(2, "Total Transaction", MasterDataType.Numeric),
                                                        new ReportColumn(3, "Total Amount", MasterDataType.Decimal),
                                                        new ReportColumn(4, "Ist Quarter Tran", MasterDataType.Numeric), 
                                                        new ReportColumn(5, "Ist Quarter Amount", MasterDataType.Decimal),
                                                        new ReportColumn(6, "2nd Quarter Tran", MasterDataType.Numeric),
                                                        new ReportColumn(7, "2nd Quarter Amount", MasterDataType.Decimal), 
                                                        new ReportColumn(8, "3rd Quarter Tran", MasterDataType.Numeric),
                                                        new ReportColumn(9, "3rd Quarter Amount", MasterDataType.Decimal),
                                                        new ReportColumn(10, "4th Quarter Tran", MasterDataType.Numeric), 
                                                        new ReportColumn(11, "4th Quarter Amount", MasterDataType.Decimal),
                                                    }
                        
                    );

                    break;

                    // Daily layout: the fixed Location and total columns, then one pair per day
                    // number from 1 to 31, always all 31 whatever month is reported.
                    case FocusReport.DailySalesByOutlet:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Location", MasterDataType.String), 
                                                        new ReportColumn(2, "Total Transaction", MasterDataType.Numeric),
                                                        new ReportColumn(3, "Total Amount", MasterDataType.Decimal)
                                                    }
                    );

                    // Day columns take ids right after Total Amount, id 3.
                    j = 4;

                    // Day 1 gets ids 4 and 5, day 2 gets 6 and 7, and day 31 ends on 64 and 65, so
                    // this loop adds 62 columns.
                    for (i = 1; i <= 31; i++ )
                    {
                        cols.Add(new ReportColumn(j, string.Format("{0}-Transaction", i), MasterDataType.Numeric));
                        j++;
                        // The amount header here uses the short suffix, such as 1-Amt, while the
                        // hourly layout uses -Amount.
                        cols.Add(new ReportColumn(j, string.Format("{0}-Amt", i), MasterDataType.Decimal));
                        j++;
                    }

                    break;


                    // Date is first in the array though its id is VTFIELDID 2 and Total Amount has
                    // id 1; the array keeps the order of adding, not the order of ids.
                    case FocusReport.SummarySalesByDate:

                    // The Date id is passed as a VTFIELDID instead of a plain integer, the form
                    // used for the date, voucher, order-number and time columns in many layouts
                    // below.
                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn(1, "Total Amount", MasterDataType.Decimal),
                                                    }
                        
                    );

                    break;

                    // Outlet-wise, counter-wise and product-wise retail sales are separate cases;
                    // outlet-wise and counter-wise build the same columns, while product-wise
                    // drops Item and moves Quantity, Rate and Gross to ids 4, 5 and 6.
                    case FocusReport.RetailSalesOutletWise:

                    // Date and Voucher No take VTFIELDID 2 and 1, so the plain integer ids begin
                    // at 3 with Customer.
                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn((VTFIELDID)1, "Voucher No", MasterDataType.String),
                                                        new ReportColumn(3, "Customer", MasterDataType.String), 
                                                        new ReportColumn(4, "Item", MasterDataType.String),
                                                        new ReportColumn(5, "Quantity", MasterDataType.Decimal),
                                                        new ReportColumn(6, "Rate", MasterDataType.Decimal), 
                                                        new ReportColumn(7, "Gross", MasterDataType.Decimal),
                                                        new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true)
                                                    }
                        
                    );

                    break;

                     // Counter-wise: the same eight columns, ids and flags as the outlet-wise case
                     // above.
                     case FocusReport.RetailSalesCounterWise:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn((VTFIELDID)1, "Voucher No", MasterDataType.String),
                                                        new ReportColumn(3, "Customer", MasterDataType.String), 
                                                        new ReportColumn(4, "Item", MasterDataType.String),
                                                        new ReportColumn(5, "Quantity", MasterDataType.Decimal),
                                                        new ReportColumn(6, "Rate", MasterDataType.Decimal), 
                                                        new ReportColumn(7, "Gross", MasterDataType.Decimal),
                                                        new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true)
                                                    }
                        
                    );

                     break;


                     // Product-wise has no Item column, so its last visible id is 6 instead of 7.
                     case FocusReport.RetailSalesProductWise:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn((VTFIELDID)1, "Voucher No", MasterDataType.String),
                                                        new ReportColumn(3, "Customer", MasterDataType.String), 
                                                        new ReportColumn(4, "Quantity", MasterDataType.Decimal),
                                                        new ReportColumn(5, "Rate", MasterDataType.Decimal), 
                                                        new ReportColumn(6, "Gross", MasterDataType.Decimal),
                                                        new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true)
                                                    }
                        
                    );

                     break;

                // Three reports share this layout: the seven retail-sale columns plus SchemeName
                // and SchemeDiscount, with no master-id column.
                case FocusReport.RetailSalesAnalysis:
                case FocusReport.RetailSalesTransactionAnalysis:
                case FocusReport.SalesInfoByMembers:
                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn((VTFIELDID)1, "Voucher No", MasterDataType.String),
                                                        new ReportColumn(3, "Customer", MasterDataType.String), 
                                                        new ReportColumn(4, "Item", MasterDataType.String),
                                                        new ReportColumn(5, "Quantity", MasterDataType.Decimal),
                                                        new ReportColumn(6, "Rate", MasterDataType.Decimal), 
                                                        new ReportColumn(7, "Gross", MasterDataType.Decimal),
                                                        new ReportColumn(8, "SchemeName", MasterDataType.String),
                                                        new ReportColumn(9, "SchemeDiscount", MasterDataType.Decimal)
                                                    }
                        
                    );

                    break;

                // Non-moving items use the seven retail-sale columns alone, with neither scheme
                // columns nor a master-id column.
                case FocusReport.NonMovingItems:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn((VTFIELDID)1, "Voucher No", MasterDataType.String),
                                                        new ReportColumn(3, "Customer", MasterDataType.String), 
                                                        new ReportColumn(4, "Item", MasterDataType.String),
                                                        new ReportColumn(5, "Quantity", MasterDataType.Decimal),
                                                        new ReportColumn(6, "Rate", MasterDataType.Decimal),
                                                        new ReportColumn(7, "Gross", MasterDataType.Decimal),
                                                    }
                        
                    );

                    break;

                // Outlet-wise variant of the layout above: it adds an Outlet column flagged with
                // true, using the positive id 8, before the -5 iMasterId column.
                case FocusReport.NonMovingItemsOutletWise:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn((VTFIELDID)1, "Voucher No", MasterDataType.String),
                                                        new ReportColumn(3, "Customer", MasterDataType.String), 
                                                        new ReportColumn(4, "Item", MasterDataType.String),
                                                        new ReportColumn(5, "Quantity", MasterDataType.Decimal),
                                                        new ReportColumn(6, "Rate", MasterDataType.Decimal),
                                                        new ReportColumn(7, "Gross", MasterDataType.Decimal),
                                                        new ReportColumn(8, "Outlet", MasterDataType.String, true),
                                                        new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true)
                                                    }
                        
                    );

                    break;

                // Preorder payment collection and summary sales by outlet share this two-column
                // Outlet and Amount layout.
                case FocusReport.PreorderPaymentCollection:
                case FocusReport.SummarySalesByOutlet:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Outlet", MasterDataType.String), 
                                                        new ReportColumn(2, "Amount", MasterDataType.Decimal)
                                                    }
                        
                    );

                    break;

                // Amount-wise summary: Item and Total Amount, then one amount column per
                // IdNamePair from objInputValue, then iMasterId.
                case FocusReport.SummarySalesByAmountWise:
                    // A direct cast: if objInputValue is not an IdNamePair array it throws
                    // InvalidCastException, and if it is null the cast succeeds but pairs.Length
                    // below throws NullReferenceException.
                    pairs = (IdNamePair[])objInputValue;
                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Item", MasterDataType.String),
                                                        new ReportColumn(2, "Total Amount", MasterDataType.Decimal), 
                                                    }
                        
                    );
                    // Per-pair ids follow Total Amount, id 2.
                    j = 3;
                    // Each pair adds one column named from its Tag: with tags A and B the columns
                    // are A-Amount with id 3 and B-Amount with id 4. An empty array adds nothing,
                    // leaving Item, Total Amount and iMasterId.
                    for (i = 0; i < pairs.Length; i++)
                    {
                        // Only Tag is read from each pair; if Tag is null the concatenation treats
                        // it as empty and the header is just -Amount.
                        cols.Add(new ReportColumn(j, pairs[i].Tag + "-Amount", MasterDataType.Decimal));
                        j++; //The ReportColumn construct accepts iReportColumnId so each column should have unique id.
                    }
                    // iMasterId keeps -5 instead of taking the next j, so the per-pair ids run
                    // unbroken from 3.
                    cols.Add(new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true));
                    break;

                // Quantity-wise summary follows the amount-wise case with -Quantity headers, and
                // it also adds an Item Set column after the pair columns.
                case FocusReport.SummarySalesByQuantityWise:
                    // The same cast rules as the amount-wise case apply: a wrong type throws on
                    // the cast, and null throws at pairs.Length.
                    pairs = (IdNamePair[])objInputValue;
                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Item", MasterDataType.String),
                                                        new ReportColumn(2, "Total Quantity", MasterDataType.Decimal), 
                                                    }
                        
                    );
                    // Per-pair ids follow Total Quantity, id 2.
                    j = 3;
                    // With two pairs their columns take ids 3 and 4, and j ends at 5.
                    for (i = 0; i < pairs.Length; i++)
                    {
                        cols.Add(new ReportColumn(j, pairs[i].Tag + "-Quantity", MasterDataType.Decimal));
                        j++; //The ReportColumn construct accepts iReportColumnId so each column should have unique id.
                    }
                    // Item Set takes whatever id j has reached, so its id moves with the number of
                    // pairs: 5 for two pairs, 3 for an empty array.
                    cols.Add(new ReportColumn(j, "Item Set", MasterDataType.String));
                    cols.Add(new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true));
                    break;

                // Quantity-and-amount summary: three fixed columns, then a Quantity and an Amount
                // column per pair, then Item Set and iMasterId.
                case FocusReport.SummarySalesByQtyAndAmtWise:
                    // The same cast rules as the other per-pair cases apply to objInputValue here.
                    pairs = (IdNamePair[])objInputValue;
                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Item", MasterDataType.String),
                                                        new ReportColumn(2, "Total Quantity", MasterDataType.Decimal), 
                                                        new ReportColumn(3, "Total Amount", MasterDataType.Decimal), 
                                                    }
                        
                    );
                    // Per-pair ids follow Total Amount, id 3.
                    j = 4;
                    // Two columns per pair: with tags A and B they are A-Quantity 4, A-Amount 5,
                    // B-Quantity 6 and B-Amount 7, and Item Set then takes 8; with an empty array
                    // Item Set takes 4.
                    for (i = 0; i < pairs.Length; i++)
                    {
                        cols.Add(new ReportColumn(j, pairs[i].Tag + "-Quantity", MasterDataType.Decimal));
                        j++; //The ReportColumn construct accepts iReportColumnId so each column should have unique id.
                        cols.Add(new ReportColumn(j, pairs[i].Tag + "-Amount", MasterDataType.Decimal));
                        j++;
                    }
                    cols.Add(new ReportColumn(j, "Item Set", MasterDataType.String));
                    cols.Add(new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true));
                    break;

                // Member frequency has two visible columns, Frequency as a Numeric and Total
                // Purchase as a Decimal, and no master-id column.
                case FocusReport.MemberFrequency:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Frequency", MasterDataType.Numeric), 
                                                        new ReportColumn(1, "Total Purchase", MasterDataType.Decimal), 
                                                    }
                        
                    );

                    break;

                // Preorder quantity-wise summary: Date by VTFIELDID 2 and a single Quantity column
                // with id 1.
                case FocusReport.PreorderSalesSummaryQtyWise:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn(1, "Quantity", MasterDataType.Decimal), 
                                                    }
                        
                    );

                    break;

                    // Amount-wise counterpart of the case above, with Amount in place of Quantity.
                    case FocusReport.PreorderSalesSummaryAmounttWise:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn(1, "Amount", MasterDataType.Decimal), 
                                                    }
                        
                    );

                    break;

                    // Payment-mode breakdown: Payment Type, Amount and the -5 iMasterId column.
                    case FocusReport.PreorderPaymentCollectionByPaymentMode:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Payment Type", MasterDataType.String), 
                                                        new ReportColumn(2, "Amount", MasterDataType.Decimal),
                                                        new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true)
                                                    }
                        
                    );

                    break;

                    // Payment-number detail: six visible columns with plain ids 1 to 6. Payment
                    // Date here takes a plain integer id, not a VTFIELDID like the Date columns
                    // elsewhere.
                    case FocusReport.PreorderPaymentCollectionByPaymentNo:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Payment No", MasterDataType.String), 
                                                        new ReportColumn(2, "Payment Date", MasterDataType.DateTime),
                                                        new ReportColumn(3, "Payment Type", MasterDataType.String),
                                                        new ReportColumn(4, "Order No", MasterDataType.String), 
                                                        new ReportColumn(5, "Tax Amount", MasterDataType.Decimal),
                                                        new ReportColumn(6, "Amount", MasterDataType.Decimal), 
                                                        new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true)
                                                    }
                        
                    );

                    break;

                    // Refund layout: Date and Voucher by VTFIELDID, then Account, Amount and Order
                    // No with ids 3 to 5, and no master-id column.
                    case FocusReport.PreorderRefundOrder:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn((VTFIELDID)1, "Voucher", MasterDataType.String),
                                                        new ReportColumn(3, "Account", MasterDataType.String),
                                                        new ReportColumn(4, "Amount", MasterDataType.Decimal),
                                                        new ReportColumn(5, "Order No", MasterDataType.String)
                                                    }
                        
                    );

                    break;

                    // Same shape as the refund layout, with Outlet in place of Order No.
                    case FocusReport.PreorderSalesDetailReports:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn((VTFIELDID)1, "Voucher", MasterDataType.String),
                                                        new ReportColumn(3, "Account", MasterDataType.String),
                                                        new ReportColumn(4, "Amount", MasterDataType.Decimal),
                                                        new ReportColumn(5, "Outlet", MasterDataType.String),
                                                    }
                        
                    );

                    break;

                // Like the detail layout above, except that the VTFIELDID 1 column is headed Order
                // No, Customer replaces Account, and a -5 iMasterId column is appended.
                case FocusReport.PreorderSalesDetailByOrder:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn((VTFIELDID)1, "Order No", MasterDataType.String),
                                                        new ReportColumn(3, "Customer", MasterDataType.String),
                                                        new ReportColumn(4, "Amount", MasterDataType.Decimal),
                                                        new ReportColumn(5, "Outlet", MasterDataType.String),
                                                        new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true)
                                                    }
                        
                    );

                    break;

                    // Cash collections: Date by VTFIELDID 2 and Time by VTFIELDID 80 with the Time
                    // data type, then five plain columns with ids 3 to 7.
                    case FocusReport.CashCollections:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn((VTFIELDID)80, "Time", MasterDataType.Time),
                                                        new ReportColumn(3, "Outlet", MasterDataType.String),
                                                        new ReportColumn(4, "User", MasterDataType.String),
                                                        new ReportColumn(5, "Amount", MasterDataType.Decimal),
                                                        new ReportColumn(6, "Status", MasterDataType.String),
                                                        new ReportColumn(7, "Remarks", MasterDataType.String)
                                                    }
                        
                    );

                    break;

                // Cash discrepancy uses plain integer ids throughout, even for Date and Time. Here
                // -5 goes to an Outlet column flagged with true and iMasterId takes the positive
                // id 8, the reverse of the layouts where iMasterId is the -5 column.
                case FocusReport.CashDescrepancy:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Counter", MasterDataType.String),
                                                        new ReportColumn(2, "User", MasterDataType.String), 
                                                        new ReportColumn(3, "Date", MasterDataType.DateTime),
                                                        new ReportColumn(4, "Time", MasterDataType.Time),
                                                        new ReportColumn(5, "Counter Status", MasterDataType.String),
                                                        new ReportColumn(6, "Amount Diff", MasterDataType.Decimal), 
                                                        new ReportColumn(-5, "Outlet", MasterDataType.String, true),
                                                        new ReportColumn(8, "iMasterId", MasterDataType.Numeric, true)
                                                    }
                        
                    );

                    break;

                // Stock status by outlet: Date and Voucher by VTFIELDID, received and issued
                // quantity and rate with ids 3 to 6, Balance Quantity with id -4, sOutlet flagged
                // with true at -5, and iMasterId flagged with true at 9.
                case FocusReport.StockStatusByoutlet:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn((VTFIELDID)1, "Voucher", MasterDataType.String),
                                                        new ReportColumn(3, "Received Quantity", MasterDataType.Decimal),
                                                        new ReportColumn(4, "Received Rate", MasterDataType.Decimal),
                                                        new ReportColumn(5, "Issued Quantity", MasterDataType.Decimal),
                                                        new ReportColumn(6, "Issued Rate", MasterDataType.Decimal), 
                                                        new ReportColumn(-4, "Balance Quantity", MasterDataType.Decimal),
                                                        new ReportColumn(-5, "sOutlet", MasterDataType.String, true),
                                                        new ReportColumn(9, "iMasterId", MasterDataType.Numeric, true)
                                                    }
                        
                    );

                    break;

                // Stock in and out: Opening Balance takes id 1 and is typed String while the
                // quantity and value columns are Decimal. Balance Quantity again uses -4, Outlet
                // -5 and iMasterId 8.
                case FocusReport.StockInAndOut:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn(1, "Opening Balance", MasterDataType.String),
                                                        new ReportColumn(3, "Received Quantity", MasterDataType.Decimal),
                                                        new ReportColumn(4, "Issued Quantity", MasterDataType.Decimal),
                                                        new ReportColumn(-4, "Balance Quantity", MasterDataType.Decimal),
                                                        new ReportColumn(6, "Value", MasterDataType.Decimal), 
                                                        new ReportColumn(-5, "Outlet", MasterDataType.String, true),
                                                        new ReportColumn(8, "iMasterId", MasterDataType.Numeric, true)
                                                    }
                        
                    );

                    break;

                // Outlet status: Outlet and Counter, then start and end each split into a DateTime
                // column and a Time column, then Status, with ids 1 to 7 and no column flagged
                // with true.
                case FocusReport.OutletStatus:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Outlet", MasterDataType.String),
                                                        new ReportColumn(2, "Counter", MasterDataType.String),
                                                        new ReportColumn(3, "Start Date", MasterDataType.DateTime),
                                                        new ReportColumn(4, "Start Time", MasterDataType.Time),
                                                        new ReportColumn(5, "End Date", MasterDataType.DateTime),
                                                        new ReportColumn(6, "End Time", MasterDataType.Time), 
                                                        new ReportColumn(7, "Status", MasterDataType.String)
                                                    }
                        
                    );

                    break;

                // Walk-in against preorder by date: Date, Total Amount with id 1, the two split
                // amounts with ids 3 and 4, and iMasterId.
                case FocusReport.WalkinPreorderSalesWise:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn(1, "Total Amount", MasterDataType.Decimal),
                                                        new ReportColumn(3, "Walk in Amount", MasterDataType.Decimal),
                                                        new ReportColumn(4, "Preorder Amount", MasterDataType.Decimal),
                                                        new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true)
                                                    }
                        
                    );

                    break;

                // Payment-mode summary: one label column and three Decimal amounts, with iMasterId
                // last.
                case FocusReport.PaymentModeWiseSalesSummary:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Payment mode", MasterDataType.String), 
                                                        new ReportColumn(2, "walk-in Amount", MasterDataType.Decimal),
                                                        new ReportColumn(3, "Preorder Amount", MasterDataType.Decimal),
                                                        new ReportColumn(4, "Redeem Point", MasterDataType.Decimal),
                                                        new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true)
                                                    }
                        
                    );

                    break;

                // Payment-wise sales: Date, Total Amount, then ids 3 to 30 with one Decimal column
                // per payment or charge heading, most of them present twice, plain and with a P_
                // prefix, and iMasterId last.
                case FocusReport.PaymentWiseSales:
                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn(1, "Total Amount", MasterDataType.Decimal),
                                                        new ReportColumn(3, "Cash Amount", MasterDataType.Decimal),
                                                        new ReportColumn(4, "P_Cash Amount", MasterDataType.Decimal),
                                                        new ReportColumn(5, "Credit Card Amount", MasterDataType.Decimal),
                                                        new ReportColumn(6, "P_Credit Card Amount", MasterDataType.Decimal),
                                                        new ReportColumn(7, "Debit Card Amount", MasterDataType.Decimal),
                                                        new ReportColumn(8, "P_Debit Card Amount", MasterDataType.Decimal),
                                                        new ReportColumn(9, "Cheque Amount", MasterDataType.Decimal),
                                                        new ReportColumn(10, "P_Cheque Amount", MasterDataType.Decimal),
                                                        new ReportColumn(11, "P_Coupon Amount", MasterDataType.Decimal),
                                                        new ReportColumn(12, "Credit Notes", MasterDataType.Decimal),
                                                        new ReportColumn(13, "P_Credit Notes", MasterDataType.Decimal),
                                                        new ReportColumn(14, "P_Discount Coupon", MasterDataType.Decimal),
                                                        new ReportColumn(15, "Credit sale", MasterDataType.Decimal),
                                                        new ReportColumn(16, "P_Credit sale", MasterDataType.Decimal),
                                                        new ReportColumn(17, "Credit card charges", MasterDataType.Decimal),
                                                        new ReportColumn(18, "P_Credit card charges", MasterDataType.Decimal),
                                                        new ReportColumn(19, "Debit card charges", MasterDataType.Decimal),
                                                        new ReportColumn(20, "P_Debit card charges", MasterDataType.Decimal),
                                                        new ReportColumn(21, "Gift voucher external", MasterDataType.Decimal),
                                                        new ReportColumn(22, "Discount voucher external", MasterDataType.Decimal),
                                                        new ReportColumn(23, "Gift voucher internal", MasterDataType.Decimal),
                                                        new ReportColumn(24, "Discount voucher internal", MasterDataType.Decimal),
                                                        new ReportColumn(25, "Points Redemption", MasterDataType.Decimal),
                                                        new ReportColumn(26, "P_Points Redemption", MasterDataType.Decimal),
                                                        new ReportColumn(27, "EPayment Type", MasterDataType.Decimal),
                                                        new ReportColumn(28, "P_EPayment Type", MasterDataType.Decimal),
                                                        new ReportColumn(29, "EPayment charges", MasterDataType.Decimal),
                                                        new ReportColumn(30, "P_EPayment charges", MasterDataType.Decimal),
                                                        new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true)
                                                    }
                        
                    );

                    break;

                // Outlet-wise fast and slow moving items: the Item and Quantity pair plus
                // iMasterId.
                case FocusReport.FastMovingItemsOutletWise:
                case FocusReport.SlowMovingItemsOutletWise:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Item", MasterDataType.String), 
                                                        new ReportColumn(2, "Quantity", MasterDataType.Decimal),
                                                        new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true)
                                                    }
                        
                    );

                    break;


                // End-of-day summary: Location comes first and Date by VTFIELDID 2 second, then 19
                // plain columns with ids 3 to 21, then iMasterId.
                case FocusReport.EODSummary:
                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Location", MasterDataType.String), 
                                                        new ReportColumn((VTFIELDID)2, "Date", MasterDataType.DateTime), 
                                                        new ReportColumn(3, "Opening balance", MasterDataType.Decimal),
                                                        new ReportColumn(4, "Type", MasterDataType.String),
                                                        new ReportColumn(5, "Sales value", MasterDataType.Decimal),
                                                        new ReportColumn(6, "Closing balance", MasterDataType.Decimal),
                                                        new ReportColumn(7, "Cash in drawer", MasterDataType.Decimal),
                                                        new ReportColumn(8, "Difference Amount", MasterDataType.Decimal), 
                                                        new ReportColumn(9, "Cash-in", MasterDataType.Decimal),
                                                        new ReportColumn(10, "Cash-out", MasterDataType.Decimal),
                                                        new ReportColumn(11, "Cash collection", MasterDataType.Decimal),
                                                        new ReportColumn(12, "Card sales", MasterDataType.Decimal),
                                                        new ReportColumn(13, "Cash sales return", MasterDataType.Decimal),
                                                        new ReportColumn(14, "Round off amount", MasterDataType.Decimal),
                                                        new ReportColumn(15, "Cash sales", MasterDataType.Decimal),
                                                        new ReportColumn(16, "Total sales count", MasterDataType.Decimal),
                                                        new ReportColumn(17, "DayIn Date", MasterDataType.DateTime),
                                                        new ReportColumn(18, "DayIn Time", MasterDataType.Time),
                                                        new ReportColumn(19, "DayEnd Date", MasterDataType.DateTime),
                                                        new ReportColumn(20, "DayEnd Time", MasterDataType.Time),
                                                        new ReportColumn(21, "Credit sales", MasterDataType.Decimal),
                                                        new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true)
                                                    }
                        
                    );

                    break;
                    
                // Best outlet performance: the two middle headers are the previous and the current
                // year numbers read from the local clock at call time, so the same report id
                // yields different header text once the year changes.
                case FocusReport.BestOutletPerformance:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Outlet", MasterDataType.String), 
                                                        new ReportColumn(2, string.Format("{0}", DateTime.Now.Year - 1), MasterDataType.Decimal), 
                                                        new ReportColumn(3, string.Format("{0}", DateTime.Now.Year), MasterDataType.Decimal),                                                    
                                                        new ReportColumn(4, "Surplus", MasterDataType.Decimal)
                                                    }
                        
                    );
                    
                    break;

                // Worst outlet performance builds the same columns as the best case, with Deficit
                // in place of Surplus.
                case FocusReport.WorstOutletPerformance:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Outlet", MasterDataType.String), 
                                                        new ReportColumn(2, string.Format("{0}", DateTime.Now.Year-1), MasterDataType.Decimal), 
                                                        new ReportColumn(3, string.Format("{0}", DateTime.Now.Year), MasterDataType.Decimal), 
                                                        new ReportColumn(4, "Deficit", MasterDataType.Decimal)
                                                    }
                        
                    );

                    break;

                    // The quantity and amount comparisons share this layout. Headers use the
                    // current clock year, and the previous-year columns are added only when
                    // FConvert.GetYearId returns more than zero for iCompanyId.
                    case FocusReport.SalesInfoByQtyCompareToLastYear:
                    case FocusReport.SalesInfoByAmtCompareToLastYear:
                    // Same cast rules as the per-pair summaries; here a null objInputValue throws
                    // only at pairs.Length, after the total columns have been added to the local
                    // list.
                    pairs = (IdNamePair[])objInputValue;
                    cols.Add(new ReportColumn(1, "Item", MasterDataType.String));
                    // Total for the current year, headed Total- followed by the year number.
                    cols.Add(new ReportColumn(2, string.Format("Total-{0}", DateTime.Now.Year), MasterDataType.Decimal));
                    // j starts at 3 and moves only when a column is added, so the ids stay
                    // unbroken whether or not the previous-year columns appear.
                    j = 3;
                    // When the check passes, the previous-year total and Total +/- take ids 3 and
                    // 4 and the pairs start at 5; otherwise the pairs start at 3.
                    if (FConvert.GetYearId(iCompanyId) > 0)
                    {
                        cols.Add(new ReportColumn(j, string.Format("Total-{0}", DateTime.Now.Year - 1), MasterDataType.Decimal));
                        j++;
                        cols.Add(new ReportColumn(j, "Total +/-", MasterDataType.Decimal));
                        j++;
                    }
                    // Worked ids for two pairs: with the check passing each pair takes three ids,
                    // 5 to 7 and 8 to 10; without it each takes one, 3 and 4. An empty array adds
                    // nothing here.
                    for (i = 0; i < pairs.Length; i++)
                    {
                        // The current-year header joins the tag and the year with a hyphen.
                        cols.Add(new ReportColumn(j, string.Format("{0}-{1}" , pairs[i].Tag , DateTime.Now.Year), MasterDataType.Decimal));
                        j++;
                        // GetYearId is called again here for each pair, on top of the call before
                        // the loop.
                        if (FConvert.GetYearId(iCompanyId) > 0)
                        {
                            cols.Add(new ReportColumn(j, string.Format("{0}-{1}" , pairs[i].Tag , DateTime.Now.Year - 1), MasterDataType.Decimal));
                            j++;
                            // The +/- header carries only the tag, with no year.
                            cols.Add(new ReportColumn(j, string.Format("{0} +/-", pairs[i].Tag), MasterDataType.Decimal));
                            j++;
                        }
                    }
                    break;
                    

                // Combined comparison: current-year quantity and amount totals, optional
                // previous-year totals, then per pair the current quantity and amount, and, when
                // the year check passes, the previous quantity and amount and two +/- columns.
                case FocusReport.SalesInfoByQtyAndAmtCompareToLastYear:
                    // Same cast rules for objInputValue as the comparison case above.
                    pairs = (IdNamePair[])objInputValue;
                    cols.Add(new ReportColumn(1, "Item", MasterDataType.String));
                    // Current-year totals use a hyphen before the year in the header.
                    cols.Add(new ReportColumn(2, string.Format("Total Qty-{0}", DateTime.Now.Year), MasterDataType.Decimal));
                    cols.Add(new ReportColumn(3, string.Format("Total Amt-{0}", DateTime.Now.Year), MasterDataType.Decimal));
                    // Pair columns start at 4, or at 6 once the two previous-year totals take 4
                    // and 5.
                    j = 4;
                    // This check controls only the two previous-year totals; the per-pair
                    // previous-year columns repeat it inside the loop.
                    if (FConvert.GetYearId(iCompanyId) > 0)
                    {
                        // Previous-year total headers put a space before the year, where the
                        // current-year totals use a hyphen.
                        cols.Add(new ReportColumn(j, string.Format("Total Qty {0}", DateTime.Now.Year - 1), MasterDataType.Decimal));
                        j++;
                        cols.Add(new ReportColumn(j, string.Format("Total Amt {0}", DateTime.Now.Year - 1), MasterDataType.Decimal));
                        j++;
                    }
                    // With the check passing each pair takes six ids, so two pairs take 6 to 11
                    // and 12 to 17; without it each takes two, so two pairs take 4 to 7.
                    for (i = 0; i < pairs.Length; i++)
                    {
                        // Per-pair headers are the tag, Qty or Amt, and the year, separated by
                        // spaces.
                        cols.Add(new ReportColumn(j, string.Format("{0} Qty {1}", pairs[i].Tag , DateTime.Now.Year), MasterDataType.Decimal));
                        j++;
                        cols.Add(new ReportColumn(j, string.Format("{0} Amt {1}", pairs[i].Tag , DateTime.Now.Year), MasterDataType.Decimal));
                        j++;
                        // GetYearId is called once more for each pair here.
                        if (FConvert.GetYearId(iCompanyId) > 0)
                        {

                            cols.Add(new ReportColumn(j, string.Format("{0} Qty {1}" , pairs[i].Tag , DateTime.Now.Year - 1), MasterDataType.Decimal));
                            j++;
                            cols.Add(new ReportColumn(j, string.Format("{0} Amt {1}" , pairs[i].Tag , DateTime.Now.Year - 1), MasterDataType.Decimal));
                            j++;
                            cols.Add(new ReportColumn(j, string.Format("{0} Qty  +/-" , pairs[i].Tag), MasterDataType.Decimal));
                            j++;
                            cols.Add(new ReportColumn(j, string.Format("{0} Amt +/-" , pairs[i].Tag), MasterDataType.Decimal));
                            j++;
                        }
                    }
                    break;



                // Restaurant daily sales: Item with quantity, amount and the two percentage
                // columns, ids 1 to 5, none flagged with true.
                case FocusReport.POSRestDailySales:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Item", MasterDataType.String), 
                                                        new ReportColumn(2, "Quantity", MasterDataType.Decimal),
                                                        new ReportColumn(3, "Amount", MasterDataType.Decimal), 
                                                        new ReportColumn(4, "Quantity percentage", MasterDataType.Decimal), 
                                                        new ReportColumn(5, "Amount percentage", MasterDataType.Decimal),    
                                                    });

                    break;

                // The same five columns as restaurant daily sales, plus a Category column flagged
                // with true at -5.
                case FocusReport.POSRestSalesByMenuCategory:
                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Item", MasterDataType.String), 
                                                        new ReportColumn(2, "Quantity", MasterDataType.Decimal),
                                                        new ReportColumn(3, "Amount", MasterDataType.Decimal), 
                                                        new ReportColumn(4, "Quantity percentage", MasterDataType.Decimal), 
                                                        new ReportColumn(5, "Amount percentage", MasterDataType.Decimal),
                                                        new ReportColumn(-5, "Category", MasterDataType.String, true), 
                                                    });

                    break;

                // Discount by waiter: Item and Discount, and a Waiter column flagged with true at
                // -5.
                case FocusReport.POSRestDiscountByWaiter:
                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Item", MasterDataType.String), 
                                                        new ReportColumn(2, "Discount", MasterDataType.Decimal),
                                                        new ReportColumn(-5, "Waiter", MasterDataType.String, true), 
                                                    });

                    break;

                // Clerk-wise sales: No. of Order has id 6 but is added fourth, ahead of the
                // percentage columns with ids 4 and 5, so array order and id order differ here.
                case FocusReport.POSRestClerkWiseSales:

                     cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Clerk", MasterDataType.String), 
                                                        new ReportColumn(2, "Quantity", MasterDataType.Decimal),
                                                        new ReportColumn(3, "Amount", MasterDataType.Decimal), 
                                                        new ReportColumn(6, "No. of Order", MasterDataType.Decimal),
                                                        new ReportColumn(4, "Quantity percentage", MasterDataType.Decimal), 
                                                        new ReportColumn(5, "Amount percentage", MasterDataType.Decimal), 
                                                    });
                    break;

                // Table details: Table, Section, PAX typed String, Time and Amount, ids 1 to 5.
                case FocusReport.POSRestTableDetails:

                    cols.AddRange(new ReportColumn[] {
                                                        new ReportColumn(1, "Table", MasterDataType.String), 
                                                        new ReportColumn(2, "Section", MasterDataType.String),
                                                        new ReportColumn(3, "PAX", MasterDataType.String), 
                                                        new ReportColumn(4, "Time", MasterDataType.Time),
                                                        new ReportColumn(5, "Amount", MasterDataType.Decimal), 
                                                     
                                                    });
                    break;

                

            }

            // Copies the list into a new array in the order the columns were added, with the
            // header-id column first.
            return cols.ToArray();
        }

       
    
    }

}
