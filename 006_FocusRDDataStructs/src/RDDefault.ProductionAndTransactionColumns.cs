/*
 * Builds report column layouts as arrays of ReportColumn, each holding a number, a caption, a
 * MasterDataType and, in some cases, a trailing boolean. GetProductionColumns picks a fixed set by
 * casting the report id to FocusReport. GetTransactionColumns picks a set by sub-report number,
 * and for sub-report 3 it takes one caption from a link-field code. Both methods put the same
 * iHeaderId column first and then append the chosen set in source order, so callers get the
 * columns exactly as listed. Neither method keeps state between calls, because each call builds a
 * new list from local variables.
 */
namespace Focus.RD.DataStructs {
    #region using directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Focus.Common.DataStructs;
    #endregion

    public partial class RDDefault {
        /// <summary>
        /// Get Reportwise Columnsname  
        /// </summary>
        /// <param name="iReportId">Report Id</param>
        /// <returns>Returns Columns List</returns>
        public ReportColumn[] GetProductionColumns(uint iReportId) {
            // The list is built new on every call and becomes an array only at the end, so no two
            // callers share a collection.
            List<ReportColumn> RptColumns = null;
            RptColumns = new List<ReportColumn>();
            // This is added before the switch, so every result starts with this column at index 0.
            // An id that matches no case returns an array holding only this column.
            RptColumns.Add(new ReportColumn(0, "iHeaderId", MasterDataType.Id, true));
            // The unsigned id is cast straight to FocusReport. A value with no named member, or a
            // member that has no case here, falls through a switch that has no default and leaves
            // only the iHeaderId column. Reports stacked on one case get identical columns.
            switch ((FocusReport)iReportId) {
                // The consumption and production registers share one layout of ten entries,
                // including iHeaderId. The first-argument numbers are not in ascending order: Date
                // (2) comes before Voucher No (1), and Item jumps to 23. The list keeps insertion
                // order, so array position follows the source lines and not these numbers.
                case FocusReport.ConsumptionRegister:
                case FocusReport.ProductionRegister:
                    RptColumns.AddRange(new ReportColumn[]
                    {
                        new ReportColumn(2, "Date", MasterDataType.Date),
                        new ReportColumn(1, "Voucher No", MasterDataType.Name),
                        new ReportColumn(3, "Account", MasterDataType.Name),

                        new ReportColumn(5, "Production No", MasterDataType.Name),
                        new ReportColumn(6, "Production Quantity", MasterDataType.Quantity),
                        new ReportColumn(23, "Item", MasterDataType.Name),
                        new ReportColumn(26, "Quantity", MasterDataType.Quantity),
                        new ReportColumn(27, "Rate", MasterDataType.Quantity),
                        new ReportColumn(28, "Gross", MasterDataType.Quantity)   
                    });
                    break;
                // The sixteen replenishment columns are numbered 1 to 16 in order. With iHeaderId
                // the array has 17 entries, and each column's number equals its array index. Last
                // issue date is the only Date, and every column after Particulars except that one
                // is typed Quantity.
                case FocusReport.ReplenishmentReport:
                    RptColumns.AddRange(new ReportColumn[]
                    {
                        new ReportColumn(1, "Particulars", MasterDataType.Name),
                        new ReportColumn(2, "BOM quantity", MasterDataType.Quantity),
                        new ReportColumn(3, "Consumption in 3 month", MasterDataType.Quantity),
                        new ReportColumn(4, "Consumption in 6 month", MasterDataType.Quantity),
                        new ReportColumn(5, "Consumption in 1 year", MasterDataType.Quantity),
                        new ReportColumn(6, "Last issue date", MasterDataType.Date),
                        new ReportColumn(7, "Last issue quantity", MasterDataType.Quantity),
                        new ReportColumn(8, "Reserve quantity", MasterDataType.Quantity),
                        new ReportColumn(9, "Ordered quantity", MasterDataType.Quantity),
                        new ReportColumn(10, "Balance quantity", MasterDataType.Quantity),
                        new ReportColumn(11, "Reorder level", MasterDataType.Quantity), 
                        new ReportColumn(12, "Number of issues", MasterDataType.Quantity),
                        new ReportColumn(13, "Average issue quantity", MasterDataType.Quantity),
                        new ReportColumn(14, "Average rate", MasterDataType.Quantity),
                        new ReportColumn(15, "Quantity to order", MasterDataType.Quantity),
                        new ReportColumn(16, "Order value", MasterDataType.Quantity)
                    });
                    break;
                // These four summary reports share one three-column set. It reuses numbers 23 and
                // 26 from the register layout for Item and Quantity and gives Value the number 6,
                // for four entries in all.
                case FocusReport.ProductionSummary:
                case FocusReport.WorkInProcess:
                case FocusReport.ProductwiseWorkInProcess:
                case FocusReport.ConsumptionSummary:
                    RptColumns.AddRange(new ReportColumn[]
                    {
                        new ReportColumn(23, "Item", MasterDataType.Name), 
                        new ReportColumn(26, "Quantity", MasterDataType.Quantity),
                        new ReportColumn(6, "Value", MasterDataType.Quantity)

                    });
                    break;
                // The numbers run 8, 5, 9, 6, 7, 10, 12, 13 in list order and skip 11. Array order
                // follows the source lines, so to move a column within the returned array you move
                // its line; editing its number leaves its position unchanged.
                case FocusReport.WorkInProcessSummary:
                    RptColumns.AddRange(new ReportColumn[]{
                        new ReportColumn(8,"Batch No",MasterDataType.Name),
                        new ReportColumn(5,"Bill of Material", MasterDataType.Name),
                        new ReportColumn(9,"BOM Size",MasterDataType.Quantity),
                        new ReportColumn(6,"Input Quantity", MasterDataType.Quantity),
                        new ReportColumn(7,"Produced Quantity", MasterDataType.Quantity),
                        new ReportColumn(10,"WIP Quantity", MasterDataType.Quantity),
                        new ReportColumn(12,"Value of Used Item", MasterDataType.Quantity),
                        new ReportColumn(13,"Value of WIP", MasterDataType.Quantity),
                    });
                    break;
                // This layout reuses numbers 8, 9, 6, 7, 12 and 13 from the work-in-process
                // summary. The captions for 6, 7, 12 and 13 differ here (Material Cost, Unit Cost,
                // Value Produced, Average Yield), so the same number carries a different meaning
                // in each report. The array has seven entries with iHeaderId.
                case FocusReport.ProductionAnalysisByProductionBatch:
                    RptColumns.AddRange(new ReportColumn[]{
                        new ReportColumn(8,"Batch No",MasterDataType.Name),
                        new ReportColumn(9,"BOM Size",MasterDataType.Quantity),
                        new ReportColumn(6,"Material Cost", MasterDataType.Quantity),
                        new ReportColumn(7,"Unit Cost", MasterDataType.Quantity),
                        new ReportColumn(12,"Value Produced", MasterDataType.Quantity),
                        new ReportColumn(13,"Average Yield",MasterDataType.Quantity),    
                    });
                    break;

                // Four columns are numbered 1 to 4: one Name caption followed by three
                // Quantity-typed figures, for five entries in all. Rate and Value are typed
                // Quantity, as every price, rate and value column in this method is.
                case FocusReport.StandardProductionCost:
                    RptColumns.AddRange(new ReportColumn[]
                     {
                        new ReportColumn(1,"Particulars",MasterDataType.Name),
                        new ReportColumn(2,"Quantity",MasterDataType.Quantity),
                        new ReportColumn(3,"Rate",MasterDataType.Quantity),
                        new ReportColumn(4,"Value",MasterDataType.Quantity),                 
            
                     });
                    break;

                // Seven columns numbered 1 to 7 set each standard figure beside its actual figure
                // and its variance. Two trailing entries follow, both numbered -5 and both passed
                // true: the production order caption, and its id typed Long. The array has ten
                // entries.
                case FocusReport.ProductionCostingAndVarianceAnalysis:
                    RptColumns.AddRange(new ReportColumn[]
                    {
                        new ReportColumn(1,"Particulars", MasterDataType.Name),
                        new ReportColumn(2,"Standard quantity", MasterDataType.Quantity),
                        new ReportColumn(3,"Actual quantity", MasterDataType.Quantity),
                        new ReportColumn(4,"Quantity variance", MasterDataType.Quantity),
                        new ReportColumn(5,"Standard value", MasterDataType.Quantity),
                        new ReportColumn(6,"Actual value", MasterDataType.Quantity),
                        new ReportColumn(7,"Value variance", MasterDataType.Quantity),
                        new ReportColumn(-5,"Prod Order No", MasterDataType.Name, true),                        
                        new ReportColumn(-5,"iProdOrderId", MasterDataType.Long, true)
                    });
                    break;

                // Six columns are numbered 1 to 6. With iHeaderId the array has seven entries, and
                // each number again matches its array index.
                case FocusReport.ProductionForecasting:
                    RptColumns.AddRange(new ReportColumn[]
                    {
                        new ReportColumn(1,"Particulars", MasterDataType.Name),
                        new ReportColumn(2,"Quantity needed", MasterDataType.Quantity),
                        new ReportColumn(3,"Value", MasterDataType.Quantity),
                        new ReportColumn(4,"Quantity in stock", MasterDataType.Quantity),
                        new ReportColumn(5,"Deficit quantity", MasterDataType.Quantity),
                        new ReportColumn(6,"Value of deficit", MasterDataType.Quantity),

                    });
                    break;
                // The BOM caption comes first, numbered -5 and passed true.
                // BOMRevisionHistoryReport, NegitiveBatchList and BOMProcessReport use the same
                // pattern for their leading column. Number 1 is never used here, and the other 21
                // columns run from 2 to 22 in order. Input, iProductId and iUnitId also pass true.
                // The array has 23 entries.
                case FocusReport.BOMDetailReport:
                    RptColumns.AddRange(new ReportColumn[]{

                        new ReportColumn(-5,"BOM",MasterDataType.Name, true),
                       new ReportColumn(2,"Item name",MasterDataType.Name),             
                       new ReportColumn(3,"Item Code",MasterDataType.Name),
                       new ReportColumn(4,"Unit name",MasterDataType.Name),
                       new ReportColumn(5,"Unit code",MasterDataType.Name),
                       new ReportColumn(6,"Input Quantity",MasterDataType.Quantity),
                       new ReportColumn(7,"Input Rate",MasterDataType.Quantity),
                       new ReportColumn(8,"Input Gross",MasterDataType.Quantity),
                       new ReportColumn(9,"Output Quantity",MasterDataType.Quantity),
                       new ReportColumn(10,"OutPut Rate",MasterDataType.Quantity),
                       new ReportColumn(11,"OutPut Gross",MasterDataType.Quantity),
                       new ReportColumn(12,"ScrapType",MasterDataType.Name),
                       new ReportColumn(13,"Scrap",MasterDataType.Quantity),
                       new ReportColumn(14,"Trail Scrap",MasterDataType.Quantity),
                       new ReportColumn(15,"Fixed", MasterDataType.Bool),
                       new ReportColumn(16,"Roundoff",MasterDataType.Bool),
                       new ReportColumn(17,"Input",MasterDataType.Bool, true),
                       new ReportColumn(18, "iProductId", MasterDataType.Id, true),
                       new ReportColumn(19,"Cost Price",MasterDataType.Quantity),
                       new ReportColumn(20,"Selling Price",MasterDataType.Quantity),
                       new ReportColumn(21,"Net Profit/Loss%",MasterDataType.Quantity),
                       new ReportColumn(22,"iUnitId", MasterDataType.Id, true),


                    });
                    break;
                // Twenty-two columns are numbered 1 to 22 in order, so the array has 23 entries
                // and each number equals its index. Creation is split into a Date column and a
                // Time column.
                case FocusReport.ProductionOrderStatusReport:
                    RptColumns.AddRange(new ReportColumn[]{
                        new ReportColumn(1, "PO number", MasterDataType.Name),
                        new ReportColumn(2, "Process", MasterDataType.Name),
                        new ReportColumn(3, "Customer", MasterDataType.Name),
                        new ReportColumn(4, "SO number", MasterDataType.Name),
                        new ReportColumn(5, "Due Date", MasterDataType.Date),
                        new ReportColumn(6, "Warehouse", MasterDataType.Name),
                        new ReportColumn(7,"BOM", MasterDataType.Name),
                        new ReportColumn(8, "Item", MasterDataType.Name),
                        new ReportColumn(9,"BOM Unit", MasterDataType.Name),
                        new ReportColumn(10,"PO quantity", MasterDataType.Quantity),
                        new ReportColumn(11,"Issue quantity", MasterDataType.Quantity),
                        new ReportColumn(12, "Quantity returned", MasterDataType.Quantity),
                        new ReportColumn(13, "Balance issue quantity", MasterDataType.Quantity),
                        new ReportColumn(14, "Received quantity", MasterDataType.Quantity),
                        new ReportColumn(15, "Balance receipt quantity", MasterDataType.Quantity),
                        new ReportColumn(16, "WIP quantity", MasterDataType.Quantity),
                        new ReportColumn(17, "Order status", MasterDataType.Name),
                        new ReportColumn(18, "Issue type", MasterDataType.Name),
                        new ReportColumn(19, "Special instruction", MasterDataType.Name),
                        new ReportColumn(20, "Remarks", MasterDataType.Name),
                        new ReportColumn(21, "Created Date", MasterDataType.Date),
                        new ReportColumn(22, "Created Time", MasterDataType.Time)
                        

                        
                    });
                    break;

                // The captions here are field-style names such as iTestDefHeaderId and sDocNo.
                // Unlike the iHeaderId column, iTestDefHeaderId is built without the boolean
                // argument, so it takes whatever the constructor applies when that argument is
                // left out. The columns are numbered 1 to 11 in order, for twelve entries.
                case FocusReport.QCTestDefinitionReport:
                    RptColumns.AddRange(new ReportColumn[]{
                        new ReportColumn(1, "iTestDefHeaderId", MasterDataType.Id),
                        new ReportColumn(2, "sDocNo", MasterDataType.Name),
                        new ReportColumn(3, "TestDate", MasterDataType.Date),
                        new ReportColumn(4, "sTestName", MasterDataType.Name),
                        new ReportColumn(5, "bTestType", MasterDataType.Name),
                        new ReportColumn(6, "bIgnoreDocType", MasterDataType.Name),
                        new ReportColumn(7, "iDocType", MasterDataType.Name),
                        new ReportColumn(8, "iFailedWarehouse", MasterDataType.Name),
                        new ReportColumn(9, "dSampleSize", MasterDataType.Quantity),
                        new ReportColumn(10, "iAllottedTo", MasterDataType.Name),
                        new ReportColumn(11, "iTestDuration", MasterDataType.Name)
                     });
                    break;
                // This follows the BOM detail pattern: a leading BOM column numbered -5 and passed
                // true, then eight columns numbered 2 to 9 in order. Modified Date is the only
                // Date, and all the others are typed Name, for ten entries in all.
                case FocusReport.BOMRevisionHistoryReport:
                    RptColumns.AddRange(new ReportColumn[]{

                        new ReportColumn(-5,"BOM",MasterDataType.Name, true),
                        new ReportColumn(2,"Input/Output",MasterDataType.Name),
                        new ReportColumn(3,"Reason",MasterDataType.Name),
                        new ReportColumn(4,"Perticulars",MasterDataType.Name),
                        new ReportColumn(5,"Orignal Value",MasterDataType.Name),
                        new ReportColumn(6,"Changed Value",MasterDataType.Name),
                        new ReportColumn(7,"Remarks",MasterDataType.Name),                         
                        new ReportColumn(8,"Modified By",MasterDataType.Name),                         
                       new ReportColumn(9,"Modified Date",MasterDataType.Date),
                                     
            
                    });
                    break;
                // Inv Tag takes the leading -5 slot and passes true. The id columns iBatchId and
                // iInvTag, at 9 and 10, pass false explicitly, unlike the iHeaderId column, which
                // passes true. The array has eleven entries.
                case FocusReport.NegitiveBatchList:
                    RptColumns.AddRange(new ReportColumn[]{
                        new ReportColumn(-5, "Inv Tag", MasterDataType.Name, true),
                        new ReportColumn(2, "Item Name", MasterDataType.Name),
                        new ReportColumn(3, "Item Code", MasterDataType.Name),                        
                        new ReportColumn(4, "Unit", MasterDataType.Name),                        
                        new ReportColumn(5, "Quantity", MasterDataType.Quantity),
                        new ReportColumn(6, "Batch", MasterDataType.Name),                                                
                        new ReportColumn(7, "Expiry Date", MasterDataType.Date),
                        new ReportColumn(8, "Manufacturing Date", MasterDataType.Date),                                          
                        new ReportColumn(9, "iBatchId", MasterDataType.Id, false),
                        new ReportColumn(10, "iInvTag", MasterDataType.Id, false)
                    });
                    break;

                // Eight columns numbered 1 to 8 list the item, its type and unit, then four
                // quantity stages: required, planned, adjusted and raised. The array has nine
                // entries, with numbers matching indexes.
                case FocusReport.MRPReservationDetailsReport:
                    RptColumns.AddRange(new ReportColumn[]{
                        new ReportColumn(1,"Item Name",MasterDataType.Name),
                        new ReportColumn(2,"Item Code",MasterDataType.Name),
                        new ReportColumn(3,"Item Type",MasterDataType.Name),
                        new ReportColumn(4,"Unit",MasterDataType.Name),
                        new ReportColumn(5,"Quantity Required",MasterDataType.Quantity),
                        new ReportColumn(6,"Quantity Planned",MasterDataType.Quantity),
                        new ReportColumn(7,"Quantity Adjusted",MasterDataType.Quantity),
                        new ReportColumn(8,"Quantity Raised",MasterDataType.Quantity),


                    });
                    break;
                // Eight columns are numbered 1 to 8 in order. Quantity and Issued Quantity are the
                // only Quantity types, and Due Date is the only Date. The array has nine entries.
                case FocusReport.MaterialRequisitionByProductionOrderReport:
                    RptColumns.AddRange(new ReportColumn[]{
                        new ReportColumn(1,"Production Order No",MasterDataType.Name),
                        new ReportColumn(2,"Item Name",MasterDataType.Name),
                        new ReportColumn(3,"Item Code",MasterDataType.Name),
                        new ReportColumn(4,"Quantity",MasterDataType.Quantity),
                        new ReportColumn(5,"Unit Name",MasterDataType.Name),
                        new ReportColumn(6,"Unit code",MasterDataType.Name),
                        new ReportColumn(7,"Issued Quantity",MasterDataType.Quantity),
                        new ReportColumn(8,"Due Date",MasterDataType.Date),
                    });
                    break;

                // Five columns are numbered 1 to 5, for six entries with iHeaderId. Every column
                // here is typed Name, including the two "Is ... Created" captions.
                case FocusReport.BOMRoutingStatusReport:
                    RptColumns.AddRange(new ReportColumn[]{
                        new ReportColumn(1,"Item Name",MasterDataType.Name),
                        new ReportColumn(2,"Item Code",MasterDataType.Name),
                        new ReportColumn(3,"Replenishment",MasterDataType.Name),
                        new ReportColumn(4,"Is BOM Created",MasterDataType.Name),
                        new ReportColumn(5,"Is Routing Created",MasterDataType.Name),

                    
                    });
                    break;

                // Unlike the other BOM layouts, the BOM column here is numbered 1 rather than -5,
                // though it still passes true, so the numbers run 1 to 15 without a gap. Row Index
                // at 15 also passes true, and Version is typed Id. The array has sixteen entries.
                case FocusReport.BOMExplosionDetailsReport:
                    RptColumns.AddRange(new ReportColumn[]{
                        new ReportColumn(1,"BOM",MasterDataType.Name,true),
                        new ReportColumn(2,"Item Name",MasterDataType.Name),
                        new ReportColumn(3,"Item Code",MasterDataType.Name),
                        new ReportColumn(4,"Product Type",MasterDataType.Name),
                        new ReportColumn(5,"Description",MasterDataType.Name),
                        new ReportColumn(6,"BOM Type",MasterDataType.Name),
                        new ReportColumn(7,"Quantity",MasterDataType.Quantity),
                        new ReportColumn(8,"Unit Name",MasterDataType.Name),
                        new ReportColumn(9,"Scrap %",MasterDataType.Quantity),
                        new ReportColumn(10,"Replenishment",MasterDataType.Name),
                        new ReportColumn(11,"Round Off",MasterDataType.Bool),
                        new ReportColumn(12,"Fixed Quantity",MasterDataType.Bool),
                        new ReportColumn(13,"Type",MasterDataType.Name),
                        new ReportColumn(14,"Version",MasterDataType.Id),
                      new ReportColumn(15,"Row Index",MasterDataType.Id,true),

                    
                    });
                    break;

                // Eight columns are numbered 1 to 8. BOM Version is typed Name, and Default
                // Routing is the only Bool. The array has nine entries.
                case FocusReport.BOMListReport:
                    RptColumns.AddRange(new ReportColumn[]{
                        new ReportColumn(1,"Item Name",MasterDataType.Name),
                        new ReportColumn(2,"Item Code",MasterDataType.Name),
                        new ReportColumn(3,"Product Type",MasterDataType.Name),
                        new ReportColumn(4,"BOM Name",MasterDataType.Name),
                        new ReportColumn(5,"BOM Version",MasterDataType.Name),
                        new ReportColumn(6,"Description",MasterDataType.Name),
                        new ReportColumn(7,"Routing Code",MasterDataType.Name),
                        new ReportColumn(8,"Default Routing",MasterDataType.Bool)

                    
                    });
                    break;

                // Five columns are numbered 1 to 5, including two Date columns (document date and
                // due date), for six entries in all.
                case FocusReport.PIODetailsReport:
                    RptColumns.AddRange(new ReportColumn[]{
                        new ReportColumn(1,"Document No",MasterDataType.Name),
                        new ReportColumn(2,"Item",MasterDataType.Name),
                        new ReportColumn(3,"Date",MasterDataType.Date),
                        new ReportColumn(4,"Due Date",MasterDataType.Date),
                        new ReportColumn(5,"Quantity",MasterDataType.Quantity),
                                     
            
                    });
                    break;

                
                // BOM Code takes the leading -5 slot and passes true. Eleven columns numbered 2 to
                // 12 follow; Body Id at 12 also passes true, and Main Product is the only Bool.
                // The array has thirteen entries.
                case FocusReport.BOMProcessReport:
                    RptColumns.AddRange(new ReportColumn[]{
                        new ReportColumn(-5,"BOM Code",MasterDataType.Name,true),
                        new ReportColumn(2,"Input/Output",MasterDataType.Name),
                        new ReportColumn(3,"Item Name",MasterDataType.Name),
                        new ReportColumn(4,"Item Code",MasterDataType.Name),
                        new ReportColumn(5,"Process Name",MasterDataType.Name),
                        new ReportColumn(6,"Process Code",MasterDataType.Name),
                        new ReportColumn(7,"Actual Quantity",MasterDataType.Quantity),
                        new ReportColumn(8,"Process Quantity",MasterDataType.Quantity),
                        new ReportColumn(9,"Unit Name",MasterDataType.Name),
                        new ReportColumn(10,"Unit Code",MasterDataType.Name),
                        new ReportColumn(11,"Main Product",MasterDataType.Bool),
                        new ReportColumn(12,"Body Id", MasterDataType.Id, true),                        
            
                    });
                    break;

            }
            // ToArray copies the list into a new array, so the caller never receives the working
            // list. An unmatched report id yields a one-element array, never null or empty.
            return RptColumns.ToArray();
        }
        /// <summary>
        /// Builds the columns for a transaction sub-report, with the layout chosen only by
        /// iSubReportId among the values 1, 2, 3 and 5. iLinkField affects only sub-report 3, where
        /// it sets the caption of column 4. Its default of 3 gives that column the caption
        /// Quantity.
        /// </summary>
        public ReportColumn[] GetTransactionColumns(uint iReportId, int iSubReportId, int iLinkField = 3) {
            List<ReportColumn> RptColumns = null;
            RptColumns = new List<ReportColumn>();
            // As in GetProductionColumns, every result starts with this column. Sub-report values
            // other than 1, 2, 3 and 5, such as 0 or 4, return only this column.
            RptColumns.Add(new ReportColumn(0, "iHeaderId", MasterDataType.Id, true));

            // This switches on the raw integer rather than an enum, and sub-reports 1 and 2 share
            // one layout.
            switch (iSubReportId) {
                case 1:
                case 2:
                    // Twelve audit and link columns follow the header, for thirteen entries in
                    // all. The numbers are not in ascending order: AuthStatus (11) is added before
                    // Balance link value (10), and the array keeps this source order.
                    RptColumns.AddRange(new ReportColumn[]{
                    new ReportColumn(1, "Date", MasterDataType.Date), 
                    new ReportColumn(2, "Voucher No", MasterDataType.Name),
                    new ReportColumn(3, "Created by", MasterDataType.Name),
                    new ReportColumn(4, "Modified by", MasterDataType.Name),
                    new ReportColumn(5, "Created date", MasterDataType.Date), 
                    new ReportColumn(6, "Modified date", MasterDataType.Date), 
                    new ReportColumn(7, "Created time", MasterDataType.Time), 
                    new ReportColumn(8, "Modified time", MasterDataType.Time),
                    new ReportColumn(9, "Suspended", MasterDataType.Bool),
                    new ReportColumn(11, "AuthStatus", MasterDataType.Name),
                    new ReportColumn(10, "Balance link value", MasterDataType.Quantity),
                    new ReportColumn(12, "Link status", MasterDataType.Name)
                    
                    });
                    break;
                case 3:
                    // The caption starts as Quantity, so an iLinkField outside 0 to 4 still gets a
                    // caption; case 3 only assigns the same text again. For example, iLinkField 1
                    // gives column 4 the caption Gross, while iLinkField 7 leaves it as Quantity.
                    string sTextPart = "Quantity";
                    switch(iLinkField) { 
                        case 0:
                            sTextPart = "Amount";
                           break;
                        case 1:
                            sTextPart = "Gross";
                           break;
                        case 2: 
                            sTextPart = "Net";
                           break;
                        case 3:
                           sTextPart = "Quantity"; 
                           break;
                        case 4:
                           sTextPart = "Trans Amount"; 
                           break;
                    }
                    // TransactionId is added right after iHeaderId and before the columns numbered
                    // 1 to 5. It therefore sits at index 1 even though its number is 9, and it
                    // passes true like iHeaderId.
                    RptColumns.Add(new ReportColumn(9,"TransactionId",MasterDataType.Name,true));
                    // Column 4 takes the caption chosen above. These five columns are numbered 1
                    // to 5 in order and sit at indexes 2 to 6.
                    RptColumns.AddRange(new ReportColumn[] { 
                    new ReportColumn(1, "Voucher No", MasterDataType.Name), 
                    new ReportColumn(2, "Date", MasterDataType.Date),
                    new ReportColumn(3, "Name", MasterDataType.Name),
                    new ReportColumn(4, sTextPart, MasterDataType.Quantity), 
                    new ReportColumn(5, "Suspended", MasterDataType.Quantity)
                    });
                    // RefId, Extra and Serial no close the layout at numbers 6 to 8, each passing
                    // true. The array then holds ten entries in the order iHeaderId,
                    // TransactionId, 1 to 5, then 6 to 8.
                    RptColumns.Add(new ReportColumn(6, "RefId", MasterDataType.Id, true));
                    RptColumns.Add(new ReportColumn(7, "Extra", MasterDataType.Quantity, true));
                    RptColumns.Add(new ReportColumn(8, "Serial no", MasterDataType.Id, true));
                    break;
                // Six columns are numbered 2 to 7 and there is no column 1, so after iHeaderId
                // each number is one greater than its index. YearId passes true like iHeaderId.
                // The array has seven entries.
                case 5:
                    RptColumns.AddRange(new ReportColumn[]
                    {
                        new ReportColumn(2,"Document No", MasterDataType.Name), 
                        new ReportColumn(3,"Date", MasterDataType.Date),
                        new ReportColumn(4,"Particulars", MasterDataType.Name),
                        new ReportColumn(5,"Suspended", MasterDataType.Name),
                        new ReportColumn(6,"Status", MasterDataType.Name),
                        new ReportColumn(7,"YearId",MasterDataType.Id,true)

                    });
                        break;
            }
            // This is the same copy as in GetProductionColumns: the caller gets a new array, never
            // null, holding at least the iHeaderId column.
            return RptColumns.ToArray();
        }
    }
}
