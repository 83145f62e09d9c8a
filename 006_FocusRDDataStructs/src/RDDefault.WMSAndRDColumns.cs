/*
 * Builds column definitions for report designer reports. GetWMSReportColumns turns a report id
 * into a fixed, ordered list of ReportColumn entries, each with an index, a name, a data type and,
 * for some, a fourth argument set to true. GetRDColumns builds one _Column per incoming data
 * column. It decides width, names, group path, alignment, data type and hiding from the column's
 * Tag, the record's saved layout and its data source and report type. It relies on
 * GetMeasureColumn to match saved layout columns and on GetValidColumnName to clean plain names.
 */
using System.Collections.Generic;
using System;
using Focus.Common.Constants;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Report Deisgner default report data functionality class. Has overidable methods to change the
    /// default behaviour to a customized behavior if required.
    /// </summary>
    public partial class RDDefault
    {
        /// <summary>
        /// Returns the column list for one WMS report id. Every case passes its ReportColumn
        /// entries with indexes 0, 1, 2 and so on, matching their position, so a new column must
        /// take the next index and any reordering must renumber the ones after it.
        /// </summary>
        public  ReportColumn[] GetWMSReportColumns(uint iReportId, object objInputValue)
        {
            List<ReportColumn> arrReportColumns = null;
            // The list starts empty, so an id with no matching case comes back as an empty array,
            // never null.
            arrReportColumns = new List<ReportColumn>();
            // Casting the uint to FocusReport never fails, even for undefined values. The switch
            // has no default, so any other id simply adds nothing.
            switch ((FocusReport)iReportId)
            {
                case FocusReport.WMSBillingReport:
                    // Six columns. Only ServiceTypeId, the integer at index 0, carries the extra
                    // true argument. The rest are display values.
                    arrReportColumns.AddRange( new[]{  new ReportColumn(0,"ServiceTypeId",MasterDataType.Integer,true),
                                                    new ReportColumn(1,"ServiceName",MasterDataType.String),
                                                    new ReportColumn(2,"ChargeType",MasterDataType.String),
                                                    new ReportColumn(3,"TotalQty",MasterDataType.Double),
                                                    new ReportColumn(4,"Rate",MasterDataType.Double),
                                                    new ReportColumn(5,"TotalCharge",MasterDataType.Double)});
                    break;
                case FocusReport.WMSBillingSKUWiseReport:
                    // Nine columns. It is the billing layout with SKUId (typed String and flagged
                    // true) and SKUName inserted after ServiceTypeId, plus Bin appended at index
                    // 8.
                    arrReportColumns.AddRange(new[]{new ReportColumn(0,"ServiceTypeId",MasterDataType.Integer,true),
                                                 new ReportColumn(1,"SKUId",MasterDataType.String,true),
                                                 new ReportColumn(2,"SKUName",MasterDataType.String),
                                                 new ReportColumn(3,"ServiceName",MasterDataType.String),
                                                 new ReportColumn(4,"ChargeType",MasterDataType.String),
                                                 new ReportColumn(5,"TotalQty",MasterDataType.Double),                
                                                 new ReportColumn(6,"Rate",MasterDataType.Double),
                                                 new ReportColumn(7,"TotalCharge",MasterDataType.Double),
                                                  new ReportColumn(8, "Bin", MasterDataType.String)});
                    break;
                case FocusReport.WMSBillingSKUBatchWise:
                    // Fourteen columns (indexes 0 to 13). The service columns come first and the
                    // SKU pair sits at 3 and 4, an order that differs from the SKU-wise case.
                    // Document number, dates, batch and bin follow the totals.
                    arrReportColumns.AddRange(new[]{ new ReportColumn(0,"ServiceTypeId",MasterDataType.Integer,true),
                                                 new ReportColumn(1,"ServiceName",MasterDataType.String),
                                                  new ReportColumn(2,"ChargeType",MasterDataType.String),
                                                  new ReportColumn(3,"SKUId",MasterDataType.String,true),
                                                  new ReportColumn(4,"SKUName",MasterDataType.String),
                                                  new ReportColumn(5,"TotalQty",MasterDataType.Double),
                                                  new ReportColumn(6,"Rate",MasterDataType.Double),
                                                  new ReportColumn(7,"TotalCharge",MasterDataType.Double),
                                                  new ReportColumn(8,"Document No",MasterDataType.String),
                                                  new ReportColumn(9,"Date",MasterDataType.DateTime),
                                                  new ReportColumn(10,"BatchNo",MasterDataType.String),
                                                  new ReportColumn(11,"From Date",MasterDataType.DateTime),
                                                  new ReportColumn(12, "To Date", MasterDataType.DateTime),
                                                  new ReportColumn(13, "Bin", MasterDataType.String)});
                    break;

                case FocusReport.WMSCurrentStockReport:
                    // Six columns keyed by SKUId, which here is an Integer, unlike the String
                    // SKUId used by the billing cases.
                    arrReportColumns.AddRange(new[]{ new ReportColumn(0,"SKUId",MasterDataType.Integer,true),
                                                 new ReportColumn(1,"SKUCode",MasterDataType.String),
                                                  new ReportColumn(2,"SKUName",MasterDataType.String),
                                                  new ReportColumn(3,"SKUCategoory",MasterDataType.String),
                                                   new ReportColumn(4,"PalletCode",MasterDataType.String),
                                                  new ReportColumn(5,"QtyAvailable",MasterDataType.Double)});
                    break;

                case FocusReport.WMSSKUwiseInvTransReport:
                    // Fifteen columns (0 to 14). Each flagged id column (HeaderId, ItemId,
                    // BatchId, BinId, SkidId) sits directly before the display column it belongs
                    // to.
                    arrReportColumns.AddRange(new[] {new ReportColumn(0,"HeaderId",MasterDataType.Integer,true), 
                                               new ReportColumn(1,"VoucherType",MasterDataType.String), 
                                               new ReportColumn(2,"VoucherNo", MasterDataType.String),
                                               new ReportColumn(3,"TransactionDate", MasterDataType.DateTime), 
                                               new ReportColumn(4,"ItemId", MasterDataType.Integer,true),
                                               new ReportColumn(5,"Item ", MasterDataType.String),
                                               new ReportColumn(6,"Quantity",MasterDataType.Double),
                                               new ReportColumn(7,"BatchId",MasterDataType.Integer,true),
                                               new ReportColumn(8,"BatchNo",MasterDataType.String),
                                               new ReportColumn(9,"BinId",MasterDataType.Double,true),
                                               new ReportColumn(10,"Bin",MasterDataType.String),
                                               new ReportColumn(11,"SkidId", MasterDataType.Integer,true),
                                               new ReportColumn(12,"SkidNo",MasterDataType.String),
                                               new ReportColumn(13,"Manufacture Date", MasterDataType.DateTime),
                                               new ReportColumn(14,"ExpiryDate",MasterDataType.DateTime)
                    });
                    break;
                case FocusReport.WMSExpiryDateReport:
                    // Twelve columns. Product, BatchId, BinId and SkidId are the flagged ids, each
                    // followed by its display value. The quantity and expiry columns sit between
                    // Product's name columns and the batch pair.
                    arrReportColumns.AddRange(new[] { new ReportColumn(0,"Product",MasterDataType.Integer,true), 
                                               new ReportColumn(1,"ProductCode",MasterDataType.String), 
                                               new ReportColumn(2,"ProductName", MasterDataType.String),
                                               new ReportColumn(3,"Quantity", MasterDataType.Double), 
                                               new ReportColumn(4,"ReservedQty", MasterDataType.Double),
                                               new ReportColumn(5,"ExpiryDate",MasterDataType.DateTime),
                                               new ReportColumn(6,"BatchId",MasterDataType.Integer,true),
                                               new ReportColumn(7,"Batch",MasterDataType.String),
                                               new ReportColumn(8,"BinId",MasterDataType.Integer,true),
                                               new ReportColumn(9,"Bin",MasterDataType.String),
                                               new ReportColumn(10,"SkidId",MasterDataType.Integer,true),
                                               new ReportColumn(11,"Skid",MasterDataType.String)
                    });
                    break;
                case FocusReport.WMSCycleCountReport:
                    // Thirteen columns. Flagged ids for header, item, bin, user and batch each
                    // precede a display column, and Status is last at 12.
                    arrReportColumns.AddRange(new[]{ new ReportColumn(0,"HeaderId",MasterDataType.Integer,true),
                                                 new ReportColumn(1,"Voucher No",MasterDataType.String),
                                                  new ReportColumn(2,"ItemId",MasterDataType.Integer,true),
                                                  new ReportColumn(3,"Item",MasterDataType.String),
                                                  new ReportColumn(4,"BinId",MasterDataType.Integer,true),
                                                  new ReportColumn(5,"Bin",MasterDataType.String),
                                                  new ReportColumn(6,"Allocated Qty",MasterDataType.Double),
                                                  new ReportColumn(7,"Confirmed Qty",MasterDataType.Double),
                                                  new ReportColumn(8,"UserId",MasterDataType.Integer,true),
                                                  new ReportColumn(9,"User",MasterDataType.String),
                                                  new ReportColumn(10,"BatchId",MasterDataType.Integer,true),
                                                  new ReportColumn(11,"Batch",MasterDataType.String),
                                                  new ReportColumn(12,"Status",MasterDataType.String) });
                    break;
                case FocusReport.WMSBinOccupancyReport:
                    // Nine columns (0 to 8). Only BinId is flagged. The comma after the last entry
                    // is allowed in a C# array initializer and adds no element.
                    arrReportColumns.AddRange(new[]{ new ReportColumn(0,"BinId",MasterDataType.Integer,true),
                                                 new ReportColumn(1,"Code",MasterDataType.String),
                                                  new ReportColumn(2,"Capacity",MasterDataType.Double),
                                                  new ReportColumn(3,"FreeCapacity",MasterDataType.Double),
                                                  new ReportColumn(4,"Type",MasterDataType.String),
                                                  new ReportColumn(5,"Rack",MasterDataType.String),
                                                  new ReportColumn(6,"Storer",MasterDataType.String),
                                                  new ReportColumn(7,"UtilizedCapacity",MasterDataType.Double),
                                                  new ReportColumn(8, "Utilization %", MasterDataType.Double),
                    });
                    break;
                case FocusReport.WMSPendingAllocationsReport:
                    // Six columns with two flagged ids: AllocatedUserId before Employee and
                    // VoucherType before Voucher.
                    arrReportColumns.AddRange(new[]{  new ReportColumn(0,"AllocatedUserId",MasterDataType.Integer,true),
                                                  new ReportColumn(1,"Employee",MasterDataType.String),
                                                  new ReportColumn(2,"VoucherType",MasterDataType.Integer,true),
                                                  new ReportColumn(3,"Voucher",MasterDataType.String),
                                                  new ReportColumn(4,"Pending Qty",MasterDataType.Double),
                                                  new ReportColumn(5,"Status",MasterDataType.String) });
                    break;
                case FocusReport.WMSInventoryBalReport:
                    // Fourteen columns. Indexes 0 to 11 follow the expiry-date layout, apart from
                    // the names at 0 (iProduct) and 4 (ReservedQuantity). StorerId and Storer are
                    // appended at 12 and 13.
                    arrReportColumns.AddRange(new[]{  new ReportColumn(0,"iProduct",MasterDataType.Integer,true),
                                                  new ReportColumn(1,"ProductCode",MasterDataType.String),
                                                  new ReportColumn(2,"ProductName",MasterDataType.String),
                                                  new ReportColumn(3,"Quantity",MasterDataType.Double),
                                                  new ReportColumn(4,"ReservedQuantity",MasterDataType.Double),
                                                  new ReportColumn(5,"ExpiryDate",MasterDataType.DateTime),
                                                  new ReportColumn(6,"BatchId",MasterDataType.Integer,true),
                                                  new ReportColumn(7,"Batch",MasterDataType.String),
                                                  new ReportColumn(8,"BinId",MasterDataType.Integer,true),
                                                  new ReportColumn(9,"Bin",MasterDataType.String),
                                                  new ReportColumn(10,"SkidId",MasterDataType.Integer,true),
                                                  new ReportColumn(11,"Skid",MasterDataType.String),
                                                  new ReportColumn(12,"StorerId",MasterDataType.Integer,true),
                                                  new ReportColumn(13,"Storer",MasterDataType.String)});
                    break;
                case FocusReport.WMSEmptyLocReport:
                    // Six columns for bins. Only BinId is flagged, and Capacity is the one numeric
                    // column.
                    arrReportColumns.AddRange(new[]{ new ReportColumn(0,"BinId",MasterDataType.Integer,true),
                                                 new ReportColumn(1,"Code",MasterDataType.String),
                                                  new ReportColumn(2,"BinName",MasterDataType.String),
                                                  new ReportColumn(3,"Capacity",MasterDataType.Double),               
                                                  new ReportColumn(4,"Rack",MasterDataType.String),
                                                  new ReportColumn(5,"Type",MasterDataType.String)
                    });
                    break;
                case FocusReport.BillingRepSchedule:
                    // Sixteen columns (0 to 15). Flagged entries are HeaderId, SKUId,
                    // ServiceTypeId, LotNo, DocumentTypeId and DocumentId. Note that SKUId and
                    // ServiceTypeId are typed String here.
                    arrReportColumns.AddRange(new[]{ new ReportColumn(0,"HeaderId",MasterDataType.Integer,true),
                                                    new ReportColumn(1,"SKUId",MasterDataType.String,true),
                                                    new ReportColumn(2,"SKUName",MasterDataType.String),                                                   
                                                    new ReportColumn(3,"ServiceTypeId",MasterDataType.String,true),
                                                    new ReportColumn(4,"ServiceName",MasterDataType.String),
                                                    new ReportColumn(5,"ChargeType",MasterDataType.String),
                                                    new ReportColumn(6,"TotalQty",MasterDataType.Double),
                                                    new ReportColumn(7,"Rate",MasterDataType.Double),
                                                    new ReportColumn(8,"TotalCharge",MasterDataType.Double),
                                                    new ReportColumn(9,"LotNo",MasterDataType.Integer,true),
                                                    new ReportColumn(10,"TotalWeight",MasterDataType.Double),
                                                    new ReportColumn(11,"DocumentTypeId",MasterDataType.String,true),
                                                    new ReportColumn(12,"DocumentType",MasterDataType.String),
                                                    new ReportColumn(13,"TotalCBM",MasterDataType.Double),
                                                    new ReportColumn(14,"BillDate",MasterDataType.DateTime),
                                                    new ReportColumn(15,"DocumentId",MasterDataType.Integer,true)                                                    
                    });
                    break;
                case FocusReport.WMSBillingForecast:
                    // Sixteen columns. This list is the same one the storing service charge case
                    // builds, so a change meant for both must be made in both places.
                    arrReportColumns.AddRange(new[] {
                                                    new ReportColumn(0,"HeaderId",MasterDataType.Integer,true),
                                                    new ReportColumn(1,"SKUId",MasterDataType.String,true),
                                                    new ReportColumn(2,"Item Code",MasterDataType.String),
                                                    new ReportColumn(3,"Item Name",MasterDataType.String),
                                                    new ReportColumn(4,"ServiceTypeId",MasterDataType.String,true),
                                                    new ReportColumn(5,"Charge",MasterDataType.String),
                                                    new ReportColumn(6,"ChargeType",MasterDataType.String),
                                                    new ReportColumn(7,"TotalQty",MasterDataType.Double),
                                                    new ReportColumn(8,"Rate",MasterDataType.Double),
                                                    new ReportColumn(9,"TotalCharge",MasterDataType.Double),
                                                    new ReportColumn(10,"LotNo",MasterDataType.Integer,true),
                                                    new ReportColumn(11,"TotalWeight",MasterDataType.Double),
                                                    new ReportColumn(12,"TotalCBM",MasterDataType.Double),
                                                    new ReportColumn(13,"BillDate",MasterDataType.DateTime),
                                                    new ReportColumn(14,"WhId",MasterDataType.String,true),
                                                    new ReportColumn(15,"Warehouse",MasterDataType.String)
                    });
                    break;
                case FocusReport.WMSStoringServiceCharge:
                    // Identical list to the billing forecast case: sixteen columns ending with the
                    // WhId and Warehouse pair.
                    arrReportColumns.AddRange(new[] { new ReportColumn(0,"HeaderId",MasterDataType.Integer,true),
                                                    new ReportColumn(1,"SKUId",MasterDataType.String,true),
                                                    new ReportColumn(2,"Item Code",MasterDataType.String),
                                                    new ReportColumn(3,"Item Name",MasterDataType.String),
                                                    new ReportColumn(4,"ServiceTypeId",MasterDataType.String,true),
                                                    new ReportColumn(5,"Charge",MasterDataType.String),
                                                    new ReportColumn(6,"ChargeType",MasterDataType.String),
                                                    new ReportColumn(7,"TotalQty",MasterDataType.Double),
                                                    new ReportColumn(8,"Rate",MasterDataType.Double),
                                                    new ReportColumn(9,"TotalCharge",MasterDataType.Double),
                                                    new ReportColumn(10,"LotNo",MasterDataType.Integer,true),
                                                    new ReportColumn(11,"TotalWeight",MasterDataType.Double),
                                                    new ReportColumn(12,"TotalCBM",MasterDataType.Double),
                                                    new ReportColumn(13,"BillDate",MasterDataType.DateTime),
                                                    new ReportColumn(14,"WhId",MasterDataType.String,true),
                                                    new ReportColumn(15,"Warehouse",MasterDataType.String)
                    });
                    break;
                case FocusReport.WMSShortDateReport:
                    // Nineteen columns (0 to 18). Besides the id columns, the two quantity columns
                    // "Qty in Case" and "Qty in Pcs" are flagged true. "No of days" is the final
                    // Integer column.
                    arrReportColumns.AddRange(new[]{ new ReportColumn(0,"StorerId",MasterDataType.Integer,true),
                                                  new ReportColumn(1,"Storer Code",MasterDataType.String),
                                                  new ReportColumn(2,"Storer Name",MasterDataType.String),
                                                  new ReportColumn(3,"Product",MasterDataType.Integer,true),
                                                  new ReportColumn(4,"ProductCode",MasterDataType.String),
                                                  new ReportColumn(5,"ProductName",MasterDataType.String),
                                                  new ReportColumn(6,"Base Unit",MasterDataType.String),
                                                  new ReportColumn(7,"Qty in Base",MasterDataType.Double),
                                                  new ReportColumn(8,"Qty in Case",MasterDataType.Double,true),
                                                  new ReportColumn(9,"Qty in Pcs",MasterDataType.Double,true),
                                                  new ReportColumn(10,"ReservedQty",MasterDataType.Double),
                                                  new ReportColumn(11,"ExpiryDate",MasterDataType.DateTime),
                                                  new ReportColumn(12,"BatchId",MasterDataType.Integer,true),
                                                  new ReportColumn(13,"Batch",MasterDataType.String),
                                                  new ReportColumn(14,"BinId",MasterDataType.Integer,true),
                                                  new ReportColumn(15,"Bin",MasterDataType.String),
                                                  new ReportColumn(16,"SkidId",MasterDataType.Integer,true),
                                                  new ReportColumn(17,"Skid",MasterDataType.String),
                                                  new ReportColumn(18,"No of days",MasterDataType.Integer)
                    });
                    break;
                case FocusReport.WMSPalletInPalletOutRpt:
                    // Nine columns. Its entries reappear unchanged as indexes 0 to 8 of the
                    // estimated billing case.
                    arrReportColumns.AddRange(new[]{ new ReportColumn(0,"HeaderId",MasterDataType.Integer,true),
                                                    new ReportColumn(1,"Date",MasterDataType.DateTime),
                                                    new ReportColumn(2,"Document No",MasterDataType.String),
                                                    new ReportColumn(3,"Ref No",MasterDataType.String),
                                                    new ReportColumn(4,"Document Type",MasterDataType.String),
                                                    new ReportColumn(5,"Pallet In",MasterDataType.Double),
                                                    new ReportColumn(6,"Pallet Out",MasterDataType.Double),
                                                    new ReportColumn(7,"No Of Pallets",MasterDataType.Double),
                                                    new ReportColumn(8,"No of Location",MasterDataType.Double)
                    });
                    break;
                case FocusReport.WMSEstimatedBillingReport:
                    // Fourteen columns. Indexes 0 to 8 repeat the pallet in/out layout. The
                    // flagged "Total Cases Out" and "Total Cases In" at 9 and 10 are followed by
                    // Qty/CBM, Rate and Total Charge.
                    arrReportColumns.AddRange(new[]{ new ReportColumn(0,"HeaderId",MasterDataType.Integer,true),
                                                    new ReportColumn(1,"Date",MasterDataType.DateTime),
                                                    new ReportColumn(2,"Document No",MasterDataType.String),
                                                    new ReportColumn(3,"Ref No",MasterDataType.String),
                                                    new ReportColumn(4,"Document Type",MasterDataType.String),
                                                    new ReportColumn(5,"Pallet In",MasterDataType.Double),
                                                    new ReportColumn(6,"Pallet Out",MasterDataType.Double),
                                                    new ReportColumn(7,"No Of Pallets",MasterDataType.Double),
                                                    new ReportColumn(8,"No of Location",MasterDataType.Double),
                                                    new ReportColumn(9,"Total Cases Out",MasterDataType.Double,true),
                                                    new ReportColumn(10,"Total Cases In",MasterDataType.Double,true),
                                                    new ReportColumn(11,"Qty/CBM",MasterDataType.Double),
                                                    new ReportColumn(12,"Rate",MasterDataType.Double),
                                                    new ReportColumn(13,"Total Charge",MasterDataType.Double)
                    });
                    break;
                case FocusReport.WMSBillingSummaryWeekWise:
                    // Nine columns for the week-wise summary. HeaderId and ServiceTypeId are
                    // flagged, and Week is typed String.
                    arrReportColumns.AddRange(new[]{   new ReportColumn(0,"HeaderId",MasterDataType.Integer,true),
                                                        new ReportColumn(1,"ServiceTypeId",MasterDataType.Integer,true),
                                                        new ReportColumn(2,"Service Type",MasterDataType.String),
                                                        new ReportColumn(3,"Week", MasterDataType.String),
                                                        new ReportColumn(4,"Charge Type", MasterDataType.String),
                                                        new ReportColumn(5,"Tariff", MasterDataType.String),
                                                        new ReportColumn(6,"Qty", MasterDataType.Double),
                                                        new ReportColumn(7, "Rate", MasterDataType.Double),
                                                        new ReportColumn(8,"Total", MasterDataType.Double)
                    });
                    break;
            }
            // ToArray copies the collected entries into a new array, in the order they were added.
            return arrReportColumns.ToArray();
        }

        /// <summary>
        /// Produces exactly one _Column per entry in arrDataColumns, in the same order. For each
        /// entry, ID is the field id, Name may be a '~'-separated path, and Tag is either FieldData
        /// or a boxed MasterDataType. objRec supplies the data source type, report type and saved
        /// layout. Entries in arrExtraColumns exempt matching text-like columns from being hidden.
        /// bColumnMeasure is passed to GetMeasureColumn and also stops alignment changes for
        /// MasterDataType tags.
        /// </summary>
        public List<_Column> GetRDColumns(IdNamePair[] arrDataColumns, RepRecord objRec, List<_Column> arrExtraColumns, bool bColumnMeasure = false) {
            
            // bRepeated is reset for every column, while bNeedMeasure is decided once for the
            // whole call.
            bool bRepeated = false, bNeedMeasure = false;
            // Names are split on this character. Every part except the last forms the group path,
            // and the last part becomes the column's name.
            char chrSep = '~';
            _Column objCol = null;
            string strGroup = null;
            string[] arrCols;
            List<_Column> arrColumns = new List<_Column>();

            // Because && binds tighter than ||, each line is one data-source/report-type pair. The
            // five pairs are: Query with Detail, Reports with Cubes, Reports with Store, Standard
            // with Store, and ItemTransaction with Detail. Any other combination leaves
            // bNeedMeasure false, so no column is hidden for being text-like.
            if (objRec.ReportCustomize.DataSourceType == DataSourceType.Query && objRec.ReportCustomize.ReportType == ReportType.Detail
                || objRec.ReportCustomize.DataSourceType == DataSourceType.Reports && objRec.ReportCustomize.ReportType == ReportType.Cubes
                || objRec.ReportCustomize.DataSourceType == DataSourceType.Reports && objRec.ReportCustomize.ReportType == ReportType.Store
                || objRec.ReportCustomize.DataSourceType == DataSourceType.Standard && objRec.ReportCustomize.ReportType == ReportType.Store
                || (objRec.ReportCustomize.DataSourceType == DataSourceType.ItemTransaction && objRec.ReportCustomize.ReportType == ReportType.Detail)) {
                // Turns on the text-like hiding rule applied inside the loop below.
                bNeedMeasure = true;
            }

            // Array Clone makes a new array but does not copy the elements. The _Column objects in
            // it are the same instances held by the saved layout.
            _Column[] arrSavedColumns = (_Column[]) objRec.ReportCustomize.Layout.Columns.Clone();

            // Start Assemble columns
            for (int iIndx = 0; iIndx < arrDataColumns.Length; iIndx++) {
                // Cleared for each column so one column's hiding decision does not carry over to
                // the next.
                bRepeated = false;
                if (bNeedMeasure) {
                    // Matches only when the Tag's runtime type is exactly FieldData (a subclass
                    // would not match) and its type is String, DateTime, Bool or DropDown. Numeric
                    // and other types are never hidden by this rule.
                    if (arrDataColumns[iIndx].Tag != null && arrDataColumns[iIndx].Tag.GetType() == typeof(FieldData) && (

                            ((FieldData) arrDataColumns[iIndx].Tag).DataType == MasterDataType.String ||
                            ((FieldData) arrDataColumns[iIndx].Tag).DataType == MasterDataType.DateTime || ((FieldData) arrDataColumns[iIndx].Tag).DataType == MasterDataType.Bool
                            || ((FieldData)arrDataColumns[iIndx].Tag).DataType == MasterDataType.DropDown)) {
                        // Assumes the column should be hidden, then the loop below clears that if
                        // the column is listed among the extra columns.
                        bRepeated = true;
                        if (arrExtraColumns != null && arrExtraColumns.Count > 0) {
                            for (int iIndx1 = 0; iIndx1 < arrExtraColumns.Count; iIndx1++) {
                                // A match needs both FieldId and SubParentId to be equal. For
                                // example, an extra column with FieldId 10 and SubParentId 0 does
                                // not exempt a data column with FieldId 10 and SubParentId 3.
                                if (arrExtraColumns[iIndx1].FieldId == ((FieldData) arrDataColumns[iIndx].Tag).FieldId
                                    && arrExtraColumns[iIndx1].SubParentId == ((FieldData) arrDataColumns[iIndx].Tag).SubParentId) {
                                    bRepeated = false;
                                    break;
                                }
                            }
                        }
                    }
                }
                // Start from a bare column carrying the field id and raw name. The grouping and
                // zero-id cases keep it unchanged, and the default case usually replaces it.
                objCol = new _Column();
                objCol.FieldId = arrDataColumns[iIndx].ID;
                objCol.AliasName = arrDataColumns[iIndx].Name;

                // The grouping id and id 0 get no width or type, PARTICULAR takes its settings
                // from the layout's extra values, and every other id is treated as a measure or
                // data column.
                switch (objCol.FieldId) {
                    case (int) RDFIELDID.GROUPING:
                    // These columns are added with only FieldId and AliasName set. The bRepeated
                    // flag is not applied to them, because hiding happens only in the default
                    // branch.
                    case 0:
                        {
                            break;
                        }
                    case (int) RDFIELDID.PARTICULAR: {
                            // PARTICULAR defaults to width 150. The loop below can then rename it,
                            // resize it or hide it.
                            objCol.ColumnWidth = 150;
                            objCol.AliasName = arrDataColumns[iIndx].Name;
                            if (objRec.ReportCustomize != null && objRec.ReportCustomize.Layout != null && objRec.ReportCustomize.Layout.ExtraValues != null) {
                                // All extra values are scanned and later entries overwrite earlier
                                // ones. ID 1 sets the alias, ID 2 the width and ID 4 a hide check.
                                // For example, an entry with ID 2 and Value "200" sets the width
                                // to 200. Any other ID is ignored.
                                for (int iIndx1 = 0; iIndx1 < objRec.ReportCustomize.Layout.ExtraValues.Length; iIndx1++) {
                                    if (objRec.ReportCustomize.Layout.ExtraValues[iIndx1].ID == 1) {
                                        objCol.AliasName = Convert.ToString(objRec.ReportCustomize.Layout.ExtraValues[iIndx1].Value);
                                    } else if (objRec.ReportCustomize.Layout.ExtraValues[iIndx1].ID == 2) {
                                        objCol.ColumnWidth = Convert.ToDouble(objRec.ReportCustomize.Layout.ExtraValues[iIndx1].Value);
                                    } else if (objRec.ReportCustomize.Layout.ExtraValues[iIndx1].ID == 4) {
                                        // The value is converted to an int and passed to
                                        // RDCommon.GetMiscValue with MiscFields.HideThisColumn.
                                        // When that returns true, the width becomes 0, which the
                                        // rest of this method uses to hide a column.
                                        if (RDCommon.GetMiscValue(Convert.ToInt32(objRec.ReportCustomize.Layout.ExtraValues[iIndx1].Value), MiscFields.HideThisColumn)) {
                                            objCol.ColumnWidth = 0;
                                        }
                                    }
                                }
                            }
                            break;
                        }
                    default: {

                            // Looks up the column in the cloned saved layout by id, name and, for
                            // FieldData tags, SubParentId and ColumnId. Both fall back to -1 for
                            // other tag types. The result replaces the bare column built above.
                            objCol = GetMeasureColumn(arrDataColumns[iIndx].ID,
                                                      arrDataColumns[iIndx].Tag.GetType() == typeof(FieldData) ? ((FieldData) arrDataColumns[iIndx].Tag).SubParentId : -1,
                                                      arrDataColumns[iIndx].Name,
                                                      arrSavedColumns,
                                                      bColumnMeasure,
                                                      arrDataColumns[iIndx].Tag.GetType() == typeof(FieldData) ? ((FieldData) arrDataColumns[iIndx].Tag).ColumnId : -1);


                            // With no saved match, a fresh column gets width 80 and type Double. A
                            // FieldData or MasterDataType tag can change the type further down.
                            if (objCol == null) {
                                objCol = new _Column();
                                objCol.FieldId = arrDataColumns[iIndx].ID;
                                objCol.ColumnWidth = 80;
                                objCol.DataTypeId = MasterDataType.Double;

                            } else {
                                // A match saved with width 0 is widened to 120 here. This runs
                                // before the hiding steps below, so a repeated or invisible column
                                // can still end up at 0.
                                if (objCol.ColumnWidth == 0) {
                                    objCol.ColumnWidth = 120;
                                }
                            }

                            if (bRepeated) {
                                // A text-like column not exempted by the extra columns is kept in
                                // the list but given zero width.
                                objCol.ColumnWidth = 0;
                            }

                            // For example, "Sales~Region~Amount" splits into three parts. The loop
                            // builds the group "Sales" and then "Sales->Region", and both
                            // ColumnName and AliasName become "Amount".
                            arrCols = arrDataColumns[iIndx].Name.Split(chrSep);
                            strGroup = string.Empty;
                            bool bInvisible = false;
                            if (arrCols.Length > 1) {
                                for (int iIndx1 = 0; iIndx1 < arrCols.Length - 1; iIndx1++) {
                                    if (!string.IsNullOrEmpty(strGroup)) {
                                        strGroup += "->";
                                    }
                                    strGroup += arrCols[iIndx1];
                                }
                                objCol.ColumnName = objCol.AliasName = arrCols[arrCols.Length - 1];
                                objCol.GroupName = strGroup;
                            } else {
                                // A single-part name overwrites nothing when the saved match
                                // already has a ColumnName, so saved names survive. Otherwise the
                                // raw name becomes ColumnName and a prefix-stripped copy becomes
                                // AliasName.
                                if (string.IsNullOrEmpty(objCol.ColumnName)) {
                                    objCol.ColumnName = arrDataColumns[iIndx].Name;
                                    objCol.AliasName = GetValidColumnName(arrDataColumns[iIndx].Name);
                                }
                            }

                            if (arrDataColumns[iIndx].Tag.GetType() == typeof(FieldData)) {
                                // Tests bit 1 of Miscellaneous (the value 2). For example, 6
                                // (binary 110) shifted right once gives 3, and 3 & 1 is 1, so the
                                // column is invisible. 5 (binary 101) gives 2, and 2 & 1 is 0, so
                                // it stays visible.
                                bInvisible = (((FieldData) arrDataColumns[iIndx].Tag).Miscellaneous >> 1 & 0x01) == 1;
                                // Only Left-aligned, non-image columns are touched. Given that
                                // check, a Double column always becomes Right-aligned and any
                                // other type stays Left, so alignment set in the saved layout is
                                // kept.
                                if (((FieldData) arrDataColumns[iIndx].Tag).DataType != MasterDataType.Image && objCol.ColumnAlignment == Focus.Common.Constants.HorizontalAlign.Left) {
                                    objCol.ColumnAlignment = (((FieldData) arrDataColumns[iIndx].Tag).DataType == MasterDataType.Double)
                                                             ? (objCol.ColumnAlignment == Focus.Common.Constants.HorizontalAlign.Left) ? Focus.Common.Constants.HorizontalAlign.Right : objCol.ColumnAlignment
                                                             : Focus.Common.Constants.HorizontalAlign.Left;
                                }
                                // A field name starting with "^" also marks the column invisible,
                                // whatever its Miscellaneous bits are.
                                if (((FieldData) arrDataColumns[iIndx].Tag).FieldName != null && ((FieldData) arrDataColumns[iIndx].Tag).FieldName.StartsWith("^")) {
                                    bInvisible = true;
                                }
                                // The FieldData type always wins over the type from the saved
                                // match or the Double default set above.
                                objCol.DataTypeId = ((FieldData) arrDataColumns[iIndx].Tag).DataType;
                            } else {
                                // For a boxed MasterDataType tag, Double becomes Right if it was
                                // Left, and every other non-image type is forced to Left, even
                                // when a saved layout had it Right. With bColumnMeasure set,
                                // alignment is left alone. A Tag of any other type changes neither
                                // alignment nor data type.
                                if (arrDataColumns[iIndx].Tag.GetType() == typeof(MasterDataType)) {
                                    if ((MasterDataType) arrDataColumns[iIndx].Tag != MasterDataType.Image && !bColumnMeasure) {
                                        objCol.ColumnAlignment = ((MasterDataType) arrDataColumns[iIndx].Tag == MasterDataType.Double)
                                                                 ? (objCol.ColumnAlignment == Focus.Common.Constants.HorizontalAlign.Left) ? Focus.Common.Constants.HorizontalAlign.Right : objCol.ColumnAlignment
                                                                 : Focus.Common.Constants.HorizontalAlign.Left;
                                    }
                                    objCol.DataTypeId = (MasterDataType) arrDataColumns[iIndx].Tag;
                                }
                            }
                            // Applied last, so an invisible column ends at width 0 even if an
                            // earlier step set a width.
                            if (bInvisible) {
                                objCol.ColumnWidth = 0;
                            }
                            break;
                        }
                }
                // Every column is added, including hidden ones, which keeps the output aligned
                // one-to-one with arrDataColumns.
                arrColumns.Add(objCol);
            }
            // End Assemble columns
            return arrColumns;
        }

        /// <summary>
        /// Removes every occurrence of the two prefixes anywhere in the name, case-sensitively. For
        /// example, "Transaction Fields.Qty" becomes "Qty", while "transaction fields.Qty" is
        /// returned unchanged.
        /// </summary>
        string GetValidColumnName(string strColumn) {
            strColumn = strColumn.Replace("Report Specific.", "");
            strColumn = strColumn.Replace("Transaction Fields.", "");
            return strColumn;
        }
    }
}
