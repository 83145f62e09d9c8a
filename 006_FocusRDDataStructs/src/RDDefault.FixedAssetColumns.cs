/*
 * Builds the column layout of a fixed asset report from its numeric report id. The method casts
 * the id to FocusReport, starts every layout with a shared header-id column, then appends one
 * hard-coded block of columns chosen by a switch and returns the list as an array. No state is
 * kept between calls, so each call builds fresh ReportColumn objects in a new array. The second
 * parameter is not read anywhere in the shown code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Focus.Common.DataStructs;
using Focus.TranSettings.DataStructs;

namespace Focus.RD.DataStructs
{
    public partial class RDDefault
    {
        /// <summary>
        /// Fixed asset report columns based on report id.  Returns a new array instance on every call,
        /// so changes made by a caller to the returned columns do not persist across other calls.
        /// </summary>
        /// <param name="iReportId">Report id</param>
        /// <returns>The corresponding report columns for the report id</returns>
        public ReportColumn[] GetFixAssetColumns(uint iReportId, object objInputValue)
        {
            List<ReportColumn> lstClm = null;

            // The list is filled in a fixed order: first the shared column, then the block for the
            // report. The returned array keeps that order, so a caller reading columns by array
            // position sees the header id at position 0.
            lstClm = new List<ReportColumn>();

            // the common column for all fixed asset reports
            lstClm.Add(new ReportColumn(0, "iHeaderId", MasterDataType.INTEGER, true));

            // and the specific columns
            switch ((FocusReport)iReportId)
            {

                // The register gives 20 columns in all: the header id plus numbers 1 to 19. Level
                // and Group are the only columns in this block that pass the extra true argument,
                // as iHeaderId does.
                case FocusReport.FixedAssetRegister:
                    lstClm.AddRange(new ReportColumn[] { 
				new ReportColumn(1, "Date", MasterDataType.STRING),		
				new ReportColumn(2, "Name", MasterDataType.STRING),		
				new ReportColumn(3, "Code", MasterDataType.STRING),		
				new ReportColumn(4, "Type", MasterDataType.STRING),		
				new ReportColumn(5, "Tag1", MasterDataType.STRING),		
				new ReportColumn(6, "Tag2", MasterDataType.STRING),		
				new ReportColumn(7, "Tag3", MasterDataType.STRING),		
				new ReportColumn(8, "Vendor", MasterDataType.STRING),		
				new ReportColumn(9, "Purchase date", MasterDataType.DATE),		
				new ReportColumn(10, "Quantity", MasterDataType.DECIMAL),		
				new ReportColumn(11, "Rate", MasterDataType.DECIMAL),		
				new ReportColumn(12, "Original value", MasterDataType.DECIMAL),		
				new ReportColumn(13, "Insured value", MasterDataType.DECIMAL),		
				new ReportColumn(14, "Depreciation method", MasterDataType.STRING),		
				new ReportColumn(15, "Depreciation account", MasterDataType.STRING),		
				new ReportColumn(16, "Commencement date", MasterDataType.DATE),		
				new ReportColumn(17, "Value", MasterDataType.DECIMAL),		
				new ReportColumn(18, "Level", MasterDataType.INTEGER, true),	    	
				new ReportColumn(19, "Group", MasterDataType.LONG, true),		
				});
                    // Every case ends with break, because C# does not allow falling from one
                    // non-empty case into the next.
                    break;

                // The depreciation schedule gives 21 columns: the header id plus 20 more. In this
                // block the number passed to each column and its list position do not always
                // match: "Asset group" is built with -5 where the sequence would have 14. Code
                // that looks columns up by that number rather than by position has to allow for
                // this.
                case FocusReport.FADepreciationSchedule:
                    lstClm.AddRange(new ReportColumn[] { 
				new ReportColumn(1, "Particulars", MasterDataType.STRING),		
				new ReportColumn(2, "Method", MasterDataType.STRING),		
				new ReportColumn(3, "Depreciation rate", MasterDataType.DECIMAL),		
				new ReportColumn(4, "Original value", MasterDataType.DECIMAL),		
				new ReportColumn(5, "Depreciation b/f", MasterDataType.DECIMAL),		
				new ReportColumn(6, "Opening asset value", MasterDataType.DECIMAL),		
				new ReportColumn(7, "Addition", MasterDataType.DECIMAL),		
				new ReportColumn(8, "Deletion", MasterDataType.DECIMAL),		
				new ReportColumn(9, "Net asset", MasterDataType.DECIMAL),		
				new ReportColumn(10, "Depreciation", MasterDataType.DECIMAL),		
				new ReportColumn(11, "Closing value", MasterDataType.DECIMAL),		
				new ReportColumn(12, "Disposal value", MasterDataType.DECIMAL),		
				new ReportColumn(13, "Disposal gain/loss", MasterDataType.DECIMAL),		
				new ReportColumn(-5, "Asset group", MasterDataType.STRING, true),		
				new ReportColumn(15, "Status", MasterDataType.STRING),		
				new ReportColumn(16, "iStatus", MasterDataType.INTEGER),
                new ReportColumn(17, "Add/Reduce Depreciation", MasterDataType.DECIMAL),
                new ReportColumn(18, "Depreciation Without Add/Reduce", MasterDataType.DECIMAL),
                new ReportColumn(19, "Added Years", MasterDataType.DECIMAL),
                new ReportColumn(20, "Added Months", MasterDataType.DECIMAL),
                });
                    // Columns 17 to 20 come after Status and iStatus, so any caller that reads
                    // them by position depends on this order.
                    break;

                // Transfer of assets gives 16 columns: the header id plus 15 string, date and
                // decimal columns. None of them passes the extra true argument.
                case FocusReport.FATransferOfAssets:
                    lstClm.AddRange(new ReportColumn[] { 
				new ReportColumn(1, "Transfer number", MasterDataType.STRING),		
				new ReportColumn(2, "Asset name", MasterDataType.STRING),		
				new ReportColumn(3, "Asset code", MasterDataType.STRING),		
				new ReportColumn(4, "Date", MasterDataType.DATE),		
				new ReportColumn(5, "From location", MasterDataType.STRING),		
				new ReportColumn(6, "To location", MasterDataType.STRING),		
				new ReportColumn(7, "From Tag1", MasterDataType.STRING),		
				new ReportColumn(8, "To Tag1", MasterDataType.STRING),		
				new ReportColumn(9, "From Tag2", MasterDataType.STRING),		
				new ReportColumn(10, "To Tag2", MasterDataType.STRING),		
				new ReportColumn(11, "From employee", MasterDataType.STRING),		
				new ReportColumn(12, "To employee", MasterDataType.STRING),		
				new ReportColumn(13, "Value", MasterDataType.DECIMAL),		
				new ReportColumn(14, "Current Value", MasterDataType.DECIMAL),		
				new ReportColumn(15, "Voucher No", MasterDataType.STRING),		
				});
                    break;

                // Assets usage is the shortest block, with 7 columns: the header id, asset name,
                // code, date and three decimal meter values.
                case FocusReport.FAAssetsUsage:
                    lstClm.AddRange(new ReportColumn[] { 
				new ReportColumn(1, "Asset name", MasterDataType.STRING),		
				new ReportColumn(2, "Asset code", MasterDataType.STRING),		
				new ReportColumn(3, "Date", MasterDataType.DATE),		
				new ReportColumn(4, "Last meter reading", MasterDataType.DECIMAL),		
				new ReportColumn(5, "Number of new unit", MasterDataType.DECIMAL),		
				new ReportColumn(6, "New meter reading", MasterDataType.DECIMAL),		
				});
                    break;

                // The authorisation report gives 11 columns. iLevel, iRoleOrUserId and iStatus
                // pass true, and their text counterparts, such as Status and User Name, do not.
                case FocusReport.FixAssetAuthReport:
                    lstClm.AddRange(new ReportColumn[] { 
				new ReportColumn(1, "iLevel", MasterDataType.INTEGER, true),		
				new ReportColumn(2, "sVoucherNo", MasterDataType.STRING),		
				new ReportColumn(3, "Name", MasterDataType.STRING),		
				new ReportColumn(4, "Code", MasterDataType.STRING),		
				new ReportColumn(5, "iRoleOrUserId", MasterDataType.INTEGER, true),		
				new ReportColumn(6, "User Name", MasterDataType.STRING),		
				new ReportColumn(7, "Auth Date", MasterDataType.DATE),		
				new ReportColumn(8, "iStatus", MasterDataType.INTEGER, true),		
				new ReportColumn(9, "Status", MasterDataType.STRING),		
				new ReportColumn(10, "Reason", MasterDataType.STRING)	
				});
                    break;

                // Adding and reducing asset value use parallel layouts of 12 columns each. They
                // differ only in the labels of columns 6, 8 and 11, so the same positions hold the
                // same kind of data in both.
                case FocusReport.FAAddAssetsValue:
                    lstClm.AddRange(new ReportColumn[] { 
				new ReportColumn(1, "Document number", MasterDataType.STRING),		
				new ReportColumn(2, "Asset code", MasterDataType.STRING),		
				new ReportColumn(3, "Asset name", MasterDataType.STRING),		
				new ReportColumn(4, "Date", MasterDataType.DATE),		
				new ReportColumn(5, "Book value", MasterDataType.DECIMAL),		
				new ReportColumn(6, "Value added", MasterDataType.DECIMAL),		
				new ReportColumn(7, "Commencement date", MasterDataType.DATE),		
				new ReportColumn(8, "Narration", MasterDataType.STRING),		
				new ReportColumn(9, "Service charge", MasterDataType.DECIMAL),		
				new ReportColumn(10, "Other charge", MasterDataType.DECIMAL),		
				new ReportColumn(11, "Total added value", MasterDataType.DECIMAL),		
				});
                    break;

                // Column numbers 1 to 11 here line up one-to-one with list positions 1 to 11,
                // because the header id holds position 0.
                case FocusReport.FAReduceAssetValue:
                    lstClm.AddRange(new ReportColumn[] { 
				new ReportColumn(1, "Document number", MasterDataType.STRING),		
				new ReportColumn(2, "Asset code", MasterDataType.STRING),		
				new ReportColumn(3, "Asset name", MasterDataType.STRING),		
				new ReportColumn(4, "Date", MasterDataType.DATE),
                new ReportColumn(5, "Book value", MasterDataType.DECIMAL),
				new ReportColumn(6, "Value reduced", MasterDataType.DECIMAL),		
                new ReportColumn(7, "Commencement date", MasterDataType.DATE),
                new ReportColumn(8, "Remarks", MasterDataType.STRING),		
				new ReportColumn(9, "Service charge", MasterDataType.DECIMAL),		
				new ReportColumn(10, "Other charge", MasterDataType.DECIMAL),		
				new ReportColumn(11, "Total reduced value", MasterDataType.DECIMAL),
				});
                    break;

                // Both component reports share one case label and therefore get identical columns.
                // Any change here affects both reports.
                case FocusReport.FAComponentAdded:
                case FocusReport.FAComponentReduced:
                    // The numbering jumps from 5 to 7 with no column 6. "Service charge" therefore
                    // sits at list position 6 but carries the number 7, giving 9 columns in all.
                    lstClm.AddRange(new ReportColumn[] { 
                new ReportColumn(1, "Main asset name", MasterDataType.STRING),		
				new ReportColumn(2, "Component name", MasterDataType.STRING),		
				new ReportColumn(3, "Document number", MasterDataType.STRING),		
				new ReportColumn(4, "Date", MasterDataType.DATE),		
				new ReportColumn(5, "Component value", MasterDataType.DECIMAL),
                new ReportColumn(7, "Service charge", MasterDataType.DECIMAL),
                new ReportColumn(8, "Other charge", MasterDataType.DECIMAL),
                new ReportColumn(9, "Total value", MasterDataType.DECIMAL),
				});
                    break;

                // Disposal also has no column numbered 6. From "Quantity sold" onward, each
                // column's number is one more than its list position, and the whole layout is 12
                // columns.
                case FocusReport.FADisposalOfAssets:
                    lstClm.AddRange(new ReportColumn[] { 
				new ReportColumn(1, "Date", MasterDataType.DATE),		
				new ReportColumn(2, "Disposal number", MasterDataType.STRING),		
				new ReportColumn(3, "Purchase price", MasterDataType.DECIMAL),		
				new ReportColumn(4, "Asset name", MasterDataType.STRING),		
				new ReportColumn(5, "Asset code", MasterDataType.STRING),		
				new ReportColumn(7, "Quantity sold", MasterDataType.DECIMAL),		
				new ReportColumn(8, "Depreciation", MasterDataType.DECIMAL),		
				new ReportColumn(9, "Value sold", MasterDataType.DECIMAL),		
				new ReportColumn(10, "Account", MasterDataType.STRING),		
				new ReportColumn(11, "Voucher No", MasterDataType.STRING),		
				new ReportColumn(12, "Narration", MasterDataType.STRING)	
				});	
                    break;
            }

            // The switch has no default branch. A report id that matches none of the cases,
            // including one outside the enum's defined values, still returns a one-element array
            // holding only the iHeaderId column, not null and not an exception. ToArray copies the
            // list into a new array, so changes a caller makes to the array do not affect later
            // calls.
            return lstClm.ToArray();
        }
    }
}
