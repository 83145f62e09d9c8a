/*
 * Builds the column layout for inventory reports. Given a report number and an optional
 * caller-supplied value, it returns an array of ReportColumn descriptors: a hidden iHeaderId
 * column first, then a per-report set chosen by a switch. Most layouts are fixed lists. The ageing
 * layouts instead read the InventorySlabs member as label/number pairs and pad with hidden columns
 * so their closing ids match the fixed layouts. LinkChainAnalysis, TagwiseStockReport and
 * TransactionWiseStockReport grow extra columns from objInputValue. Column order in the result is
 * insertion order, not id order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    public partial class RDDefault
    {
        /// <summary>
        /// Returns a new array on each call. iReportId is cast to FocusReport. objInputValue is
        /// read differently per report: as column caption text for StockValuation and
        /// Fast/SlowMovingStock, as a link count for LinkChainAnalysis, as an IdNamePair[] for
        /// TagwiseStockReport and as a ComboData[] for TransactionWiseStockReport. Every other
        /// report ignores it.
        /// </summary>
        public ReportColumn[] GetInvReportColumns(UInt32 iReportId, Object objInputValue)
        {
            // i is shared by every loop in the switch, and each for loop resets it, so no value
            // carries over from one branch to another.
            int i = 0;
            List<ReportColumn> lsRC = null;
            // Only TransactionWiseStockReport uses arrfyc; it holds objInputValue after a direct
            // cast to ComboData[].
            ComboData[] arrfyc = null;

            // The list is created fresh here, so nothing added during an earlier call can appear
            // in a later layout.
            lsRC = new List<ReportColumn>();
            // This id-0 column is added before the switch, so the result is never empty and its
            // first element is iHeaderId for every report, including ones that reach default.
            lsRC.Add(new ReportColumn(0, "iHeaderId", MasterDataType.Numeric, true));

            // Casting a UInt32 to an enum does not fail in C#, even for a number that matches no
            // FocusReport member. Such a number simply falls through to default.
            switch ((FocusReport)iReportId)
            {
                // These six reports share one layout after iHeaderId: four VTFIELDID columns, then
                // the amounts numbered 5 to 7.
                case FocusReport.QuotationAnalysis:
                case FocusReport.PurchasesOrdersRegister:
                case FocusReport.SalesOrdersRegister:
                case FocusReport.PurchaseQuotationRegister:
                case FocusReport.SalesQuotationRegister:
                case FocusReport.LowestQuotation:

                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(VTFIELDID.VTFIELDID_DATE, "Date", MasterDataType.Date),
                        new ReportColumn(VTFIELDID.VTFIELDID_REFNO, "Voucher", MasterDataType.String),
                        new ReportColumn(VTFIELDID.VTFIELDID_ACCOUNT, "Party", MasterDataType.String),
                        new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                        new ReportColumn(5, "Quantity", MasterDataType.Amount),
                        new ReportColumn(6, "Rate", MasterDataType.Amount),
                        new ReportColumn(7, "Gross", MasterDataType.Amount)
                    });
                    break;
                // Opening stock uses only the Date and Item field ids, with quantity, rate and
                // stock value on ids 3 to 5.
                case FocusReport.OpeningStockRegister:

                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(VTFIELDID.VTFIELDID_DATE, "Date", MasterDataType.Date),
                        new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                        new ReportColumn(3, "Quantity", MasterDataType.Amount),
                        new ReportColumn(4, "Rate", MasterDataType.Amount),
                        new ReportColumn(5, "Stock Value", MasterDataType.Amount),
                    });

                    break;
                case FocusReport.StockLedger:

                    // C# gives all switch sections one declaration space, so this iId is also the
                    // variable used by AgeingOfPendingDocument, LinkChainAnalysis and
                    // TagwiseStockReport. Each of those assigns it before reading it. Moving this
                    // declaration into a nested block, or deleting it, stops those sections
                    // compiling.
                    Int32 iId = 0;

                    // The second string on the Received, Issued, Balance and Alternate columns is
                    // an extra label passed through a different ReportColumn constructor. Columns
                    // that share a label need not be adjacent: the Value columns 8 to 10 come
                    // after Balance Quantity. Id 7 is not used, and -4 sits between 6 and 8.
                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(VTFIELDID.VTFIELDID_DATE, "Date", MasterDataType.Date),
                        new ReportColumn(VTFIELDID.VTFIELDID_REFNO, "Voucher", MasterDataType.String),
                        new ReportColumn(3,  "Received Quantity", "Received", MasterDataType.Amount),
                        new ReportColumn(4 , "Rate","Received" ,MasterDataType.Amount),
                        new ReportColumn(5, "Issued Quantity", "Issued", MasterDataType.Amount),
                        new ReportColumn(6, "Rate", "Issued", MasterDataType.Amount),
                        new ReportColumn(-4, "Balance Quantity", "Balance", MasterDataType.Amount),
                        new ReportColumn(8 , "Value", "Received", MasterDataType.Amount),
                        new ReportColumn(9, "Value", "Issued", MasterDataType.Amount),
                        new ReportColumn(10, "Value", "Balance", MasterDataType.Amount),
                        new ReportColumn(11, "Avg Rate", MasterDataType.Amount),
                        new ReportColumn(-5,"iMasterId",MasterDataType.Numeric,true),
                        new ReportColumn(12, "iVoucherType", MasterDataType.Numeric, true),
                        new ReportColumn(13,  "Received Quantity", "Alternate", MasterDataType.Amount),
                        new ReportColumn(14, "Issued Quantity", "Alternate", MasterDataType.Amount),
                        new ReportColumn(15, "Balance Quantity", "Alternate", MasterDataType.Amount),
                    });

                    break;
                // Ids skip 2. The hidden -5 and 7 columns come between Value at 6 and the four
                // Alternate quantities 8 to 11.
                case FocusReport.StockStatement:

                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(VTFIELDID.VTFIELDID_DATE, "Date", MasterDataType.Date),
                        new ReportColumn(1,  "Opening Balance", MasterDataType.Amount),
                        new ReportColumn(3, "Received Quantity", MasterDataType.Amount),
                        new ReportColumn(4, "Issued Quantity", MasterDataType.Amount),
                        new ReportColumn(5,  "Balance Quantity", MasterDataType.Amount),
                        new ReportColumn(6, "Value", MasterDataType.Amount),
                        new ReportColumn(-5,"iMasterId",MasterDataType.Numeric,true),
                        new ReportColumn(7, "iValuationMethod", MasterDataType.String, true),
                        new ReportColumn(8,  "Opening Balance", "Alternate", MasterDataType.Amount),
                        new ReportColumn(9, "Received Quantity", "Alternate", MasterDataType.Amount),
                        new ReportColumn(10, "Issued Quantity", "Alternate", MasterDataType.Amount),
                        new ReportColumn(11,  "Balance Quantity", "Alternate", MasterDataType.Amount)
                    });
                    break;

                // Ids run 2 to 15, with -4 and -5 in the places of 8 and 11. Warehouse text and
                // WarehouseID are hidden, and 13 to 15 repeat quantities under the Alternate
                // label.
                case FocusReport.StockMovement:

                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                        new ReportColumn(2,  "Opening Balance Qty", MasterDataType.Amount),
                        new ReportColumn(3, "Opening Balance Value", MasterDataType.Amount),
                        new ReportColumn(4, "Received Quantity", MasterDataType.Amount),
                        new ReportColumn(5, "Received Stock Value", MasterDataType.Amount),
                        new ReportColumn(6, "Issued Quantity", MasterDataType.Amount),
                        new ReportColumn(7, "Issued Stock Value", MasterDataType.Amount),
                        new ReportColumn(-4, "Balance Quantity", MasterDataType.Amount),
                        new ReportColumn(9, "Balance Stock Value", MasterDataType.Amount),
                        new ReportColumn(10, "Average Rate", MasterDataType.Amount),
                        new ReportColumn(-5,"Warehouse",MasterDataType.String,true),
                        new ReportColumn(12,"WarehouseID",MasterDataType.Numeric,true),

                        new ReportColumn(13,  "Received Quantity", "Alternate", MasterDataType.Amount),
                        new ReportColumn(14, "Issued Quantity", "Alternate", MasterDataType.Amount),
                        new ReportColumn(15, "Balance Quantity", "Alternate", MasterDataType.Amount),
                    });

                    break;
                // Same first ten columns and ids as StockMovement, without the hidden warehouse
                // pair and the Alternate quantities.
                case FocusReport.MultiLevelStockMovement:

                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                        new ReportColumn(2,  "Opening Balance Qty", MasterDataType.Amount),
                        new ReportColumn(3, "Opening Balance Value", MasterDataType.Amount),
                        new ReportColumn(4, "Received Quantity", MasterDataType.Amount),
                        new ReportColumn(5, "Received Stock Value", MasterDataType.Amount),
                        new ReportColumn(6, "Issued Quantity", MasterDataType.Amount),
                        new ReportColumn(7, "Issued Stock Value", MasterDataType.Amount),
                        new ReportColumn(-4, "Balance Quantity", MasterDataType.Amount),
                        new ReportColumn(9, "Balance Stock Value", MasterDataType.Amount),
                        new ReportColumn(10, "Average Rate", MasterDataType.Amount)
                    });

                    break;
                // Item plus amounts 2 to 9. The hidden iInvTagId at 7 sits between Deficit Value
                // and the two reorder quantities.
                case FocusReport.ReorderReport:

                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                        new ReportColumn(2,  "Quantity", MasterDataType.Amount),
                        new ReportColumn(3, "Reorder", MasterDataType.Amount),
                        new ReportColumn(4, "Deficit", MasterDataType.Amount),
                        new ReportColumn(5, "Value", MasterDataType.Amount),
                        new ReportColumn(6, "Deficit Value", MasterDataType.Amount),
                        new ReportColumn(7, "iInvTagId", MasterDataType.Numeric,true),
                        new ReportColumn(8, "Reorder Quantity1", MasterDataType.Amount),
                        new ReportColumn(9, "Reorder Quantity2", MasterDataType.Amount)
                    });
                    break;
                case FocusReport.StockValuation:

                    // List order differs from id order: Item Code 7 and Item Alias 8 come straight
                    // after Item, and Alternate Quantity 9 comes last. Column 6 takes its caption
                    // from Convert.ToString(objInputValue), so the caller decides that header
                    // text.
                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                        new ReportColumn(7, "Item Code", MasterDataType.String),                        
                        new ReportColumn(8, "Item Alias", MasterDataType.String),                        
                        new ReportColumn(2, "Quantity", MasterDataType.Amount),
                        new ReportColumn(3, "Stock Value", MasterDataType.Amount),
                        new ReportColumn(4, "Unit Price", MasterDataType.Amount),
                        new ReportColumn(5,"iMasterId",MasterDataType.Numeric,true),
                        new ReportColumn(6, Convert.ToString(objInputValue), MasterDataType.String),                        
                        new ReportColumn(-5,"Parent",MasterDataType.String,true),                        
                        new ReportColumn(9, "Alternate Quantity", MasterDataType.Amount)
                    });

                    break;
                // A reduced form of the StockValuation layout. Ids 3 and 4 are named Rate and
                // Value here, there is no Item Alias or iMasterId, and the hidden Parent column is
                // last.
                case FocusReport.StockValuationByFATag:

                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                        new ReportColumn(7, "Item Code", MasterDataType.String),                        
                        new ReportColumn(2, "Quantity", MasterDataType.Amount),
                        new ReportColumn(3, "Rate", MasterDataType.Amount),
                        new ReportColumn(4, "Value", MasterDataType.Amount),
                        new ReportColumn(-5,"Parent",MasterDataType.String,true),                        
                    });
                    break;
                // Both reports share one layout close to StockValuation. It keeps the same ids 2
                // to 8 and the caller's caption at 6, but has a hidden iInvTag at 9 and Balance
                // Quantity at 10 in place of Parent and Alternate Quantity.
                case FocusReport.FastMovingStock:
                case FocusReport.SlowMovingStock:

                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                        new ReportColumn(7, "Item Code", MasterDataType.String),                        
                        new ReportColumn(8, "Item Alias", MasterDataType.String),
                        new ReportColumn(2, "Quantity", MasterDataType.Amount),
                        new ReportColumn(3, "Stock Value", MasterDataType.Amount),
                        new ReportColumn(4, "Unit Price", MasterDataType.Amount),
                        new ReportColumn(5,"iMasterId",MasterDataType.Numeric,true),
                        new ReportColumn(6, Convert.ToString(objInputValue), MasterDataType.String),                        
                        new ReportColumn(9,"iInvTag",MasterDataType.Numeric,true),
                        new ReportColumn(10, "Balance Quantity", MasterDataType.Amount)});
                    break;
                // Only quantity and amount follow Item, on ids 3 and 4; id 2 is not used.
                case FocusReport.BestSellingItems:

                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                        new ReportColumn(3, "Quantity", MasterDataType.Amount),
                        new ReportColumn(4, "Amount", MasterDataType.Amount)
                    });

                    break;
                // Stock balance uses -4 and leads the amounts; the remaining four follow on ids 3
                // to 6.
                case FocusReport.VirtualStockAnalysis:
                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                        new ReportColumn(-4, "Stock balance", MasterDataType.Amount),
                        new ReportColumn(3, "Pending sales orders", MasterDataType.Amount),
                        new ReportColumn(4, "Pending purchases orders", MasterDataType.Amount),
                        new ReportColumn(5, "Reserved stock", MasterDataType.Amount),
                        new ReportColumn(6, "Virtual stock", MasterDataType.Amount)

                    });
                    break;
                // Quantity and stock value on 2 and 3, with ABC Type carried as a hidden numeric
                // column on -5.
                case FocusReport.ABCAnalysisProdcut:

                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                        new ReportColumn(2, "Quantity", MasterDataType.Amount),
                        new ReportColumn(3, "Stock Value", MasterDataType.Amount),
                        new ReportColumn(-5, "ABC Type", MasterDataType.Numeric, true)});

                    break;
                // No VTFIELDID columns here: ids 1 to 7 carry the batch number, amounts, and the
                // two date columns at 5 and 6.
                case FocusReport.StockAnalysisbyBatch:
                    lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(1, "Batch Number", MasterDataType.String),
                            new ReportColumn(2, "Quantity", MasterDataType.Amount),
                            new ReportColumn(3, "Rate", MasterDataType.Amount),
                            new ReportColumn(4, "Stock Value", MasterDataType.Amount),
                            new ReportColumn(5, "Expiry Date", MasterDataType.Date),
                            new ReportColumn(6, "Manufacturing Date", MasterDataType.Date),
                            new ReportColumn(7, "Alternate Quantity", MasterDataType.Amount)});
                    break;
                // The first four columns of the batch layout, with RMA Number in place of Batch
                // Number at id 1.
                case FocusReport.StockAnalysisbyRMA:
                    lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(1, "RMA Number", MasterDataType.String),
                            new ReportColumn(2, "Quantity", MasterDataType.Amount),
                            new ReportColumn(3, "Rate", MasterDataType.Amount),
                            new ReportColumn(4, "Stock Value", MasterDataType.Amount)});
                    break;
                // After Item, ids 2 to 7 alternate between a date and the balance reached on it:
                // negative, lowest positive and highest.
                case FocusReport.PeakAndLowBalanceStock:

                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                        new ReportColumn(2, "Negative Balance Date", MasterDataType.Date),
                        new ReportColumn(3, "Negative Balance", MasterDataType.Amount),
                        new ReportColumn(4, "Lowest +ve Balance Date", MasterDataType.Date),
                        new ReportColumn(5, "Lowest +ve Balance", MasterDataType.Amount),
                        new ReportColumn(6, "Highest Balance Date", MasterDataType.Date),
                        new ReportColumn(7, "Highest Balance", MasterDataType.Amount),
                    });
                    break;
                // Both branches end on the same ids. With slabs, band names come from
                // InventorySlabs; without slabs, fixed 30-day bands run up to 360 plus > 360. In
                // both, id 14 is reserved for the hidden InvTagId. The closing pair lands on 19
                // and 20 whenever there are at most seven slab pairs.
                case FocusReport.StockAgeingAnalysis:

                    // InventorySlabs is read in pairs. Each even index holds a band label that
                    // goes into column names, and the next odd index holds a value passed to
                    // Convert.ToInt32, so the array length is expected to be even.
                    if (InventorySlabs != null && InventorySlabs.Length > 0)
                    {
                        lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(1, "Particulars", MasterDataType.String),
                            new ReportColumn(2, "Total Quantity", MasterDataType.Amount),
                            new ReportColumn(3, "Total Value", MasterDataType.Amount)
                        });
                        
                        // Because this branch runs only when InventorySlabs has entries, the loop
                        // below runs at least once. netDay therefore ends as the number from the
                        // last pair and becomes the bound in the closing "> N" headers.
                        Int32 id = 0;
                        Int32 netDay = 360;                                                

                        // Each slab uses two ids, starting at 4. With two slabs, ids 4 to 7 are
                        // used and id ends at 8. From id 14 on the ids are one higher, leaving 14
                        // to InvTagId as the fixed layout does.
                        for (i = 0, id =4; i < InventorySlabs.Length; i += 2, id += 2)
                        {
                            // With slab labels A and B, this produces "A Quantity" and "A Value"
                            // on ids 4 and 5, then "B Quantity" and "B Value" on 6 and 7.
                            lsRC.Add(new ReportColumn(id < 14 ? id : 1 + id, InventorySlabs[i] + " Quantity", MasterDataType.Amount));
                            lsRC.Add(new ReportColumn(id < 14 ? 1 + id : 2 + id, InventorySlabs[i] + " Value", MasterDataType.Amount));

                            // For pairs ("0-30","30") and ("31-60","60"), netDay is 30 after the
                            // first pass and 60 after the second. The closing headers then read ">
                            // 60 Quantity" and "> 60 Value".
                            netDay = Convert.ToInt32(InventorySlabs[i + 1]);
                        }

                        // This pads with hidden columns up to id 18 so the total stays fixed
                        // whatever the slab count. Continuing the two-slab example, id runs 8, 10
                        // … 16 and adds hidden ids 8 to 13 and 15 to 18.
                        for (; id < 18; id += 2)
                        {
                            // Padding columns carry the plain names Quantity and Value and are
                            // flagged true. They occupy ids without naming any band.
                            lsRC.Add(new ReportColumn(id < 14 ? id : 1 + id, "Quantity", MasterDataType.Amount, true));
                            lsRC.Add(new ReportColumn(id < 14 ? 1 + id : 2 + id, "Value", MasterDataType.Amount, true));
                        }

                        // For up to seven pairs id is 18 here, so 1 + id and 2 + id give 19 and
                        // 20, the ids the fixed layout uses for > 360. With eight pairs the
                        // padding loop adds nothing, id is 20, and this pair lands on 21 and 22.
                        // InvTagId is added last but keeps id 14, which the slab columns step
                        // over.
                        lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(1 + id, string.Format("> {0} Quantity", netDay), MasterDataType.Amount),
                            new ReportColumn(2 + id, string.Format("> {0} Value", netDay), MasterDataType.Amount),
                            new ReportColumn(-5, "Warehouse", MasterDataType.String),
                            new ReportColumn(14, "InvTagId", MasterDataType.Numeric,true)
                        });
                    }
                    else
                    {
                        // Without slabs the bands are fixed. Ids jump from 13 to 15 so that 14
                        // stays free for InvTagId, added at the end of the list.
                        lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(1, "Particulars", MasterDataType.String),
                            new ReportColumn(2, "Total Quantity", MasterDataType.Amount),
                            new ReportColumn(3, "Total Value", MasterDataType.Amount),
                            new ReportColumn(4, "0-30 Quantity", MasterDataType.Amount),
                            new ReportColumn(5, "0-30 Value", MasterDataType.Amount),
                            new ReportColumn(6, "31-60 Quantity", MasterDataType.Amount),
                            new ReportColumn(7, "31-60 Value", MasterDataType.Amount),
                            new ReportColumn(8, "61-90 Quantity", MasterDataType.Amount),
                            new ReportColumn(9, "61-90 Value", MasterDataType.Amount),
                            new ReportColumn(10, "91-120 Quantity", MasterDataType.Amount),
                            new ReportColumn(11, "91-120 Value", MasterDataType.Amount),
                            new ReportColumn(12, "121-150 Quantity", MasterDataType.Amount),
                            new ReportColumn(13, "121-150 Value", MasterDataType.Amount),
                            new ReportColumn(15, "151-180 Quantity", MasterDataType.Amount),
                            new ReportColumn(16, "151-180 Value", MasterDataType.Amount),
                            new ReportColumn(17, "181-360 Quantity", MasterDataType.Amount),
                            new ReportColumn(18, "181-360 Value", MasterDataType.Amount),
                            new ReportColumn(19, "> 360 Quantity", MasterDataType.Amount),
                            new ReportColumn(20, "> 360 Value", MasterDataType.Amount),
                            new ReportColumn(-5, "Warehouse", MasterDataType.String),
                            new ReportColumn(14, "InvTagId", MasterDataType.Numeric,true)
                        });
                    }
                    break;
                // Product and bin balances share one layout. Id 2 is not used, the two date
                // columns sit on 3 and 4, and the hidden iMasterId on -5 closes it.
                case FocusReport.StockBalanceByProduct:
                case FocusReport.StockBalanceByBins:
                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(1, "Particulars", MasterDataType.String),
                            new ReportColumn(3, "Expiry date", MasterDataType.Date),
                            new ReportColumn(4, "Manufacturing date", MasterDataType.Date),
                        new ReportColumn(5, "Quantity", MasterDataType.Amount),
                            new ReportColumn(6, "Reserved Quantity", MasterDataType.Amount),
                        new ReportColumn(7, "Net Quantity", MasterDataType.Amount),
                        new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true)
                    });
                    break;
                // Drops the date columns 3 and 4 from the product layout but keeps ids 5 to 7
                // unchanged, so quantities sit on the same ids in both.
                case FocusReport.StockBalanceByWarehouse:

                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(1, "Particulars", MasterDataType.String),
                        new ReportColumn(5, "Quantity", MasterDataType.Amount),
                            new ReportColumn(6, "Reserved Quantity", MasterDataType.Amount),
                        new ReportColumn(7, "Net Quantity", MasterDataType.Amount),
                        new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true)
                    });
                    break;
                // Ids run 1 to 7 consecutively and include On-Hold Quantity at 6, with the hidden
                // iMasterId on -5 last.
                case FocusReport.StockBalanceByProductByBins:
                case FocusReport.ExpiredStockByBins:
                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(1, "Bin", MasterDataType.String),
                            new ReportColumn(2, "Expiry Date", MasterDataType.Date),
                            new ReportColumn(3, "Manufacturing Date", MasterDataType.Date),
                        new ReportColumn(4, "Quantity", MasterDataType.Amount),
                            new ReportColumn(5, "Reserved Quantity", MasterDataType.Amount),
                            new ReportColumn(6, "On-Hold Quantity", MasterDataType.Amount),
                            new ReportColumn(7, "Net Quantity", MasterDataType.Amount),
                        new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true)
                    });
                    break;
                // Three reports share this ageing layout. Unlike StockAgeingAnalysis, the slab
                // branch does not step around 14: slab columns use id and id + 1, and padding uses
                // id + 1 and id + 2. With two pairs, slab ids are 4 to 7 and padding runs id 8 to
                // 16, giving ids 9 to 18. The closing pair then lands on 19 and 20.
                case FocusReport.AgeingStockByBins:
                case FocusReport.AgeingAnalysisByRMA:
                case FocusReport.AgeingStockByProductByBins:
                    if (InventorySlabs != null && InventorySlabs.Length > 0)
                    {
                        lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(1, "Particulars", MasterDataType.String),
                            new ReportColumn(2, "Total Quantity", MasterDataType.Amount),
                            new ReportColumn(3, "Total Value", MasterDataType.Amount)
                        });

                        // As in StockAgeingAnalysis, netDay ends as the number from the last pair,
                        // because the loop runs at least once in this branch.
                        Int32 id = 0;
                        Int32 netDay = 360;

                        for (i = 0, id = 4; i < InventorySlabs.Length; i += 2, id += 2)
                        {
                            // The label from each even entry names both columns of its band, for
                            // example "0-30 Quantity" on 4 and "0-30 Value" on 5 for a first pair
                            // labelled 0-30.
                            lsRC.Add(new ReportColumn(id, InventorySlabs[i] + " Quantity", MasterDataType.Amount));
                            lsRC.Add(new ReportColumn(1 + id, InventorySlabs[i] + " Value", MasterDataType.Amount));

                            netDay = Convert.ToInt32(InventorySlabs[i + 1]);
                        }

                        // id stops at 18 for any count up to seven pairs. With more pairs this
                        // loop adds nothing.
                        for (; id < 18; id += 2)
                        {
                            lsRC.Add(new ReportColumn(1 + id, "Quantity", MasterDataType.Amount, true));
                            lsRC.Add(new ReportColumn(2 + id, "Value", MasterDataType.Amount, true));
                        }

                        // There are no Warehouse or InvTagId columns here; the hidden iMasterId
                        // closes the layout.
                        lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(1 + id, string.Format("> {0} Quantity", netDay), MasterDataType.Amount),
                            new ReportColumn(2 + id, string.Format("> {0} Value", netDay), MasterDataType.Amount),
                            new ReportColumn(-5, "iMasterId", MasterDataType.Numeric,true)
                        });
                    }
                    else
                    {
                        // Same fixed bands as StockAgeingAnalysis, still skipping 14, but closing
                        // with iMasterId instead of Warehouse and InvTagId.
                        lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(1, "Particulars", MasterDataType.String),
                            new ReportColumn(2, "Total Quantity", MasterDataType.Amount),
                            new ReportColumn(3, "Total Value", MasterDataType.Amount),
                            new ReportColumn(4, "0-30 Quantity", MasterDataType.Amount),
                            new ReportColumn(5, "0-30 Value", MasterDataType.Amount),
                            new ReportColumn(6, "31-60 Quantity", MasterDataType.Amount),
                            new ReportColumn(7, "31-60 Value", MasterDataType.Amount),
                            new ReportColumn(8, "61-90 Quantity", MasterDataType.Amount),
                            new ReportColumn(9, "61-90 Value", MasterDataType.Amount),
                            new ReportColumn(10, "91-120 Quantity", MasterDataType.Amount),
                            new ReportColumn(11, "91-120 Value", MasterDataType.Amount),
                            new ReportColumn(12, "121-150 Quantity", MasterDataType.Amount),
                            new ReportColumn(13, "121-150 Value", MasterDataType.Amount),
                            new ReportColumn(15, "151-180 Quantity", MasterDataType.Amount),
                            new ReportColumn(16, "151-180 Value", MasterDataType.Amount),
                            new ReportColumn(17, "181-360 Quantity", MasterDataType.Amount),
                            new ReportColumn(18, "181-360 Value", MasterDataType.Amount),
                            new ReportColumn(19, "> 360 Quantity", MasterDataType.Amount),
                            new ReportColumn(20, "> 360 Value", MasterDataType.Amount),
                            new ReportColumn(-5, "iMasterId", MasterDataType.Numeric,true)
                        });
                    }
                    break;
                // Uses the same slab and padding arithmetic as the bins ageing reports.
                // Manufacturing and expiry dates on ids 21 and 22 follow the closing pair and
                // iMasterId.
                case FocusReport.AgeingAnalysisByBatch:
                    if (InventorySlabs != null && InventorySlabs.Length > 0)
                    {
                        lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(1, "Particulars", MasterDataType.String),
                            new ReportColumn(2, "Total Quantity", MasterDataType.Amount),
                            new ReportColumn(3, "Total Value", MasterDataType.Amount)
                        });

                        Int32 id = 0;
                        Int32 netDay = 360;

                        for (i = 0, id = 4; i < InventorySlabs.Length; i += 2, id += 2)
                        {
                            lsRC.Add(new ReportColumn(id, InventorySlabs[i] + " Quantity", MasterDataType.Amount));
                            lsRC.Add(new ReportColumn(1 + id, InventorySlabs[i] + " Value", MasterDataType.Amount));

                            netDay = Convert.ToInt32(InventorySlabs[i + 1]);
                        }

                        for (; id < 18; id += 2)
                        {
                            lsRC.Add(new ReportColumn(1 + id, "Quantity", MasterDataType.Amount, true));
                            lsRC.Add(new ReportColumn(2 + id, "Value", MasterDataType.Amount, true));
                        }

                        // With at most seven pairs the closing pair takes 19 and 20, followed by
                        // the two date columns on 21 and 22.
                        lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(1 + id, string.Format("> {0} Quantity", netDay), MasterDataType.Amount),
                            new ReportColumn(2 + id, string.Format("> {0} Value", netDay), MasterDataType.Amount),
                            new ReportColumn(-5, "iMasterId", MasterDataType.Numeric,true),
                            new ReportColumn(21, "Manufacturing date", MasterDataType.Date),
                            new ReportColumn(22, "Expiry date", MasterDataType.Date)
                        });
                    }
                    else
                    {
                        // The fixed bands match the other ageing layouts, and the two date columns
                        // on 21 and 22 follow iMasterId.
                        lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(1, "Particulars", MasterDataType.String),
                            new ReportColumn(2, "Total Quantity", MasterDataType.Amount),
                            new ReportColumn(3, "Total Value", MasterDataType.Amount),
                            new ReportColumn(4, "0-30 Quantity", MasterDataType.Amount),
                            new ReportColumn(5, "0-30 Value", MasterDataType.Amount),
                            new ReportColumn(6, "31-60 Quantity", MasterDataType.Amount),
                            new ReportColumn(7, "31-60 Value", MasterDataType.Amount),
                            new ReportColumn(8, "61-90 Quantity", MasterDataType.Amount),
                            new ReportColumn(9, "61-90 Value", MasterDataType.Amount),
                            new ReportColumn(10, "91-120 Quantity", MasterDataType.Amount),
                            new ReportColumn(11, "91-120 Value", MasterDataType.Amount),
                            new ReportColumn(12, "121-150 Quantity", MasterDataType.Amount),
                            new ReportColumn(13, "121-150 Value", MasterDataType.Amount),
                            new ReportColumn(15, "151-180 Quantity", MasterDataType.Amount),
                            new ReportColumn(16, "151-180 Value", MasterDataType.Amount),
                            new ReportColumn(17, "181-360 Quantity", MasterDataType.Amount),
                            new ReportColumn(18, "181-360 Value", MasterDataType.Amount),
                            new ReportColumn(19, "> 360 Quantity", MasterDataType.Amount),
                            new ReportColumn(20, "> 360 Value", MasterDataType.Amount),
                            new ReportColumn(-5, "iMasterId", MasterDataType.Numeric,true),
                            new ReportColumn(21, "Manufacturing date", MasterDataType.Date),
                            new ReportColumn(22, "Expiry date", MasterDataType.Date)
                        });
                    }
                    break;
                // RefId 7 and bBase 8 come first as hidden columns. The visible columns follow,
                // with Balance on -4 and Status on 9.
                case FocusReport.ListingOfDocument:

                    lsRC.AddRange(new ReportColumn[] {
                        new ReportColumn(7, "RefId", MasterDataType.Numeric, true),
                        new ReportColumn(8, "bBase", MasterDataType.Bool, true),
                        new ReportColumn(VTFIELDID.VTFIELDID_DATE, "Date", MasterDataType.Date),
                        new ReportColumn(VTFIELDID.VTFIELDID_REFNO, "Voucher", MasterDataType.String),
                        new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                        new ReportColumn(4, "Link Value", MasterDataType.Amount),
                        new ReportColumn(-4, "Balance", MasterDataType.Amount),
                        new ReportColumn(9, "Status", MasterDataType.String),
                    });
                    break;
                // Adds the due-date field. Quantity replaces Link Value on 4, and Balance uses id
                // 5 rather than -4.
                case FocusReport.ListingOfDocumentByDueDate:
                    lsRC.AddRange(new ReportColumn[] { 
                        new ReportColumn(VTFIELDID.VTFIELDID_DATE, "Date", MasterDataType.Date),
                        new ReportColumn(VTFIELDID.VTFIELDID_DUE_DATE, "Due date", MasterDataType.Date),
                        new ReportColumn(VTFIELDID.VTFIELDID_REFNO, "Voucher", MasterDataType.String),
                        new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                        new ReportColumn(4, "Quantity", MasterDataType.Amount),
                        new ReportColumn(5 , "Balance", MasterDataType.Amount),
                        new ReportColumn(9, "Status", MasterDataType.String), 
                    
                    });
                    break;
                // Pending-document ageing gives each slab a single amount column rather than a
                // quantity/value pair. Ids start at 7 and step by one.
                case FocusReport.AgeingOfPendingDocument:
                    if (InventorySlabs != null && InventorySlabs.Length > 0)
                    {
                        lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(VTFIELDID.VTFIELDID_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELDID_REFNO, "Voucher", MasterDataType.String),
                            new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                            new ReportColumn(4, "Quantity", MasterDataType.Amount),
                            new ReportColumn(-4, "Balance", MasterDataType.Amount),
                        });
                        
                        // This is the iId declared in the StockLedger section. The loop
                        // initializer below sets it to 7 before any column uses it.
                        iId = 0;
                        Int32 netDay = 360;                        

                        // Two pairs give columns on ids 7 and 8, named from their labels plus "
                        // days". netDay takes the number from the last pair.
                        for (i = 0, iId = 7; i < InventorySlabs.Length; i += 2, iId += 1)
                        {
                            lsRC.Add(new ReportColumn(iId, InventorySlabs[i] + " days", MasterDataType.Amount));
                            netDay = Convert.ToInt32(InventorySlabs[i + 1]);
                        }

                        // Hidden "days" columns fill ids up to 13. With two pairs this adds 9 to
                        // 13 and leaves iId at 14, the id the fixed layout gives to > 360 days.
                        for (; iId < 14; iId += 1)
                        {
                            lsRC.Add(new ReportColumn(iId, "days", MasterDataType.Amount, true));                            
                        }

                        // The closing column reuses iId without incrementing it. That gives 14 for
                        // up to seven pairs, and 15 with eight, since the padding loop then adds
                        // nothing.
                        lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(iId, string.Format("> {0} days", netDay), MasterDataType.Amount),                            
                        });
                    }
                    else
                    {
                        // The fixed bands occupy ids 7 to 14 in order, ending with > 360 days.
                        lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(VTFIELDID.VTFIELDID_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELDID_REFNO, "Voucher", MasterDataType.String),
                            new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                            new ReportColumn(4, "Quantity", MasterDataType.Amount),
                            new ReportColumn(-4, "Balance", MasterDataType.Amount),
                            new ReportColumn(7, "0-30 days", MasterDataType.Amount),
                            new ReportColumn(8, "31-60 days", MasterDataType.Amount),
                            new ReportColumn(9, "61-90 days", MasterDataType.Amount),
                            new ReportColumn(10, "91-120 days", MasterDataType.Amount),
                            new ReportColumn(11 , "121-150 days", MasterDataType.Amount),
                            new ReportColumn(12, "151-180 days", MasterDataType.Amount),
                            new ReportColumn(13, "181-360 days", MasterDataType.Amount),
                            new ReportColumn(14, "> 360 days", MasterDataType.Amount),
                        });
                    }
                    break;
                // Same arithmetic as AgeingOfPendingDocument, with a due-date column added among
                // the leading fields.
                case FocusReport.AgeingOfPendingDocumentByDueDate:
                    if (InventorySlabs != null && InventorySlabs.Length > 0)
                    {
                        lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(VTFIELDID.VTFIELDID_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELDID_DUE_DATE, "Due date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELDID_REFNO, "Voucher", MasterDataType.String),
                            new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                            new ReportColumn(4, "Quantity", MasterDataType.Amount),
                            new ReportColumn(-4, "Balance", MasterDataType.Amount),
                        });

                        // id and iDays do here what iId and netDay do in the section above. This
                        // id is scoped to the enclosing if block.
                        Int32 id = 0;
                        Int32 iDays = 360;

                        // Each pair adds one visible column from id 7 onward, and iDays keeps the
                        // number from the last pair.
                        for (i = 0, id = 7; i < InventorySlabs.Length; i += 2, id += 1)
                        {
                            lsRC.Add(new ReportColumn(id, InventorySlabs[i] + " days", MasterDataType.Amount));
                            iDays = Convert.ToInt32(InventorySlabs[i + 1]);
                        }

                        for (; id < 14; id += 1)
                        {
                            lsRC.Add(new ReportColumn(id, "days", MasterDataType.Amount, true));
                        }

                        // The closing column is placed at 14 for up to seven pairs, matching the
                        // fixed layout below.
                        lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(id, string.Format("> {0} days", iDays), MasterDataType.Amount),
                        });
                    }
                    else
                    {
                        // The fixed bands occupy ids 7 to 14, after the leading fields that
                        // include the due date.
                        lsRC.AddRange(new ReportColumn[]{
                            new ReportColumn(VTFIELDID.VTFIELDID_DATE, "Date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELDID_DUE_DATE, "Due date", MasterDataType.Date),
                            new ReportColumn(VTFIELDID.VTFIELDID_REFNO, "Voucher", MasterDataType.String),
                            new ReportColumn(VTFIELDID.VTFIELDID_INV_ITEM, "Item", MasterDataType.String),
                            new ReportColumn(4, "Quantity", MasterDataType.Amount),
                            new ReportColumn(-4, "Balance", MasterDataType.Amount),
                            new ReportColumn(7, "0-30 days", MasterDataType.Amount),
                            new ReportColumn(8, "31-60 days", MasterDataType.Amount),
                            new ReportColumn(9, "61-90 days", MasterDataType.Amount),
                            new ReportColumn(10, "91-120 days", MasterDataType.Amount),
                            new ReportColumn(11, "121-150 days", MasterDataType.Amount),
                            new ReportColumn(12, "151-180 days", MasterDataType.Amount),
                            new ReportColumn(13, "181-360 days", MasterDataType.Amount),
                            new ReportColumn(14, "> 360 days", MasterDataType.Amount),
                        });
                    }
                    break;
                // The base voucher, date and value use ids 1 to 3. Each further link then adds
                // three columns with consecutive ids from 4.
                case FocusReport.LinkChainAnalysis:
                    lsRC.AddRange(new ReportColumn[] { 
                        new ReportColumn(1, "Voucher-base", MasterDataType.String),
                        new ReportColumn(2, "Date-base", MasterDataType.Date),
                        new ReportColumn(3, "Value-base", MasterDataType.Amount), });

                    // iId holds the next free id throughout the link loop. Link status then uses
                    // it without incrementing, so that column is always the last one.
                    iId = 4;
                    
                    // With no count supplied, only the three base columns and Link status on id 4
                    // are produced.
                    if (objInputValue != null)
                    {
                        // The count is converted on every test of the loop condition. A count of 2
                        // adds Voucher-0, Date-0 and Value-0 on 4 to 6, then Voucher-1, Date-1 and
                        // Value-1 on 7 to 9, so Link status gets 10. A count of zero or less adds
                        // nothing. A value Convert.ToInt32 cannot parse throws.
                        for (Int32 id = 0; id < Convert.ToInt32(objInputValue); id++)
                        {
                            lsRC.Add(new ReportColumn(iId++, string.Format("Voucher-{0}",id), MasterDataType.String));
                            lsRC.Add(new ReportColumn(iId++, string.Format("Date-{0}", id), MasterDataType.Date));
                            lsRC.Add(new ReportColumn(iId++, string.Format("Value-{0}", id), MasterDataType.Amount));
                        }
                    }                    
                    lsRC.Add(new ReportColumn(iId, "Link status", MasterDataType.String));
                    break;
                // The hidden iMasterId comes first, and Date 2 precedes Voucher 1, so list order
                // and id order differ here.
                case FocusReport.StockTransferSummary:

                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(-5,"iMasterId",MasterDataType.Numeric,true),
                        new ReportColumn(2, "Date", MasterDataType.Date),
                        new ReportColumn(1, "Voucher", MasterDataType.String),
                        new ReportColumn(3,"From warehouse",MasterDataType.String)
                    });
                    break;
                // Five fixed columns on ids 1 to 5 come before any per-entry columns.
                case FocusReport.TagwiseStockReport:
                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(1, "Particular", MasterDataType.String),
                        new ReportColumn(2, "Item Code", MasterDataType.String),
                        new ReportColumn(3, "Total Quantity", MasterDataType.Amount),
                        new ReportColumn(4, "Unit Price", MasterDataType.Amount),
                        new ReportColumn(5, "Total Value", MasterDataType.Amount)                        
                        
                   });

                    // Each IdNamePair entry adds Net, Cost and Value columns from id 6 onward.
                    if (objInputValue != null)
                    {
                        iId = 6;
                        var arrValue = objInputValue as IdNamePair[];
                        // At most 255 entries are used. Entry k takes ids 6 + 3k, 7 + 3k and 8 +
                        // 3k, so the highest possible id is 6 + 3 × 255 − 1 = 770.
                        for (i = 0; i < arrValue.Length && i < 255; i++)
                        {
                            // Tag is converted to text for the column names and cut to its first
                            // 30 characters; a 42-character tag keeps characters 0 to 29.
                            string sId = Convert.ToString(arrValue[i].Tag);
                            sId = sId.Length > 30 ? sId.Substring(0, 30) : sId;

                            // Name is cut the same way and passed as the extra label shared by all
                            // three columns of the entry.
                            string sWarehouse = arrValue[i].Name;
                            sWarehouse = sWarehouse.Length > 30 ? sWarehouse.Substring(0, 30) : sWarehouse;
                            // The cast to VTFIELDID selects the constructor form that takes the
                            // extra label last, the same form ActualConsumptionReport uses.
                            lsRC.Add(new ReportColumn((VTFIELDID)iId++, string.Format("Net-{0}", sId), MasterDataType.Amount, sWarehouse));
                            lsRC.Add(new ReportColumn((VTFIELDID)iId++, string.Format("Cost-{0}", sId), MasterDataType.Amount, sWarehouse));
                            lsRC.Add(new ReportColumn((VTFIELDID)iId++, string.Format("Value-{0}", sId), MasterDataType.Amount, sWarehouse));
                        }
                    }
                    break;

                // Ids 1 to 12 follow list order except that AuthStatus 11 is placed before Balance
                // link value 10. Creation and modification times use Time columns.
                case FocusReport.PendingVoucherReport:

                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(1, "Date", MasterDataType.Date),
                        new ReportColumn(2, "Voucher No", MasterDataType.String),
                        new ReportColumn(3,"Created by",MasterDataType.String),
                        new ReportColumn(4,"Modified by",MasterDataType.String),
                        new ReportColumn(5,"Created date",MasterDataType.Date),
                        new ReportColumn(6,"Modified date",MasterDataType.Date),
                        new ReportColumn(7,"Created time",MasterDataType.Time),
                        new ReportColumn(8,"Modified time",MasterDataType.Time),
                        new ReportColumn(9, "Suspended", MasterDataType.Bool),
                        new ReportColumn(11, "AuthStatus", MasterDataType.String),
                        new ReportColumn(10, "Balance link value", MasterDataType.Amount),
                        new ReportColumn(12, "Link status", MasterDataType.String)});
                    break;
                // Date 2 and Voucher name 3 come before Voucher no 1; the hidden iMasterId on -5
                // is last.
                case FocusReport.StockReservationReport:
                    lsRC.AddRange(new ReportColumn[]{
                        new ReportColumn(2, "Date", MasterDataType.Date),
                        new ReportColumn(3, "Voucher name", MasterDataType.String),
                        new ReportColumn(1, "Voucher no", MasterDataType.String),
                        new ReportColumn(4, "Item name", MasterDataType.String),
                        new ReportColumn(5, "Quantity reserved", MasterDataType.Amount),
                        new ReportColumn(6, "Rate", MasterDataType.Amount),
                        new ReportColumn(7, "Customer name", MasterDataType.String),
                        new ReportColumn(-5, "iMasterId", MasterDataType.Numeric, true)
                    });    
                    break;
                // Four fixed columns on ids 1 to 4, then two columns for each ComboData entry from
                // id 5.
                case FocusReport.TransactionWiseStockReport:
                    {
                        lsRC.Add(new ReportColumn(1, "Item", MasterDataType.String));
                        lsRC.Add(new ReportColumn(2, "Total Quantity", MasterDataType.Amount));
                        lsRC.Add(new ReportColumn(3, "Total Stock Value", MasterDataType.Amount));
                        lsRC.Add(new ReportColumn(4, "Average Rate", MasterDataType.Amount));
                        // When no entries are supplied, only the four fixed columns follow
                        // iHeaderId.
                        if (objInputValue != null)
                        {
                            // This is a direct cast, so an objInputValue that is not a ComboData[]
                            // throws InvalidCastException here instead of yielding null.
                            arrfyc = (ComboData[])objInputValue;
                            // iReportIdIndex holds the next column id, not a report id; three
                            // entries yield ids 5 to 10.
                            int iReportIdIndex = 5;
                            for (i = 0; i < arrfyc.Length; i++)
                            {

                                // Each entry's Name becomes the extra label on both of its
                                // columns, so every entry appears as a Quantity / Stock value pair
                                // under that name.
                                string iVoucherType = (objInputValue as ComboData[])[i].Name;
                                lsRC.Add(new ReportColumn(iReportIdIndex++, "Quantity", iVoucherType, MasterDataType.Amount));
                                lsRC.Add(new ReportColumn(iReportIdIndex++, "Stock value", iVoucherType, MasterDataType.Amount));
                            }
                        }
                    }
                    break;
                // Item takes id 1, and ids 3 to 25 follow in quantity/value pairs under labels.
                // The (+) and (-) marks in those labels are text only; this method computes
                // nothing from them. Id 2 is not used. The last group has three columns, with Rate
                // on 24 between the consumption quantity and value.
                case FocusReport.ActualConsumptionReport:
                    lsRC.Add(new ReportColumn(1, "Item", MasterDataType.String));
                    lsRC.Add(new ReportColumn((VTFIELDID)3, "Opening Stock Qty", MasterDataType.Amount, "Opening(+)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)4, "Opening Stock Value", MasterDataType.Amount, "Opening(+)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)5, "MRN Qty", MasterDataType.Amount, "Purchase(+)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)6, "MRN Value", MasterDataType.Amount, "Purchase(+)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)7, "Purchase Qty", MasterDataType.Amount, "Purchase(+)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)8, "Purchase Value", MasterDataType.Amount, "Purchase(+)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)9, "Stock Receive from Qty", MasterDataType.Amount, "Transfer in(+)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)10, "Stock Receive from Value", MasterDataType.Amount, "Transfer in(+)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)11, "Sale Return Qty", MasterDataType.Amount, "Sales Return(+)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)12, "Sale Return Value", MasterDataType.Amount, "Sales Return(+)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)13, "Stock Receive to Qty", MasterDataType.Amount, "Transfer out(-)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)14, "Stock Receive to Value", MasterDataType.Amount, "Transfer out(-)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)15, "Sale Qty", MasterDataType.Amount, "Direct Sale(-)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)16, "Sale Value", MasterDataType.Amount, "Direct Sale(-)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)17, "Wastage Qty", MasterDataType.Amount, "Wastage(-)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)18, "Wastage Value", MasterDataType.Amount, "Wastage(-)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)19, "Purchase Return Qty", MasterDataType.Amount, "Purchase Return(-)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)20, "Purchase Return Value", MasterDataType.Amount, "Purchase Return(-)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)21, "Physical Closing Balance Qty", MasterDataType.Amount, "Closing(-)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)22, "Physical Closing Balance Value", MasterDataType.Amount, "Closing(-)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)23, "Actual Consumption Qty", MasterDataType.Amount, "Actual Usage(Difference)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)24, "Rate", MasterDataType.Amount, "Actual Usage(Difference)"));
                    lsRC.Add(new ReportColumn((VTFIELDID)25, "Actual Consumption Value", MasterDataType.Amount, "Actual Usage(Difference)"));

                    break;
                // The list order is Particulars 4, Date 2, Stock Value 1, Ledger Balance 3, then
                // Difference 5, and the returned array keeps that order.
                case FocusReport.GLAndInvMismatchReport:
                    lsRC.AddRange(new ReportColumn[] {
                        new ReportColumn(4, "Particulars", MasterDataType.String),
                        new ReportColumn(2, "Date", MasterDataType.Date),
                        new ReportColumn(1, "Stock Value", MasterDataType.Amount),
                        new ReportColumn(3, "Ledger Balance", MasterDataType.Amount),
                        new ReportColumn(5, "Difference", MasterDataType.Amount),
                    });
                    break;
                // Any report not listed above, including numbers with no FocusReport member, gets
                // only the iHeaderId column.
                default:
                    break;
            }

            // ToArray copies the list into a new array in insertion order, so the array returned
            // is separate from lsRC.
            return lsRC.ToArray();
        }
    }
}
