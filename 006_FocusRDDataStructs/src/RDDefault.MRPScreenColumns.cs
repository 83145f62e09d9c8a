/*
 * Maps a report identifier to the fixed set of column headers shown on the MRP and QC report
 * screens. The single method switches on the identifier, appends a hard-coded array of
 * ReportColumn entries (number, header text and MasterDataType) to a fresh list, and returns that
 * list as an array. Two production order report ids share one column set. Any identifier without a
 * case yields an empty array rather than null. No state is kept between calls, so every call
 * builds new column objects.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using Focus.Common.DataStructs;

using System.Xml.Serialization;

#endregion

namespace Focus.RD.DataStructs
{
	/// <summary>
	/// RDDefault contains the headers of all RD_Report columns.
	/// </summary>
	public partial class RDDefault
	{
		/// <summary>
		/// Gets the columns on the MRP Reports Screen
		/// </summary>
		public ReportColumn[] GetMRPScreenColumns(uint iReportId, int iSubReportId)
		{
			// The list starts empty and is only filled inside a matching case, so an unmatched
			// identifier falls to default and still returns a valid zero-length array.
			List<ReportColumn> oReportColumnList = null;
			oReportColumnList = new List<ReportColumn>();

			// The switch value is a uint, while each label casts an enum member to int; the
			// compiler converts these constant labels to uint, which works only while every listed
			// enum value is non-negative.
			switch (iReportId)
			{
				#region QC Reports summary
				// QC test definition report: 16 columns, the document and test details first and
				// the shared audit block (created and modified date and time, users, authorization
				// status) last.
				case (int)FocusReport.QCTestDefinitionReport:
					// The first argument of each ReportColumn runs 1, 2, 3 in the order the
					// columns are added; only the Created and Modified Date and Time entries use
					// Date and Time types, the rest are Text.
					oReportColumnList.AddRange(new ReportColumn[] {
							new ReportColumn(1, "Document No", MasterDataType.Text),
							new ReportColumn(2, "Document Date", MasterDataType.Text),
							new ReportColumn(3, "Test Name", MasterDataType.Text),
							new ReportColumn(4, "Test Type", MasterDataType.Text),
							new ReportColumn(5, "Sample Size in %", MasterDataType.Text),
							new ReportColumn(6, "Passed Warehouse Name", MasterDataType.Text),
							new ReportColumn(7, "Passed Warehouse Code", MasterDataType.Text),
							new ReportColumn(8, "Failed Warehouse Name", MasterDataType.Text),
							new ReportColumn(9, "Failed Warehouse Code", MasterDataType.Text),
							new ReportColumn(10, "Created Date", MasterDataType.Date),
							new ReportColumn(11, "Created Time", MasterDataType.Time),
							new ReportColumn(12, "Modified Date", MasterDataType.Date),
							new ReportColumn(13, "Modified Time", MasterDataType.Time),
							new ReportColumn(14, "Created By", MasterDataType.Text),
							new ReportColumn(15, "Modified By", MasterDataType.Text),
							new ReportColumn(16, "Authorization Status",MasterDataType.Text),
						}
					);
					break;

				// QC requisition report: 15 columns, following the same document-first, audit-last
				// layout as the test definition report.
				case (int)FocusReport.QCRequisitionReport:
					// Quantity and Max Sample Size are declared as Text here, so any formatting or
					// sorting the screen applies by type treats them as text in this report.
					oReportColumnList.AddRange(new ReportColumn[] {
							new ReportColumn(1, "Document No", MasterDataType.Text),
							new ReportColumn(2, "Document Date", MasterDataType.Text),
							new ReportColumn(3, "Document Type", MasterDataType.Text),
							new ReportColumn(4, "Item name", MasterDataType.Text),
							new ReportColumn(5, "Quantity", MasterDataType.Text),
							new ReportColumn(6, "Max Sample Size", MasterDataType.Text),
							new ReportColumn(7, "Requisition Result", MasterDataType.Text),
							new ReportColumn(8, "Requisition Status", MasterDataType.Text),
							new ReportColumn(9, "Created Date", MasterDataType.Date),
							new ReportColumn(10, "Created Time", MasterDataType.Time),
							new ReportColumn(11, "Modified Date", MasterDataType.Date),
							new ReportColumn(12, "Modified Time", MasterDataType.Time),
							new ReportColumn(13, "Created By", MasterDataType.Text),
							new ReportColumn(14, "Modified By", MasterDataType.Text),
							new ReportColumn(15, "Authorization Status",MasterDataType.Text),							
						}
					);
					break;

				// QC sample check report: 14 columns, linking each check to its requisition by
				// number and ending with the shared audit block.
				case (int)FocusReport.QCSampleCheckReport:
					oReportColumnList.AddRange(new ReportColumn[] {
							new ReportColumn(1, "Document No", MasterDataType.Text),
							new ReportColumn(2, "Document Date", MasterDataType.Text),
							new ReportColumn(3, "Item name", MasterDataType.Text),
							new ReportColumn(4, "Requisition No", MasterDataType.Text),
							new ReportColumn(5, "Quantity Tested", MasterDataType.Text),
							new ReportColumn(6, "Test Result", MasterDataType.Text),
							new ReportColumn(7, "Narration", MasterDataType.Text),
							new ReportColumn(8, "Created Date", MasterDataType.Date),
							new ReportColumn(9, "Created Time", MasterDataType.Time),
							new ReportColumn(10, "Modified Date", MasterDataType.Date),
							new ReportColumn(11, "Modified Time", MasterDataType.Time),
							new ReportColumn(12, "Created By", MasterDataType.Text),
							new ReportColumn(13, "Modified By", MasterDataType.Text),
							new ReportColumn(14, "Authorization Status",MasterDataType.Text),							
						}
					);
					break;
				#endregion

				#region MRP Reports summary

				// Bill of material report: 14 columns, identifying both the BOM and the item it
				// produces.
				case (int)FocusReport.MRPBillofMaterial:
					// This block lists only Created and Modified Date without matching Time
					// columns, unlike the QC reports above, so a screen built from it has no
					// time-of-day audit columns.
					oReportColumnList.AddRange(new ReportColumn[] {
								new ReportColumn(1, "BOM Name", MasterDataType.Text),
								new ReportColumn(2, "BOM Code", MasterDataType.Text),
								new ReportColumn(3, "Item name", MasterDataType.Text),
								new ReportColumn(4, "Item code", MasterDataType.Text),
								new ReportColumn(5, "Type", MasterDataType.Text),
								new ReportColumn(6, "Description", MasterDataType.Text),
								new ReportColumn(7, "Version", MasterDataType.Text),
								new ReportColumn(8, "Remarks", MasterDataType.Text),
								new ReportColumn(9, "AuthStatus", MasterDataType.Text),
								new ReportColumn(10, "Tag Value", MasterDataType.Text),
								new ReportColumn(11, "Created Date", MasterDataType.Date),
								new ReportColumn(12, "Modified Date", MasterDataType.Date),
								new ReportColumn(13, "Created By", MasterDataType.Text),
								new ReportColumn(14, "Modified By", MasterDataType.Text),
								}

						);
					break;

				// BOM process report: 12 columns, the first seven matching the bill of material
				// report, followed by audit columns and a process status at the end.
				case (int)FocusReport.MRPBOMProcess:
					oReportColumnList.AddRange(new ReportColumn[] {
								new ReportColumn(1, "BOM Name", MasterDataType.Text),
								new ReportColumn(2, "BOM Code", MasterDataType.Text),
								new ReportColumn(3, "Item name", MasterDataType.Text),
								new ReportColumn(4, "Item code", MasterDataType.Text),								
								new ReportColumn(5, "Type", MasterDataType.Text),
								new ReportColumn(6, "Description", MasterDataType.Text),
								new ReportColumn(7, "Version", MasterDataType.Text),
								new ReportColumn(8, "Created Date", MasterDataType.Date),
								new ReportColumn(9, "Modified Date", MasterDataType.Date),
								new ReportColumn(10, "Created By", MasterDataType.Text),
								new ReportColumn(11, "Modified By", MasterDataType.Text),
								new ReportColumn(12, "BOM Process Status",MasterDataType.Text),
								}

						);
					break;

				// Both production order report ids fall through to one shared block, so a change
				// here alters both screens; for example, passing either id returns the same 17
				// columns, starting with "Production Order NO".
				case (int)FocusReport.MRPProductionOrder:
				case (int)FocusReport.MRPReleaseProductionOrder:
					// Start and End Date are typed DateTime, so each holds a date and time in one
					// column, while Due Date carries only a Date.
					oReportColumnList.AddRange(new ReportColumn[] {
								new ReportColumn(1, "Production Order NO", MasterDataType.Text),
								new ReportColumn(2, "Ref Order No", MasterDataType.Text),
								new ReportColumn(3, "Item name", MasterDataType.Text),
								new ReportColumn(4, "Item code", MasterDataType.Text),
								new ReportColumn(5, "Start Date", MasterDataType.DateTime),
								new ReportColumn(6, "End Date", MasterDataType.DateTime),
								new ReportColumn(7, "Due Date", MasterDataType.Date),
								new ReportColumn(8, "Type", MasterDataType.Text),
								new ReportColumn(9, "Order status", MasterDataType.Text),
								new ReportColumn(10,"Planning Status", MasterDataType.Text),
								new ReportColumn(11,"SO No", MasterDataType.Text),
								new ReportColumn(12,"Created Date", MasterDataType.Date),
								new ReportColumn(13, "Created Time", MasterDataType.Time),
								new ReportColumn(14, "Modified Date", MasterDataType.Date),
								new ReportColumn(15, "Modified Time", MasterDataType.Time),
								new ReportColumn(16, "Created By", MasterDataType.Text),
								new ReportColumn(17, "Modified By", MasterDataType.Text),
								}
					);
					break;
				#endregion

				// QC modify test result report: 10 columns showing the original and the modified
				// result side by side, with creation audit fields only.
				case (int)FocusReport.QCModifyTestResultReport:
					// The array ends without a trailing comma after the last element; both forms
					// are valid in a C# array initializer.
					oReportColumnList.AddRange(new ReportColumn[] {
							new ReportColumn(1, "Document No", MasterDataType.Text),
							new ReportColumn(2, "Document Date", MasterDataType.Date),
							new ReportColumn(3, "RequisitionNo", MasterDataType.Text),
							new ReportColumn(4, "Test Number", MasterDataType.Text),
							new ReportColumn(5, "Result", MasterDataType.Text),
							new ReportColumn(6, "Modified Result", MasterDataType.Text),
							new ReportColumn(7, "Remarks", MasterDataType.Text),
							new ReportColumn(8, "Created Date", MasterDataType.Date),
							new ReportColumn(9, "Created Time", MasterDataType.Time),
							new ReportColumn(10, "Created By", MasterDataType.Text)
							}
					);
					break;

				// QC total check report: 17 columns, the largest QC set, with tested, passed and
				// failed quantities typed Float.
				case (int)FocusReport.QCTotalCheckReport:
					oReportColumnList.AddRange(new ReportColumn[] {
							new ReportColumn(1, "Document No", MasterDataType.Text),
							new ReportColumn(2, "Document Date", MasterDataType.Date),
							new ReportColumn(3, "Product Name", MasterDataType.Text),
							new ReportColumn(4, "Requisition No", MasterDataType.Text),
							new ReportColumn(5, "Test Name", MasterDataType.Text),
							new ReportColumn(6, "Tested Quantity", MasterDataType.Float),
							new ReportColumn(7, "Passed Quantity", MasterDataType.Float),
							new ReportColumn(8, "Failed Quantity", MasterDataType.Float),
							new ReportColumn(9, "Final Result", MasterDataType.Text),
							new ReportColumn(10, "Checked By", MasterDataType.Text),
							new ReportColumn(11, "Created Date", MasterDataType.Date),
							new ReportColumn(12, "Created Time", MasterDataType.Time),
							new ReportColumn(13, "Modified Date", MasterDataType.Date),
							new ReportColumn(14, "Modified Time", MasterDataType.Time),
							new ReportColumn(15, "Created By", MasterDataType.Text),
							new ReportColumn(16, "Modified By", MasterDataType.Text),
							new ReportColumn(17, "Authorization Status",MasterDataType.Text)
							}
					);
					break;

				// QC quantity break-up report: 16 columns, showing the quantity split into passed
				// and failed amounts along with the approving user.
				case (int)FocusReport.QCQuantityBreakUp:
					// The bClose column is the only entry in this set declared as Integer; its
					// header is passed exactly as written.
					oReportColumnList.AddRange(new ReportColumn[] {
							new ReportColumn(1, "Document No", MasterDataType.Text),
							new ReportColumn(2, "Document Date", MasterDataType.Date),
							new ReportColumn(3, "Product Name", MasterDataType.Text),
							new ReportColumn(4, "Requisition No", MasterDataType.Text),
							new ReportColumn(5, "Quantity", MasterDataType.Float),
							new ReportColumn(6, "Passed Quantity", MasterDataType.Float),
							new ReportColumn(7, "Failed Quantity", MasterDataType.Float),
							new ReportColumn(8, "Approved By", MasterDataType.Text),
							new ReportColumn(9, "bClose", MasterDataType.Integer),
							new ReportColumn(10, "Created Date", MasterDataType.Date),
							new ReportColumn(11, "Created Time", MasterDataType.Time),
							new ReportColumn(12, "Modified Date", MasterDataType.Date),
							new ReportColumn(13, "Modified Time", MasterDataType.Time),
							new ReportColumn(14, "Created By", MasterDataType.Text),
							new ReportColumn(15, "Modified By", MasterDataType.Text),
							new ReportColumn(16, "Authorization Status",MasterDataType.Text)
							}
					);
					break;

				// QC breakdown report: 15 columns keyed by work center, with separate Date and
				// Time columns for the start and end of the interval.
				case (int)FocusReport.QCBreakDown:
					// Here the audit order is Created Date, Created Time, Created By, then the
					// Modified trio, which differs from the date-date-user-user order in the other
					// QC sets.
					oReportColumnList.AddRange(new ReportColumn[] {
							new ReportColumn(1, "WorkCenterName", MasterDataType.Text),
							new ReportColumn(2, "WorkCenter Code", MasterDataType.Text),
							new ReportColumn(3, "iWorkCenterId", MasterDataType.Text),
							new ReportColumn(4, "StartDate", MasterDataType.Date),
							new ReportColumn(5, "Start Time", MasterDataType.Time),
							new ReportColumn(6, "End Date", MasterDataType.Date),
							new ReportColumn(7, "End Time ", MasterDataType.Time),
							new ReportColumn(8, "Remarks", MasterDataType.Text),
							new ReportColumn(9, "Shift", MasterDataType.Text),
							new ReportColumn(10, "Created Date", MasterDataType.Date),
							new ReportColumn(11, "Created Time", MasterDataType.Time),
							new ReportColumn(12, "Created By", MasterDataType.Text),
							new ReportColumn(13, "Modified Date", MasterDataType.Date),
							new ReportColumn(14, "Modified Time", MasterDataType.Time),
							new ReportColumn(15, "Modified By", MasterDataType.Text)
							}
					);
					break;
				// Pre-schedule plan report: 11 columns with no audit block, linking each plan to
				// its order, BOM, routing and product.
				case (int)FocusReport.PreSchedulePlan:
					// Quantity is typed Float and Start Date is typed Date; the remaining columns
					// are Text.
					oReportColumnList.AddRange(new ReportColumn[] {
							new ReportColumn(1, "Document No", MasterDataType.Text),
							new ReportColumn(2, "Order Number", MasterDataType.Text),
							new ReportColumn(3, "Order Type", MasterDataType.Text),
							new ReportColumn(4, "Quantity", MasterDataType.Float),
							new ReportColumn(5, "Start Date", MasterDataType.Date),
							new ReportColumn(6, "Plan Status", MasterDataType.Text),
							new ReportColumn(7, "BOM Code", MasterDataType.Text),
							new ReportColumn(8, "BOM Name", MasterDataType.Text),
							new ReportColumn(9, "Routing Code", MasterDataType.Text),
							new ReportColumn(10,"Product Name", MasterDataType.Text),
							new ReportColumn(11,"Product Code", MasterDataType.Text),
							}
					);
					break;

				// Production order in hand report: 11 columns listing each production order
				// against its process, skill type and employee.
				case (int)FocusReport.ProductionOrderInHand:
					// Start, End and Due Date are all typed Date here, unlike the production order
					// reports, which use DateTime for start and end.
					oReportColumnList.AddRange(new ReportColumn[] {
							new ReportColumn(1, "Production Order No", MasterDataType.Text),
							new ReportColumn(2, "Process Name", MasterDataType.Text),
							new ReportColumn(3, "Skill Type Name", MasterDataType.Text),
							new ReportColumn(4, "Employee Name", MasterDataType.Text),
							new ReportColumn(5, "Product Name", MasterDataType.Text),
							new ReportColumn(6, "Product Code", MasterDataType.Text),
							new ReportColumn(7, "Quantity", MasterDataType.Float),
							new ReportColumn(8, "Start Date", MasterDataType.Date),
							new ReportColumn(9, "End Date", MasterDataType.Date),
							new ReportColumn(10, "Due Date", MasterDataType.Date),
							new ReportColumn(11, "Ref Order No", MasterDataType.Text),
							}
					);
					break;
				// Routing report: 13 columns tying a routing version to its BOM version, product
				// and lot size range.
				case (int)FocusReport.Routing:
					// Routing Version and BOM Version are typed Integer, and the From and To Lot
					// Size bounds are typed Float.
					oReportColumnList.AddRange(new ReportColumn[] {
							new ReportColumn(1, "Routing Name", MasterDataType.Text),
							new ReportColumn(2, "Routing Code", MasterDataType.Text),
							new ReportColumn(3, "Routing Version", MasterDataType.Integer),
							new ReportColumn(4, "Default",MasterDataType.Text), 
							new ReportColumn(5, "BOM Name",MasterDataType.Text),
							new ReportColumn(6, "BOM Code",MasterDataType.Text),
							new ReportColumn(7, "Variant Name",MasterDataType.Text),
							new ReportColumn(8, "BOM Version", MasterDataType.Integer),
							new ReportColumn(9, "Product Name",MasterDataType.Text),
							new ReportColumn(10, "Product Code", MasterDataType.Text),
							new ReportColumn(11, "From Lot Size", MasterDataType.Float),
							new ReportColumn(12, "To Lot Size",MasterDataType.Float),
							new ReportColumn(13, "Description", MasterDataType.Text),
							}
					);
					break;

				// Planned independent order report: the smallest set, with three columns holding
				// the document number, its date and the due date.
				case (int)FocusReport.PlannedIndependentOrder:
					oReportColumnList.AddRange(new ReportColumn[] {
								new ReportColumn(1, "Document No", MasterDataType.Text),
								new ReportColumn(2, "Date", MasterDataType.Date),
								new ReportColumn(3, "Due Date", MasterDataType.Date),
							}
					);
					break;

				// Map test to items report: three columns listing each item with the names of the
				// tests mapped to it.
				case (int)FocusReport.MapTestToItems:
					// The numbers passed here are 1, 2 and 4 and are kept exactly as given,
					// because whatever reads this number receives those exact values.
					oReportColumnList.AddRange(new ReportColumn[] {
							new ReportColumn(1, "Item Name", MasterDataType.Text),
							new ReportColumn(2, "Item Code", MasterDataType.Text),
							new ReportColumn(4, "Test Names", MasterDataType.Text),
						}
					);
					break;


				// Report ids with no case, including any value outside the enum, add nothing; the
				// caller then receives an empty array and must handle a screen with no columns.
				default:
					break;
			}

			// ToArray copies the list into a new array, so each call returns its own array filled
			// with newly created ReportColumn objects.
			return oReportColumnList.ToArray();

		}
	}
}
