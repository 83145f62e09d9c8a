/*
 * Holds the fixed lookup tables of RDDefault. There are report catalogues for each area:
 * financial, inventory, POS, master, fixed asset, production, WMS and quality control. In each
 * one, an IdNamePair ties a numeric report id to the name shown for that report. A separate bare
 * int array lists the ids of the reports counted as summary reports, and is linked to the
 * catalogues by id alone. Further IdNamePair tables list the header, body and footer fields of a
 * restaurant format. Every table is an instance field with an initializer, so a new set of arrays
 * is built for each RDDefault object at construction and no method call is needed before they can
 * be read.
 */
using System.Collections.Generic;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    public partial class RDDefault
    {

        #region Financial report data structure
        /// <summary>
        /// Financial accounting report catalogue. Ids are not in numeric order (500, 658, 501, 503
        /// and so on) and are not confined to the 500s: 14 and 208 to 211 sit in the same list. So
        /// array position says nothing about the id, and a report has to be matched on its id
        /// rather than on an index. Ids here do not recur in the other report catalogues. Many of
        /// them, such as 505, 531 and 562, are named again in arrSummaryReports, so renumbering one
        /// of those means changing it there too.
        /// </summary>
        IdNamePair[] arrFAReports = new IdNamePair[]{
            new IdNamePair(14,"User Log Book"),
            new IdNamePair(500,"Ledger"),
            new IdNamePair(658,"Ledger detail"),
            new IdNamePair(501,"Sub ledger"),
            new IdNamePair(503,"Sales day book"),
            new IdNamePair(504,"Sales return register"),
            new IdNamePair(505,"Summary sales register"),
            new IdNamePair(507,"Purchase register"),
            new IdNamePair(508,"Purchase return register"),
            new IdNamePair(509,"Summary purchase register"),
            new IdNamePair(510,"Cash book"),
            new IdNamePair(511,"Bank book"),
            new IdNamePair(512,"Petty cash  book"),
            new IdNamePair(513,"Day Book"),
			new IdNamePair(722,"Virtual Bank Ledger"),
            new IdNamePair(537,"Bank reconciliation statement"),
            new IdNamePair(521,"Audit trail transactions"),
            new IdNamePair(522,"Audit trail login"),
            new IdNamePair(515,"Journal entry register"),   
            new IdNamePair(516,"Opening balance register"),
            new IdNamePair(598,"Receipt register"),
            new IdNamePair(599,"Payment register"),
            new IdNamePair(610,"Debit note register"),
            new IdNamePair(609,"Credit note register"),
            new IdNamePair(517,"Entry journal register"),
            new IdNamePair(518,"PDC receipts register"),
            new IdNamePair(519,"PDC payments register"),
            new IdNamePair(674,"Entry journal detail report"),
            new IdNamePair(524,"Sales grouped by customer"),
            new IdNamePair(525,"Sales grouped by Item"),
            new IdNamePair(526,"sales grouped by department"),
            new IdNamePair(527,"Purchases grouped by vendor"),
            new IdNamePair(528,"Purchases grouped by Item"),
            new IdNamePair(529,"Purchases grouped by department"),
            new IdNamePair(531,"Trial balance"),
            new IdNamePair(532,"Profit and loss"),
            new IdNamePair(533,"Trading account"),
            new IdNamePair(534,"Trading and profit and loss"),
            new IdNamePair(535,"Balance Sheet"),
            new IdNamePair(592,"Schedules"),
            new IdNamePair(593,"Funds flow"),
            new IdNamePair(594,"Cash flow"),
            new IdNamePair(632,"Advance cash flow"),
            new IdNamePair(595,"Cash flow analysis"),
            new IdNamePair(630,"Income Expense Trend"),
            new IdNamePair(596,"Budget detail"),
            new IdNamePair(559,"Customer listing of outstanding bills"),
            new IdNamePair(541,"Vendor listing of outstanding bills"),
            new IdNamePair(560,"Customer statements"),
            new IdNamePair(542,"Vendor statements"),
            new IdNamePair(561,"Customer due date analysis"),
            new IdNamePair(543,"Vendor due date analysis"),
            new IdNamePair(562,"Customer ageing summary analysis"),
            new IdNamePair(544,"Vendor ageing summary analysis"),
            new IdNamePair(563,"Customer ageing detail analysis"),
            new IdNamePair(545,"Vendor ageing detail analysis"),
            new IdNamePair(564,"Customer ageing detail by due date"),
            new IdNamePair(546,"Vendor ageing detail by due date"),
            new IdNamePair(565,"Customer summary ageing by due date"),
            new IdNamePair(547,"Vendor summary ageing by due date"),
            new IdNamePair(566,"Customer overdue analysis"),
            new IdNamePair(548,"Vendor overdue analysis"),
            new IdNamePair(567,"Customer overdue summary"),
            new IdNamePair(549,"Vendor overdue summary"),
            new IdNamePair(569,"Peak and low balance amount"),
            new IdNamePair(570,"Comparative analysis"),
            new IdNamePair(571,"Transactions type analysis"),
            new IdNamePair(572,"ABC analysis amount"), 
            new IdNamePair(597,"Interest calculation"),
            new IdNamePair(573,"Unit conversion report"),
            new IdNamePair(208,"Purchase account"),
            new IdNamePair(209,"Sales account"),
            new IdNamePair(210,"Sales by customer"),
            new IdNamePair(211,"Monthly report"),
            new IdNamePair(659,"VAT detailed report"),
            new IdNamePair(628,"Monthly Sales"),
            new IdNamePair(629,"Top Customers"),
            new IdNamePair(539,"Customer bill-wise summary"),   
            new IdNamePair(634,"Vendor bill-wise summary"),
            new IdNamePair(644,"User-rights report"),
            new IdNamePair(652,"Role-rights report"),
            new IdNamePair(653,"Profile-rights report"),
            new IdNamePair(647,"Authorization details"),
            new IdNamePair(655,"Receivable and Payable"),
            new IdNamePair(671,"Transaction authorization report"),
            new IdNamePair(677,"Sales advance VAT report"),
            new IdNamePair(700,"Cheque book register report"),
            new IdNamePair(711,"Master authorization report"),
            new IdNamePair(719,"Security log report")
            };
        #endregion

        #region Inventory report data structure
        /// <summary>
        /// Inventory report catalogue, in the same id-and-name form. Its ids mostly fall between
        /// 551 and 726 but include 201. Entries are grouped by topic rather than sorted: stock
        /// statements, ageing, bins, order and quotation registers, pending documents, then
        /// mismatch and valuation reports. Names overlap in meaning with other catalogues, for
        /// example 579 here and the financial 572, or 584 and 585 here and the POS 8536 and 8537.
        /// They are still separate reports with separate ids. Many of these ids, such as 575, 578,
        /// 582 and 590, are also listed in arrSummaryReports, while others, such as 587, are not.
        /// </summary>
        IdNamePair[] arrInvReports = new IdNamePair[]{
            new IdNamePair(551,"Stock ledger"),
            new IdNamePair(557,"Stock statement"),
            new IdNamePair(575,"Stock movement"),
            new IdNamePair(578,"Stock valuation"),
            new IdNamePair(552,"Opening stock register"),
            new IdNamePair(576,"Multi-level stock movement"),
            new IdNamePair(577,"Virtual stock analysis"),
            new IdNamePair(579,"ABC analysis"),
            new IdNamePair(586,"Peak and low balances"),
            new IdNamePair(582,"Stock ageing analysis"),
            new IdNamePair(622,"Ageing analysis by batch"),
            new IdNamePair(623,"Ageing analysis by RMA"),
            new IdNamePair(580,"Stock analysis by Batch"),    
            new IdNamePair(581,"Serialno wise stock"),
            new IdNamePair(584,"Fast moving items (XYZ Analysis)"),
            new IdNamePair(631,"Best Selling Item"),
            new IdNamePair(585,"Slow moving items"),
            new IdNamePair(587,"Stock detail by bins"),
            new IdNamePair(588,"Stock balance by bins"),
            new IdNamePair(645,"Stock balance by warehouse"),
            new IdNamePair(589,"Stock balance by Item by bins"),
            new IdNamePair(590,"Expired stock by bins"),
            new IdNamePair(591,"Ageing stock by bins"),
			new IdNamePair(646,"Ageing by Item by bins"),
            new IdNamePair(553,"Purchases orders register"),
            new IdNamePair(554,"Sales orders register"),
            new IdNamePair(555,"Purchase quotation register"),
            new IdNamePair(556,"Sales quotation register"),
            new IdNamePair(574,"Lowest quotation"),
            new IdNamePair(583,"Reorder report"),
            new IdNamePair(201,"Quotation analysis"),
            new IdNamePair(601,"Listing of documents"),
            new IdNamePair(602,"Listing of documents by due date"),
            new IdNamePair(603,"Ageing of pending documents"),
            new IdNamePair(604,"Ageing of pending documents by due date"),
            new IdNamePair(624,"Link chain analysis"),
            new IdNamePair(649,"Stock transfer register"),
            new IdNamePair(656,"Stock report by Tag"),
            new IdNamePair(657,"Pending voucher report"),
            new IdNamePair(665,"Stock reservation register"),
            new IdNamePair(670,"Transaction type-wise stock report"),
            new IdNamePair(680,"Actual consumption report"),
			new IdNamePair(681,"General ledger and Inventory mismatch report"),
			new IdNamePair(726,"Stock Valuation by FA Tag report")
			
            };
        #endregion

        #region POS report data structure
        /// <summary>
        /// Retail POS report catalogue. Its ids form a four-digit range from 8502 to 8579, so they
        /// cannot clash with the three-digit ids of the accounting, inventory and other catalogues.
        /// Entries run by topic: sales analysis, preorder, payment collection, members, period
        /// sales, item movement, outlet comparison, summaries, stock, cash and restaurant reports.
        /// The member-point ids of the same range (8525, 8526, 8528, 8531 to 8534 and 8578) sit in
        /// arrMasterReports instead. The 8500 range is therefore split between two arrays, and the
        /// range of an id alone does not tell which catalogue holds it.
        /// </summary>
        IdNamePair[] arrPOSReports = new IdNamePair[]{
                            new IdNamePair(8502,"Retail sales analysis"),
                            new IdNamePair(8505,"Retail sales Item-wise"),
                            new IdNamePair(8503,"Retail sales outlet-wise"),
                            new IdNamePair(8504,"Retail sales counter-wise"),
                            new IdNamePair(8506,"Retail sales transaction analysis"),
                            new IdNamePair(8539,"Sales Walkin/Preorder sales-wise"),
                            new IdNamePair(8541,"Payment mode-wise sales"),
                            new IdNamePair(8579,"Payment mode-wise sales summary"),
                            new IdNamePair(8514,"Preorder sales detail report"),        
                            new IdNamePair(8515,"Preorder sales detail by order"),
                            new IdNamePair(8517,"Preorder sales summary quantity-wise"),
                            new IdNamePair(8518,"Preorder sales summary amount-wise"),
                            new IdNamePair(8516,"Preorder refund order"),       
                            new IdNamePair(8522,"Payment collected by outlet by payment no"),
                            new IdNamePair(8521,"Payment collected by outlet by payment mode"),
                            new IdNamePair(8520,"Payment collected by outlet"),
                            new IdNamePair(8527,"Member frequency"), 
                            new IdNamePair(8529,"Sales info by members"),
                            new IdNamePair(8551,"Hourly sales by outlet"),    
                            new IdNamePair(8552,"Daily sales by outlet"),
                            new IdNamePair(8555,"Monthly sales by outlet"),
                            new IdNamePair(8553,"Quarterly sales by outlet"),
                            new IdNamePair(8536,"Fast moving items"),
                            new IdNamePair(8568,"Fast moving item outlet-wise"),
                            new IdNamePair(8537,"Slow moving items"),    
                            new IdNamePair(8569,"Slow moving item outlet-wise"),
                            new IdNamePair(8538,"Non moving items"), 
                            new IdNamePair(8570,"Non moving item outlet-wise"),
                            new IdNamePair(8560,"Best outlet performance"),   
                            new IdNamePair(8561,"Worst outlet performance"),
                            new IdNamePair(8557,"Sales info by Quantity compare to last year"), 
                            new IdNamePair(8558,"Sales info by amount compare to last year"), 
                            new IdNamePair(8559,"Sales info by qty and amt compare to last year"),
                            new IdNamePair(8508,"Summary sales by date"),
                            new IdNamePair(8567,"Summary sales by outlet"),
                            new IdNamePair(8509,"Summary sales by Item"),
                            new IdNamePair(8512,"Summary sales by qty and amt"),
                            new IdNamePair(8511,"Summary sales by amount"),
                            new IdNamePair(8510,"Summary sales by quantity"),
                            new IdNamePair(8549,"Stock status by outlet"),
                            new IdNamePair(8546,"Stock in and out"),
                            new IdNamePair(8542,"Cash collections"),
                            new IdNamePair(8544,"Cash descrepancy"),
                            new IdNamePair(8564,"Outlet status"),
                            new IdNamePair(8566,"End of day summary"),
                            new IdNamePair(8572,"Restaurant daily sales"),
                            new IdNamePair(8573,"Restaurant sales by menu category"),
                            new IdNamePair(8574,"Restaurant discount by waiter"),
                            new IdNamePair(8575,"Restaurant Table details"),
                            new IdNamePair(8577,"Restaurant clerk-wise sales")
            };
        #endregion
        
        #region Master report data structure
        /// <summary>
        /// Master-data report catalogue. It mixes four-digit member and loyalty-point reports with
        /// three-digit ids for master info and the budget reports (538, 666, 669, 672 and 673). The
        /// member ids 8525, 8526 and 8531 to 8534 are also in arrSummaryReports; 8528, 8578 and
        /// every three-digit id here are not. Budget Detail Report (673) is a separate report from
        /// the financial Budget detail (596), even though the names match apart from case.
        /// </summary>
        IdNamePair[] arrMasterReports = new IdNamePair[]{
                            new IdNamePair(8531,"Member points"),
                            new IdNamePair(8534,"Member minimum points"),
                            new IdNamePair(8533,"Member maximum points"),
                            new IdNamePair(8532,"Member points expiry"),
                            new IdNamePair(8525,"Membership recruitment"),
                            new IdNamePair(8526,"Membership recruitment by date"),
                            new IdNamePair(8528,"Member birthday report"),
                            new IdNamePair(8578,"Points with Opening balance"),
                            new IdNamePair(538,"Master info"),
							new IdNamePair(666,"Advanced budget report"),
							new IdNamePair(669,"Revised budget report"),
							new IdNamePair(672,"Budget authorization report"),
                            new IdNamePair(673,"Budget Detail Report")
            };
        #endregion


        #region Fixed Asset report data structures
        /// <summary>
        /// Fixed asset report catalogue. Ids 612 to 620 form a run, listed slightly out of order
        /// (614 comes before 613), plus 724 for the authorization report. None of these ids are in
        /// arrSummaryReports. Nearby ids such as 610 belong to the financial catalogue, so the
        /// numbering is shared across areas rather than reserved as a block per area.
        /// </summary>
        IdNamePair[] arrFixAReports = new IdNamePair[]{
                            new IdNamePair(612,"Fixed asset report"),
                            new IdNamePair(614,"Transfer of assets"),
                            new IdNamePair(613,"Depreciation schedule"),
                            new IdNamePair(615,"Assets usage"),
                            new IdNamePair(616,"Add assets value"),
                            new IdNamePair(617,"Reduce asset value"),
                            new IdNamePair(618,"Component added"),
                            new IdNamePair(619,"Component reduced"),
							new IdNamePair(620,"Disposal of assets"),
							new IdNamePair(724,"Fixed Assets Authorization Report")
                            };
        #endregion

        #region Maunfacturing (Production) report data structures 
        /// <summary>
        /// Manufacturing report catalogue. Its ids start in the 626 to 651 band and continue from
        /// 692 to 720, with later entries out of numeric order (716, 717 and 718 come before 714,
        /// 715 and 720). These ids interleave with other catalogues: 632 and 634 in the middle of
        /// this band are financial reports, and 701 and 702 between 692 and 703 are WMS reports.
        /// None of these ids are in arrSummaryReports.
        /// </summary>
        IdNamePair[] arrProductionReports = new IdNamePair[]{
                            new IdNamePair(626,"Consumption register"),
                            new IdNamePair(627,"Production register"),
                            new IdNamePair(643,"Consumption summary"),
                            new IdNamePair(633,"Production summary"),
                            new IdNamePair(635,"Replenishment"),
                            new IdNamePair(636,"Work in process"),
                            new IdNamePair(637,"Work in process summary"),
                            new IdNamePair(638,"Item-wise work in process"),
                            new IdNamePair(639,"Standard production cost"),
                            new IdNamePair(640,"Production analysis by production batch"),
                            new IdNamePair(641,"Production costing and variance analysis"),
                            new IdNamePair(642,"Production forecasting planning"),
							new IdNamePair(650,"BOM detail report"),
							new IdNamePair(651,"Production order status report"),
							new IdNamePair(692,"BOM Revision History report"),
							new IdNamePair(703,"Negative Batchs List"),
							new IdNamePair(709,"SO/PIO wise reservation details"),
							new IdNamePair(716,"Material Requisition By Production Order Report"),
							new IdNamePair(717,"BOM Routing Status Report"),
							new IdNamePair(718,"BOM Explosion Details Report"),
							new IdNamePair(714,"BOM List Report"),
							new IdNamePair(715,"PIO Details Report"),
							new IdNamePair(720,"BOM Process Report")
							
                            };
        #endregion

        #region WMS report data structures
        /// <summary>
        /// Warehouse report catalogue, ids 676 to 725. The ids are interleaved with the other
        /// catalogues rather than held in their own block: 700 and 711 are financial reports, 703
        /// and 709 are production reports, 689 is quality control and 680 and 681 are inventory.
        /// Anyone adding a report in any area must pick an id that no catalogue already uses.
        /// Several billing reports (676, 687, 701, 699, 704, 713 and 725) are spread through the
        /// list rather than kept together. None of these ids are in arrSummaryReports.
        /// </summary>
        IdNamePair[] arrWMSReports = new IdNamePair[]{
                            new IdNamePair(676,"Billing Report"),
                            new IdNamePair(687,"Billing Report Item wise"),
							new IdNamePair(701,"Billing Report Item Batch wise"),
                            new IdNamePair(688,"Current Stock"),
                            new IdNamePair(691,"Item wise Inventory Transaction"),
                            new IdNamePair(693,"Expiry Report"),
                            new IdNamePair(694,"Cycle Count Report"),
                            new IdNamePair(695,"Bin Occupancy Report"),
                            new IdNamePair(696,"Pending Allocations Report"),
                            new IdNamePair(697,"Inventory Balance Report"),
                            new IdNamePair(698,"Empty Locations Report"),
							new IdNamePair(699,"Billing Schedule Report"),
							new IdNamePair(704,"Billing Forecast"),
							new IdNamePair(723,"Storing and Service Charges"),
							new IdNamePair(702,"Short Date Report"),
							new IdNamePair(712,"Pallet In Pallet Out Report"),
							new IdNamePair(713,"Billing Report - Summary"),
							new IdNamePair(725,"Estimated Billing Report")
                            };
        #endregion

        #region --- Summary Reports

        /// <summary>
        /// Ids of the reports treated as summary reports, held as bare ints with no names. The
        /// trailing comments give names only as a reading aid, and nothing in the code checks that
        /// they still match. Each id here appears in the financial, inventory, POS or master
        /// catalogue; none comes from the fixed asset, production, WMS or quality control lists.
        /// The order follows no catalogue, and no id repeats. Because the link is by id only,
        /// renumbering a report in its catalogue without changing it here leaves the new id out of
        /// this set. An id placed here that no catalogue holds matches no listed report.
        /// </summary>
        int[] arrSummaryReports = new int[]{
                                 571,//"Transactions type analysis"),
                                 569,//"Peak and low balance amount"),
                                 570,//"Comparative analysis"),
                                 8539,//"Sales Walkin/Preorder sales-wise"),
                                 8541,//"Payment mode-wise sales"),
                                 8527,//"Member frequency"), 
                                 8510,//"Summary sales by quantity"),
                                 8511,//"Summary sales by amount"),
                                 8512,//"Summary sales by qty and amt"),
                                 8557,//"Sales info by Quantity compare to last year"), 
                                 8558,//"Sales info by amount compare to last year"), 
                                 8559,//"Sales info by qty and amt compare to last year"),
                                 8551,//"Hourly sales by outlet"),    
                                 8552,//"Daily sales by outlet"),
                                 8555,//"Monthly sales by outlet"),
                                 8553,//"Quarterly sales by outlet"),
                                 8560,//"Best outlet performance"),   
                                 8561,//"Worst outlet performance"),
                                 8566,//"End of day summary"),
                                 591,//"Ageing stock by bins"),
                                 646,//"Ageing by Item by bins"),
                                 596,//"Budget detail"),
                                 505,//"Summary sales register"),
                                 509,//"Summary purchase register"),
                                 524,//"Sales grouped by customer"),
                                 527,//"Purchases grouped by vendor"),
                                 525,//"Sales grouped by Item"),
                                 528,//"Purchases grouped by Item"),
                                 526,//"sales grouped by department"),
                                 529,//"Purchases grouped by department"),
                                 531,//"Trial balance"),
                                 535,//"Balance Sheet"),
                                 532,//"Profit and loss"),
                                 533,//"Trading account"),
                                 534,//"Trading and profit and loss"),
                                 592,//"Schedules"),
                                 593,//"Funds flow"),
                                 594,//"Cash flow"),
                                 595,//"Cash flow analysis"),
                                 572,//"ABC analysis amount"), 
                                 597,//"Interest calculation"),
                                 562,//"Customer ageing summary analysis"),
                                 565,//"Customer summary ageing by due date"),
                                 567,//"Customer overdue summary"),
                                 544,//"Vendor ageing summary analysis"),
                                 547,//"Vendor summary ageing by due date"),
                                 549,//"Vendor overdue summary"),
                                 579,//"ABC analysis"),
                                 575,//"Stock movement"),
                                 576,//"Multi-level stock movement"),
                                 578,//"Stock valuation"),
                                 584,//"Fast moving items (XYZ Analysis)"),
                                 631,//"Best Selling Item"),
                                 585,//"Slow moving items"),
                                 582,//"Stock ageing analysis"),
                                 622,//"Ageing analysis by batch"),
                                 623,//"Ageing analysis by RMA"),
                                 577,//"Virtual stock analysis"),
                                 583,//"Reorder report"),
                                 586,//"Peak and low balances"),
                                 580,//"Stock analysis by Batch"),    
                                 581,//"Serialno wise stock"),
                                 588,//"Stock balance by bins"),
                                 589,//"Stock balance by Item by bins"),
                                 590,//"Expired stock by bins"),
                                 8567,//"Summary sales by outlet"),
                                 8517,//"Preorder sales summary quantity-wise"),
                                 8518,//"Preorder sales summary amount-wise"),
                                 8508,//"Summary sales by date"),
                                 8509,//"Summary sales by Item"),
                                 8520,//"Payment collected by outlet"),
                                 8536,//"Fast moving items"),
                                 8537,//"Slow moving items"),
                                 8568,//"Fast moving item outlet-wise"),
                                 8569,//"Slow moving item outlet-wise"),
                                 8531,//"Member points"),
                                 8525,//"Membership recruitment"),
                                 8526,//"Membership recruitment by date"),
                                 8532,//"Member points expiry"), 
                                 8533,//"Member maximum points"),
                                 8534//"Member minimum points"),
                                };
        #endregion
        #region --- Quality control Reports

        /// <summary>
        /// Quality control report catalogue, with four entries and ids from 682 to 689. The gap
        /// between 684 and 689 is partly used elsewhere: 687 and 688 are WMS reports. So the next
        /// free id cannot be inferred from this list alone. None of these ids are in
        /// arrSummaryReports.
        /// </summary>
        IdNamePair[] arrQCReports = new IdNamePair[]{
            new IdNamePair(682,"Test Definition"),
            new IdNamePair(683,"QC Requsition"),
            new IdNamePair(684,"QC Sample Check"),
			new IdNamePair(689,"Test Item Mapping")
            };
        #endregion
    

        #region Restaurant format
        /// <summary>
        /// Header fields for the restaurant format; each IdNamePair pairs a small numeric id with a
        /// field name, and most names begin with H. Ids start at 0 and are not unique. Ids 24 to 30
        /// are used first for the outlet address and phone fields and then again for PAX and the
        /// customer account fields, while 6 is not used at all. An id alone therefore does not pick
        /// out one entry; the id together with the name does. Position and id also diverge: after
        /// HOutletName (13), the ids jump to 24 before returning to 14. Entries named Center Align
        /// and Right Align (22 and 23) sit among the field names.
        /// </summary>
        IdNamePair[] m_arrHeaderList = new IdNamePair[]{  
                                     new IdNamePair(0,"Date"),
                                     new IdNamePair(1,"Time"),
                                     new IdNamePair(2,"HOrgVoucherNo"),
                                     new IdNamePair(3,"HVoucherNo"),
                                     new IdNamePair(4,"HsalesACName"),
                                     new IdNamePair(5,"HSalesManName"),
                                     new IdNamePair(7,"HCashierName"),
                                     new IdNamePair(8,"HRemarks"),
                                     new IdNamePair(9,"HBillType"),
                                     new IdNamePair(10,"HTableNo"),
                                     new IdNamePair(11,"HShift"),
                                     new IdNamePair(12,"HBranchName"),
                                     new IdNamePair(13,"HOutletName"),
                                     new IdNamePair(24,"HOutletAddress1"),
                                     new IdNamePair(25,"HOutletAddress2"),
                                     new IdNamePair(26,"HOutletCity"),
                                     new IdNamePair(27,"HOutletState"),
                                     new IdNamePair(28,"HOutletCountry"),
                                     new IdNamePair(29,"HOutletPostalCode"),
                                     new IdNamePair(30,"HOutletPhoneNo"),
                                     new IdNamePair(14,"HCounterName"),
                                     new IdNamePair(15,"HReturnBillNo"),
                                     new IdNamePair(16,"HDocumentNo"),
                                     new IdNamePair(17,"HFromDate"),
                                     new IdNamePair(18,"HToDate"),
                                     new IdNamePair(19,"HPreOrderCollOutlet"),
                                     new IdNamePair(20,"HCustomer"),
                                     new IdNamePair(21,"HPhoneNo"),
                                     new IdNamePair(22,"Center Align"),
                                     new IdNamePair(23,"Right Align"),   
                                     new IdNamePair(24,"PAX"),
                                     new IdNamePair(25,"HCustomerACName"),
                                     new IdNamePair(26,"HCustomerACAddress"),
                                     new IdNamePair(27,"HCustomerACddressCity"),
                                     new IdNamePair(28,"HCustomerACAddressPin"),
                                     new IdNamePair(29,"HCustomerACDeliveryAddress"),
                                     new IdNamePair(30,"HCustomerACDeliveryCity"),
                                     new IdNamePair(31,"HCustomerACDeliveryPin"),
                                     new IdNamePair(32,"HCustomerACEmail"),
                                     new IdNamePair(33,"HCustomerACTelNo"),
                                     new IdNamePair(34,"HCustomerACFaxNo"),
                                     new IdNamePair(35,"DeliveryBy"),
                                     new IdNamePair(36,"DeliveredBy"),
                                     new IdNamePair(37,"DeliveryDateTime"),
                                     new IdNamePair(38,"DayInDate"),
                                     new IdNamePair(39,"DayInTime")
                                    
                                    };
        /// <summary>
        /// Line-item fields for the restaurant format, with ids from 0 to 39. Both ids and names
        /// repeat. Id 39 is given to Rate1, placed just after Rate, and again to Gross1 at the end.
        /// ProductCode appears with ids 1 and 23, and BarCode with 22 and 24. From Rate1 onward,
        /// array position no longer equals id: Disc sits at position 7 but carries id 6, and Gross1
        /// is at position 40 with id 39. Matching a body field by index instead of by id would pick
        /// the neighbouring field.
        /// </summary>
        IdNamePair[] m_arrBodyList = new IdNamePair[]{
                                     new IdNamePair(0,"SNo"),
                                     new IdNamePair(1,"ProductCode"),
                                     new IdNamePair(2,"ProductName"),
                                     new IdNamePair(3,"ProductAlias"),
                                     new IdNamePair(4,"Quantity"),
                                     new IdNamePair(5,"Rate"),
                                     new IdNamePair(39,"Rate1"),                              
                                     new IdNamePair(6,"Disc"),
                                     new IdNamePair(7,"Tax"),
                                     new IdNamePair(8,"Net"),
                                     new IdNamePair(9,"Gross"),
                                     new IdNamePair(10,"Disc%"),
                                     new IdNamePair(11,"Tax%"),
                                     new IdNamePair(12,"Size"),
                                     new IdNamePair(13,"Mrp"),
                                     new IdNamePair(14,"Saving"),
                                     new IdNamePair(15,"RMA"),
                                     new IdNamePair(16,"Remark"),
                                     new IdNamePair(17,"SetName"),
                                     new IdNamePair(18,"SetQTY"),
                                     new IdNamePair(19,"Batch"),
                                     new IdNamePair(20,"BManufacturing"),
                                     new IdNamePair(21,"BExpiry"),
                                     new IdNamePair(22,"BarCode"),
                                     new IdNamePair(23,"ProductCode"),
                                     new IdNamePair(24,"BarCode"),
                                     new IdNamePair(25,"Product"),
                                     new IdNamePair(26,"BlankSpace"),
                                     new IdNamePair(27,"SchemeDiscL"),
                                     new IdNamePair(28,"CurrencyCode"),
                                     new IdNamePair(29,"CurrencyName"),
                                     new IdNamePair(30,"PriceBookType"),
                                     new IdNamePair(31,"PriceBookTagCode"),
                                     new IdNamePair(32,"PriceBookTagName"),
                                     new IdNamePair(33,"UnitCode"),
                                     new IdNamePair(34,"UnitName"),
                                     new IdNamePair(35,"AccountCode"),
                                     new IdNamePair(36,"AccountName"),
                                     new IdNamePair(37,"MinQty"),
                                     new IdNamePair(38,"MaxQty"),
                                     new IdNamePair(39,"Gross1")
                                     };

    
        /// <summary>
        /// Footer fields for the restaurant format: bill totals, discounts, customer and card
        /// details and currency fields. These are followed by EOD-prefixed entries (ids 40 to 55),
        /// user, points and shift fields, and per-payment amounts (63 to 68). Positions 0 to 30
        /// match their ids. FCreditSales is then inserted with id 62, so every later entry sits one
        /// position past its id; FVat, for example, is at position 32 with id 31. Id 62 is used
        /// again for FCustomerAddress, and FCreditSales appears again as 68. FCard (19 and 21) and
        /// Amount (20 and 29) also repeat, and Center Align and Right Align take ids 38 and 39.
        /// </summary>
        IdNamePair[] m_arrFooterList = new IdNamePair[]{
                                           new IdNamePair(0,"Date"),
                                           new IdNamePair(1,"Time"),                                      
                                           new IdNamePair(2,"FGrossAmount"),
                                           new IdNamePair(3,"FNetAmount"),
                                           new IdNamePair(4,"FSPLDiscount"),
                                           new IdNamePair(5,"FSchemeSavingAmount"),
                                           new IdNamePair(6,"FPointsDiscount"),
                                           new IdNamePair(7,"RoundOff"),
                                           new IdNamePair(8,"FBillAmount"),
                                           new IdNamePair(9,"FDiscountText"),
                                           new IdNamePair(10,"FCustomer"),
                                           new IdNamePair(11,"FCustomerCode"),
                                           new IdNamePair(12,"FQTY"),
                                           new IdNamePair(13,"FDiscount"),
                                           new IdNamePair(14,"FDiscount%"),
                                           new IdNamePair(15,"FTax"),
                                           new IdNamePair(16,"FCCardNo"),
                                           new IdNamePair(17,"FCCardName"),
                                           new IdNamePair(18,"FCCardType"),
                                           new IdNamePair(19,"FCard"),
                                           new IdNamePair(20,"Amount"),
                                           new IdNamePair(21,"FCard"),
                                           new IdNamePair(22,"SurChange"),
                                           new IdNamePair(23,"FCardApprovalNo"),
                                           new IdNamePair(24,"FAmountInWords"),
                                           new IdNamePair(25,"FCurrency1"),
                                           new IdNamePair(26,"FExcRate1"),
                                           new IdNamePair(27,"FCurrencyAmt"),
                                           new IdNamePair(28,"FCheque"),
                                           new IdNamePair(29,"Amount"),
                                           new IdNamePair(30,"FChange"),
                                           new IdNamePair(62,"FCreditSales"),
                                           new IdNamePair(31,"FVat"),
                                           new IdNamePair(32,"FTotalSaving"),
                                           new IdNamePair(33,"FVoucherPayment"),
                                           new IdNamePair(34,"FBalancePoints"),
                                           new IdNamePair(35,"FPromotionalMessage"),
                                           new IdNamePair(36,"FIssuedCouponNo"),
                                           new IdNamePair(37,"FReturnType"),
                                           new IdNamePair(38,"Center Align"),
                                           new IdNamePair(39,"Right Align"),
                                           new IdNamePair(40,"EODOpeningBalance"),
                                           new IdNamePair(41,"EODCashSales"),
                                           new IdNamePair(42,"EODCouponSales"),
                                           new IdNamePair(43,"EODVoucherSales"),
                                           new IdNamePair(44,"EODCreditSales"),
                                           new IdNamePair(45,"EODCreditSalesReturn"),
                                           new IdNamePair(46,"EODCardSales"),
                                           new IdNamePair(47,"EODCashSalesReturn"),
                                           new IdNamePair(48,"EODCouponSalesReturn"),
                                           new IdNamePair(49,"EODCashIn"),
                                           new IdNamePair(50,"EODCashOut"),
                                           new IdNamePair(51,"EODCashCollection"),
                                           new IdNamePair(52,"EODRoundoffAmount"),
                                           new IdNamePair(53,"EODCloseCashBalance"),
                                           new IdNamePair(54,"EODDiffCashBalance"),
                                           new IdNamePair(55,"EODCashInDrawer"),
                                           new IdNamePair(56,"UserId"),
                                           new IdNamePair(57,"PointsRedeemed"),
                                           new IdNamePair(58,"PointsAwarded"),
                                           new IdNamePair(59,"MiscCharges"),
                                           new IdNamePair(60,"BalancePending"),
                                           new IdNamePair(61,"Shift"),
                                           new IdNamePair(62,"FCustomerAddress"),
                                           new IdNamePair(63,"FCashAmount"),
                                           new IdNamePair(64,"FCrCardAmount"),
                                           new IdNamePair(65,"FDrCardAmount"),
                                           new IdNamePair(66,"FChequeAmount"),
                                           new IdNamePair(67,"FCouponsAmt"),
                                           new IdNamePair(68,"FCreditSales")    
                                    };

        /// <summary>
        /// Two-entry footer table pairing id 0 with PaymentType and id 1 with PaymentAmount. Unlike
        /// the main footer list, its ids equal their array positions, and no id or name repeats.
        /// </summary>
        IdNamePair[] m_arrFooterBodyList = new IdNamePair[]{
                                           new IdNamePair(0,"PaymentType"),
                                           new IdNamePair(1,"PaymentAmount")
                                    };

        /// <summary>
        /// Same two-entry shape as m_arrFooterBodyList, but with the generic names Name and Value
        /// in place of the payment ones. Ids 0 and 1 again equal their array positions.
        /// </summary>
        IdNamePair[] m_arrFooterExtarList = new IdNamePair[]{
                                           new IdNamePair(0,"Name"),
                                           new IdNamePair(1,"Value")
                                    };
        #endregion

    }
}
