/*
 * Builds the column layout for a report chosen by its numeric id. A list always starts with a
 * column whose id is 0. A switch on the id, cast to FocusReport, then appends that report's
 * columns, which are either fixed or built from the input, and the list is returned as an array.
 * Only three reports read objInputValue: recruitment by date takes tag names from it, the advanced
 * budget report reads period and date settings from it, and the pre-committed budget report reads
 * a budget status from it. When the input does not supply them, the advanced budget report takes
 * its accounting date and calendar from CurrentData.get(), so its result also depends on shared
 * current data.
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
        /// This function is used to GetMasterColumns
        /// </summary>
        /// <param name="iReportId">
        /// This parameter which holds the Report Id
        /// </param>
        /// <param name="objInputValue">
        /// This is the object of the class which holds the input value
        /// </param>
        /// <returns>
        /// This returns the ReportColumn[]
        /// </returns>
        public ReportColumn[] GetMasterColumns(uint iReportId, object objInputValue)
        {
            // iIndex and iNextIndex are used only by the recruitment-by-date case. There iIndex
            // numbers the tag columns and iNextIndex walks the input array.
            var iIndex = 0;
            var iNextIndex = 0;
            List<ReportColumn> lstColumn = null;
            IdNamePair[] objInputValue1 = null;

            // The id-0 column is added first, so every report returns at least this one column at
            // position 0, including a report that reaches the default branch.
            lstColumn = new List<ReportColumn>
            {
                new ReportColumn(0, "iHeaderId", MasterDataType.Number, true)
            };

            // Ids that match no case fall through to the default branch and get only the id-0
            // column.
            switch ((FocusReport)iReportId)
            {
                // Columns are kept in list order, not id order. Here the ids run 1, 5, 2, 3, 4,
                // -4, 6, so Opening Balance is shown second even though its id is 5. When
                // reordering, keep each id with its label.
                case FocusReport.MemberPoints:

                    lstColumn.AddRange(new[]
                    {
                        new ReportColumn(1, "Member"),
                        new ReportColumn(5, "Opening Balance", MasterDataType.Amount),
                        new ReportColumn(2, "Earned", MasterDataType.Amount),
                        new ReportColumn(3, "Redeemed", MasterDataType.Amount),
                        new ReportColumn(4, "Reverted", MasterDataType.Amount),
                        new ReportColumn(-4, "Balance", MasterDataType.Amount),
                        new ReportColumn(6, "Created date", MasterDataType.Date)
                    });

                    break;

                // Uses the same -4 id for Balance as the member points report, after the
                // consecutive ids 1 to 5.
                case FocusReport.POSMemberBalance:

                    lstColumn.AddRange(new[]
                    {
                        new ReportColumn(1, "Member"),
                        new ReportColumn(2, "Code"),
                        new ReportColumn(3, "Opening Balance", MasterDataType.Amount),
                        new ReportColumn(4, "Earned", MasterDataType.Amount),
                        new ReportColumn(5, "Redeemed", MasterDataType.Amount),
                        new ReportColumn(-4, "Balance", MasterDataType.Amount)
                    });

                    break;

                // Three report ids share one two-column layout of member and point.
                case FocusReport.MemberPointsExpiry:
                case FocusReport.MemberMaximumPoints:
                case FocusReport.MemberMinimumPoints:

                    lstColumn.AddRange(new[]
                    {
                        new ReportColumn(1, "Member"),
                        new ReportColumn(2, "Point", MasterDataType.Amount)
                    });

                    break;

                // The columns depend on the input: after Date and Total, one count column is added
                // for each pair in the input array.
                case FocusReport.MembershipRecruitmentByDate:

                    // The input must be an IdNamePair array here. Any other type throws
                    // InvalidCastException, and a null input passes the cast but throws when the
                    // loop reads Length.
                    objInputValue1 = (IdNamePair[])objInputValue;

                    lstColumn.AddRange(new[]
                    {
                        new ReportColumn(VTFIELDID.VTFCheckDate01, "Date", MasterDataType.DateTime),
                        new ReportColumn(1, "Total", MasterDataType.Number)
                    });

                    // Tag columns are numbered from 3 upward, after Total's id 1. With two input
                    // pairs tagged A and B, the loop adds "A-Count" with id 3 and "B-Count" with
                    // id 4. An empty array adds no columns.
                    iIndex = 3; //Base column index
                    for (iNextIndex = 0; iNextIndex < objInputValue1.Length; iNextIndex++)
                        lstColumn.Add(new ReportColumn(iIndex++, objInputValue1[iNextIndex].Tag + "-Count", MasterDataType.Number));
                    break;

                case FocusReport.MembershipRecruitment:

                    lstColumn.AddRange(new[]
                    {
                        new ReportColumn(1, "Outlet"),
                        new ReportColumn(2, "Count",MasterDataType.Number)
                    });

                    break;

                // Level and Group pass the extra true flag, which elsewhere is set only on the
                // id-0 column.
                case FocusReport.MasterReport:

                    lstColumn.AddRange(new[]
                    {
                        new ReportColumn(1, "Name"),
                        new ReportColumn(2, "Code"),
                        new ReportColumn(3, "Level",MasterDataType.Number, true),
                        new ReportColumn(4, "Group",MasterDataType.FlexiData, true),
                        new ReportColumn(5, "Created by"),
                        new ReportColumn(6, "Created date",MasterDataType.Date),
                        new ReportColumn(7, "Modified by"),
                        new ReportColumn(8, "Modified date",MasterDataType.Date)
                    });

                    break;

                case FocusReport.AdvancedBudgetReport:
                    // Starts as an empty array so that a null input still yields settings: every
                    // lookup below then finds nothing and takes its default.
                    var objInputValue2 = new IdValuePair[0];
                    // Accepts either pair type. An IdValuePair array is used as it is, while an
                    // IdNamePair array is turned into value pairs whose value is the Tag. Any
                    // other non-null type fails the IdNamePair cast with InvalidCastException.
                    if (objInputValue != null)
                        objInputValue2 = objInputValue.GetType() == typeof(IdValuePair[]) ? (IdValuePair[])objInputValue : ((IdNamePair[])objInputValue).Select(p => new IdValuePair(p.ID, p.Tag)).ToArray();

                    // When there is no PeriodSelectionType entry, FirstOrDefault gives the default
                    // and the conversion yields 0, which selects the flat sixteen-column layout
                    // below.
                    var iPeriodSelectionType = Convert.ToInt16(objInputValue2.Where(p => p.ID == (int)PropertyIDs.PeriodSelectionType).Select(p => p.Value).FirstOrDefault());
                    // A missing EnableAccountingDate entry gives false, so the accounting date
                    // then comes from current data.
                    var bEnableAccountingDate = objInputValue2.Where(p => p.ID == (int)PropertyIDs.EnableAccountingDate).Select(p => Convert.ToBoolean(p.Value)).FirstOrDefault();
                    // When the flag is on, the date comes from the AccountingDate entry, or is 0
                    // if that entry is missing. Otherwise it is the accounting date held by
                    // CurrentData.get().
                    var iAccountingDate = bEnableAccountingDate ? objInputValue2.Where(p => p.ID == (int)PropertyIDs.AccountingDate).Select(p => Convert.ToInt32(p.Value)).FirstOrDefault() : CurrentData.get().AccountingDate;

                    var sPeriod = string.Empty;
                    // Holds the next free id for period columns. Both yearly cases set it to 15
                    // before numbering, right after their fixed ids 1 to 14.
                    var iTotalColumns = 9;
                    Date objBudgetDate = null;

                    // A period type that matches none of the three cases adds nothing, so the
                    // report has only the id-0 column.
                    switch (iPeriodSelectionType)
                    {
                        // Period type 0 gives a flat layout with ids 1 to 16 and no period groups.
                        // Only this layout has the two utilization percentage columns.
                        case 0:
                            lstColumn.AddRange(new[]
                            {
                                new ReportColumn(1, "Budget Plan"),
                                new ReportColumn(2, "Account Code"),
                                new ReportColumn(3, "Account Name"),
                                new ReportColumn(4, "Account Group"),
                                new ReportColumn(5, "Budgeted Value", MasterDataType.Amount),
                                new ReportColumn(6, "Pre Committed Value", MasterDataType.Amount),
                                new ReportColumn(7, "Committed Value", MasterDataType.Amount),
                                new ReportColumn(8, "Consumed Value", MasterDataType.Amount),
                                new ReportColumn(9, "Available Balance(variances)", MasterDataType.Amount),
                                new ReportColumn(10, "Amount Utilization % ", MasterDataType.Amount),
                                new ReportColumn(11, "Budgeted Quantity", MasterDataType.Amount),
                                new ReportColumn(12, "Pre Committed Quantity", MasterDataType.Amount),
                                new ReportColumn(13, "Committed Quantity", MasterDataType.Amount),
                                new ReportColumn(14, "Consumed Quantity", MasterDataType.Amount),
                                new ReportColumn(15, "Available Quantity(variances)", MasterDataType.Amount),
                                new ReportColumn(16, "Quantity Utilization % ", MasterDataType.Amount)
                            });
                            break;

                        // The yearly-by-year layout. Ids 1 to 14 cover the whole selected period,
                        // and every column but Budget Plan takes "Overall For selected period" as
                        // its second argument. One block of ten columns then follows for each
                        // quarter's start month.
                        case (int)AdvanceBudget.PeriodSelectionTypes.YearlyAnnualReportByYear:
                            lstColumn.AddRange(new[]
                            {
                                new ReportColumn(1, "Budget Plan"),
                                new ReportColumn(2, "Account Code", "Overall For selected period"),
                                new ReportColumn(3, "Account Name", "Overall For selected period"),
                                new ReportColumn(4, "Account Group", "Overall For selected period"),
                                new ReportColumn(5, "Budgeted Value", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(6, "Pre Committed Value", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(7, "Committed Value", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(8, "Consumed Value", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(9, "Available Balance", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(10, "Budgeted Quantity", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(11, "Pre Committed Quantity", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(12, "Committed Quantity", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(13, "Consumed Quantity", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(14, "Available Quantity", "Overall For selected period", MasterDataType.Amount)
                            });
                            // Period ids continue from 15. The base date's calendar comes from the
                            // input's CalendarType entry when the accounting date is taken from
                            // the input, and from the company calendar in current data otherwise,
                            // so the month names match the calendar the date belongs to.
                            iTotalColumns = 15;
                            //go for month
                            if (bEnableAccountingDate)
                                objBudgetDate = new Date(iAccountingDate, (CalendarType)objInputValue2.Where(p => p.ID == (int)PropertyIDs.CalendarType).Select(p => p.Value).FirstOrDefault());
                            else
                                objBudgetDate = new Date(iAccountingDate, CurrentData.get().CompanyCalendar);
                            var iTempDate = new Date();
                            // Steps by 3, so the body runs for offsets 0, 3, 6 and 9. That gives
                            // four blocks of ten columns with ids 15 to 54, and 55 list entries in
                            // total including the id-0 column.
                            for (int iIndexLoop = 0; iIndexLoop < 12; iIndexLoop = iIndexLoop + 3)
                            {
                                // Each offset is added to the fixed base date, not to the previous
                                // result, so offsets do not build on each other: offset 6 is six
                                // months after the base date.
                                iTempDate = objBudgetDate.Add(iIndexLoop, DateAdd.Month);
                                // The month name becomes the second argument shared by all ten
                                // columns of the block, so each block is told apart by its month.
                                sPeriod = iTempDate.GetMonthName();
                                // iTotalColumns++ hands out ids in the order written, so the ten
                                // labels in a block take ten consecutive ids, for example 15 to 24
                                // in the first block.
                                lstColumn.AddRange(new[] {
                                    new ReportColumn(iTotalColumns++, "Budgeted Value", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Pre Committed Value", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Committed Value", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Consumed Value", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Available Balance", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Budgeted Quantity", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Pre Committed Quantity", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Committed Quantity", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Consumed Quantity", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Available Quantity", sPeriod,MasterDataType.Amount)
                                });
                            }
                            break;


                        // Uses the same fixed ids 1 to 14 as the yearly-by-year case, followed by
                        // one block of ten columns per month instead of per quarter.
                        case (int)AdvanceBudget.PeriodSelectionTypes.YearlyAnnualReportByOverallYear:
                            // Recomputes the accounting date with the same rule as above: from the
                            // input when the flag is on, otherwise from current data.
                            iAccountingDate = bEnableAccountingDate ? objInputValue2.Where(p => p.ID == (int)PropertyIDs.AccountingDate).Select(p => Convert.ToInt32(p.Value)).FirstOrDefault() : CurrentData.get().AccountingDate;
                            lstColumn.AddRange(new[]
                            {
                                new ReportColumn(1, "Budget Plan"),
                                new ReportColumn(2, "Account Code", "Overall For selected period"),
                                new ReportColumn(3, "Account Name", "Overall For selected period"),
                                new ReportColumn(4, "Account Group", "Overall For selected period"),
                                new ReportColumn(5, "Budgeted Value", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(6, "Pre Committed Value", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(7, "Committed Value", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(8, "Consumed Value", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(9, "Available Balance", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(10, "Budgeted Quantity", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(11, "Pre Committed Quantity", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(12, "Committed Quantity", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(13, "Consumed Quantity", "Overall For selected period", MasterDataType.Amount),
                                new ReportColumn(14, "Available Quantity", "Overall For selected period", MasterDataType.Amount)
                            });
                            // Period ids again continue from 15. The base date's calendar is
                            // chosen the same way as in the quarterly case.
                            iTotalColumns = 15;
                            //go for every month
                            if (bEnableAccountingDate)
                                objBudgetDate = new Date(iAccountingDate, (CalendarType)objInputValue2.Where(p => p.ID == (int)PropertyIDs.CalendarType).Select(p => p.Value).FirstOrDefault());
                            else
                                objBudgetDate = new Date(iAccountingDate, CurrentData.get().CompanyCalendar);
                            var objMonthDate = new Date();
                            // Runs for offsets 0 to 11 and adds twelve blocks of ten columns. That
                            // gives ids 15 to 134, and 135 list entries including the id-0 column.
                            for (int iIndexLoop = 0; iIndexLoop < 12; iIndexLoop++)
                            {
                                // As in the quarterly case, each month offset is applied to the
                                // base date itself.
                                objMonthDate = objBudgetDate.Add(iIndexLoop, DateAdd.Month);
                                sPeriod = objMonthDate.GetMonthName();
                                lstColumn.AddRange(new[] {
                                    new ReportColumn(iTotalColumns++, "Budgeted Value", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Pre Committed Value", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Committed Value", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Consumed Value", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Available Balance", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Budgeted Quantity", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Pre Committed Quantity", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Committed Quantity", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Consumed Quantity", sPeriod,MasterDataType.Amount),
                                    new ReportColumn(iTotalColumns++, "Available Quantity", sPeriod,MasterDataType.Amount)
                                });
                            }
                            break;


                    }
                    break;

                // A fixed layout with ids 1 to 19 that does not read the input.
                case FocusReport.RevisedBudgetReport:
                    lstColumn.AddRange(new[]
                    {
                            new ReportColumn(1, "Budget Plan"),
                            new ReportColumn(2, "Type"),
                            new ReportColumn(3, "Version"),
                            new ReportColumn(4, "Revision No"),
                            new ReportColumn(5, "Account Code"),
                            new ReportColumn(6, "Account Name"),
                            new ReportColumn(7, "Account Group"),
                            new ReportColumn(8, "Item Code"),
                            new ReportColumn(9, "Item Name"),
                            new ReportColumn(10, "Budgeted Value", MasterDataType.Amount),
                            new ReportColumn(11, "Approved Budget", MasterDataType.Amount),
                            new ReportColumn(12, "Add/Reduce Value", MasterDataType.Amount),
                            new ReportColumn(13, "Transfer +ve Value", MasterDataType.Amount),
                            new ReportColumn(14, "Transfer -Ve Value", MasterDataType.Amount),
                            new ReportColumn(15, "Budgeted Quantity", MasterDataType.Amount),
                            new ReportColumn(16, "Approved Quantity", MasterDataType.Amount),
                            new ReportColumn(17, "Add/Reduce Quantity", MasterDataType.Amount),
                            new ReportColumn(18, "Transfer +ve Quantity", MasterDataType.Amount),
                            new ReportColumn(19, "Transfer -Ve Quantity", MasterDataType.Amount),
                    });
                    break;
                // Four authorization levels follow the first seven columns. Each level has four
                // columns in the same order, so level n starts at id 8 + 4 × (n − 1); for example,
                // level 3 starts at 16.
                case FocusReport.BudgetAuthorizationReport:
                    lstColumn.Add(new ReportColumn(1, "Budget Type"));
                    lstColumn.Add(new ReportColumn(2, "Type"));
                    lstColumn.Add(new ReportColumn(3, "Revision Number"));
                    lstColumn.Add(new ReportColumn(4, "Account"));
                    lstColumn.Add(new ReportColumn(5, "Product"));
                    lstColumn.Add(new ReportColumn(6, "Quantity", MasterDataType.Amount));
                    lstColumn.Add(new ReportColumn(7, "BudgetValue", MasterDataType.Amount));
                    lstColumn.Add(new ReportColumn(8, "Level 1 UserName"));
                    lstColumn.Add(new ReportColumn(9, "Level 1 Authorised", MasterDataType.DateTime));
                    lstColumn.Add(new ReportColumn(10, "Level 1 Authorization Status"));
                    lstColumn.Add(new ReportColumn(11, "Level 1 Remarks"));
                    lstColumn.Add(new ReportColumn(12, "Level 2 UserName"));
                    lstColumn.Add(new ReportColumn(13, "Level 2 Authorised", MasterDataType.DateTime));
                    lstColumn.Add(new ReportColumn(14, "Level 2 Authorization Status"));
                    lstColumn.Add(new ReportColumn(15, "Level 2 Remarks"));
                    lstColumn.Add(new ReportColumn(16, "Level 3 UserName"));
                    lstColumn.Add(new ReportColumn(17, "Level 3 Authorised", MasterDataType.DateTime));
                    lstColumn.Add(new ReportColumn(18, "Level 3 Authorization Status"));
                    lstColumn.Add(new ReportColumn(19, "Level 3 Remarks"));
                    lstColumn.Add(new ReportColumn(20, "Level 4 UserName"));
                    lstColumn.Add(new ReportColumn(21, "Level 4 Authorised", MasterDataType.DateTime));
                    lstColumn.Add(new ReportColumn(22, "Level 4 Authorization Status"));
                    lstColumn.Add(new ReportColumn(23, "Level 4 Remarks"));
                    break;

                case FocusReport.PreCommittedBudgetReport:
                    // Unlike the advanced budget case, the input must be an IdValuePair array
                    // here. An IdNamePair array throws InvalidCastException, and a null input
                    // makes Where throw ArgumentNullException.
                    var objCol = (IdValuePair[])objInputValue;
                    // A missing BudgetStatus entry gives 0 through FirstOrDefault, and that 0 then
                    // goes through the same comparisons as any other value.
                    var iBudgetStatus = objCol.Where(p => p.ID == (int)PropertyIDs.BudgetStatus)
                        .Select(p => Convert.ToInt32(p.Value))
                        .FirstOrDefault();

                    lstColumn.AddRange(new[]
                    {
                        new ReportColumn(1, "Budget Plan"),
                        new ReportColumn(2, "Account Code"),
                        new ReportColumn(3, "Account Name"),
                        new ReportColumn(4, "Document Type"),
                        new ReportColumn(5, "Document Number")
                    });
                    // Ids 6 and 7 are the same in every branch and only their labels follow the
                    // status, so the two value columns can be found by id whatever the status.
                    if (iBudgetStatus == (int)PropertyValues.BudgetStatus.PreCommitted)
                    {
                        lstColumn.Add(new ReportColumn(6, "PreCommitted Amount", MasterDataType.Amount));
                        lstColumn.Add(new ReportColumn(7, "PreCommitted Quantity", MasterDataType.Amount));
                    }
                    else if (iBudgetStatus == (int)PropertyValues.BudgetStatus.Committed)
                    {
                        lstColumn.Add(new ReportColumn(6, "Committed Amount", MasterDataType.Amount));
                        lstColumn.Add(new ReportColumn(7, "Committed Quantity", MasterDataType.Amount));
                    }
                    else if (iBudgetStatus == (int)PropertyValues.BudgetStatus.Spent)
                    {
                        lstColumn.Add(new ReportColumn(6, "Spent Amount", MasterDataType.Amount));
                        lstColumn.Add(new ReportColumn(7, "Spent Quantity", MasterDataType.Amount));
                    }
                    else
                    {
                        // Any status that is not pre-committed, committed or spent is labelled as
                        // a return, including a missing status.
                        lstColumn.Add(new ReportColumn(6, "Return Amount", MasterDataType.Amount));
                        lstColumn.Add(new ReportColumn(7, "Return Quantity", MasterDataType.Amount));
                    }


                    break;
                // Report ids not handled above keep only the id-0 column.
                default:

                    break;
            }

            // The array holds the list's columns in insertion order, with the id-0 column first.
            return lstColumn.ToArray();
        }
    }
}
