/*
 * Builds the ordered list of input parameters a report prompt shows, chosen by report id, for
 * point-of-sale outlet and member reports, restaurant reports, the master report and the budget
 * reports. A single switch maps the id to a set of _Parameter objects. Most cases are fixed lists.
 * The master and budget cases take their master types from the caller's IdNamePair tag when one is
 * given; otherwise they use CurrentData's masters and budget preferences, and otherwise this
 * class's own Masters and BudgetTag ids. The result keeps the order in which parameters were
 * added, and an id with no case gives an empty array.
 */
using System.Collections.Generic;
using Focus.Common.DataStructs;
using System.Linq;
using Focus.TranSettings.DataStructs;
using BudgetPreferenceFields = Focus.TranSettings.DataStructs.Budgets;
using System;
namespace Focus.RD.DataStructs
{
    public partial class RDDefault
    {
        /// <summary>
        /// Returns the prompt inputs for iReportId. objParam may be null. When objParam.Tag is not
        /// null it is cast to IdNamePair[] by the master and budget cases, so a Tag of any other
        /// type makes that cast throw InvalidCastException. The position of each parameter in the
        /// returned array is its display order, while the numeric first constructor argument or
        /// FieldId gives each input its own field index. The two need not match.
        /// </summary>
        private _Parameter[] GetPOSReportInputs(uint iReportId, IdNamePair objParam)
        {
            // Today is read once so that both month defaults below come from the same date.
            DateTime dtToday = DateTime.Today;
            // Reassigned with a new object before every Add, so each list entry is a distinct
            // _Parameter.
            _Parameter tParameters = null;
            List<_Parameter> arrParameters = new List<_Parameter>();

            // The uint is cast straight to the enum. A value with no matching case skips every
            // branch and leaves the list empty.
            switch ((FocusReport)iReportId)
            {
                case FocusReport.RetailSalesProductWise:
                    // Two-argument form: a caption plus a master type, with no field index or
                    // selection mode passed.
                    tParameters = new _Parameter("Item", MasterTypeId.Product);
                    arrParameters.Add(tParameters);
                    break;

                case FocusReport.RetailSalesTransactionAnalysis:
                    // Single outlet input; this report gets no date range.
                    tParameters = new _Parameter("Outlet", MasterTypeId.POSOutlet);
                    arrParameters.Add(tParameters);
                    break;

                case FocusReport.MemberBirthdayReport:
                    tParameters = new _Parameter("Outlet", MasterTypeId.POSOutlet);
                    arrParameters.Add(tParameters);
                    // The options are one comma-separated string, and the default is a zero-based
                    // index into it. In March, Month is 3, so the default is "2", the third entry
                    // "Mar".
                    tParameters = new _Parameter(1, "Month", "Jan,Feb,Mar,Apr,May,Jun,Jul,Aug,Sep,Oct,Nov,Dec", (dtToday.Month - 1).ToString());
                    arrParameters.Add(tParameters);
                    break;

                case FocusReport.MemberPointsExpiry:
                    tParameters = new _Parameter("Outlet", MasterTypeId.POSOutlet);
                    arrParameters.Add(tParameters);
                    // Read the same way as the month default, "3" selects the fourth option, "> 3
                    // month".
                    tParameters = new _Parameter(1, "Month to expiry", "< 1 month,< 2 month,< 3 month,> 3 month", "3");
                    arrParameters.Add(tParameters);
                    break;

                case FocusReport.MembershipRecruitmentByDate:
                    // Field index 0 with an empty third argument and the DatePeriod type gives one
                    // date-range input. It is added before the outlet, so it is shown first.
                    tParameters = new _Parameter(0, "Recruitment date", "", ReportInputType.DatePeriod);
                    arrParameters.Add(tParameters);
                    tParameters = new _Parameter("Outlet", MasterTypeId.POSOutlet);
                    arrParameters.Add(tParameters);
                    break;

                // Both member reports share one prompt consisting of a single member input.
                case FocusReport.MemberPoints:
                case FocusReport.POSMemberBalance:
                    tParameters = new _Parameter("Member", MasterTypeId.POSMember);
                    arrParameters.Add(tParameters);
                    break;

                // This group shares the same three inputs: an outlet, then start and end
                // date-times with field indexes 1 and 2. Any report added here gets exactly this
                // prompt.
                case FocusReport.RetailSalesOutletWise:
                case FocusReport.PreorderSalesDetailReports:
                case FocusReport.PreorderSalesDetailByOrder:
                case FocusReport.PreorderRefundOrder:
                case FocusReport.PreorderSalesSummaryQtyWise:
                case FocusReport.PreorderSalesSummaryAmounttWise:
                case FocusReport.PreorderPaymentCollection:
                case FocusReport.PreorderPaymentCollectionByPaymentMode:
                case FocusReport.PreorderPaymentCollectionByPaymentNo:
                case FocusReport.MembershipRecruitment:
                case FocusReport.MemberFrequency:
                case FocusReport.SalesInfoByMembers:
                case FocusReport.MemberMaximumPoints:
                case FocusReport.MemberMinimumPoints:
                case FocusReport.FastMovingItems:
                case FocusReport.SlowMovingItems:
                case FocusReport.NonMovingItems:
                case FocusReport.WalkinPreorderSalesWise:
                case FocusReport.StockStatusByoutlet:
                case FocusReport.QuarterlySalesByOutlet:
                case FocusReport.MonthlySalesByOutlet:
                case FocusReport.SalesInfoByQtyCompareToLastYear:
                case FocusReport.SalesInfoByAmtCompareToLastYear:
                case FocusReport.SalesInfoByQtyAndAmtCompareToLastYear:
                case FocusReport.BestOutletPerformance:
                case FocusReport.WorstOutletPerformance:
                case FocusReport.FastMovingItemsOutletWise:
                case FocusReport.SlowMovingItemsOutletWise:
                case FocusReport.NonMovingItemsOutletWise:
                    tParameters = new _Parameter("Outlet", MasterTypeId.POSOutlet);
                    arrParameters.Add(tParameters);
                    // Date-time inputs start with an empty default value.
                    tParameters = new _Parameter(1, "Start time", string.Empty, ReportInputType.DateTime);
                    arrParameters.Add(tParameters);
                    tParameters = new _Parameter(2, "End time", string.Empty, ReportInputType.DateTime);
                    arrParameters.Add(tParameters);
                    break;

                case FocusReport.SummarySalesByDate:
                case FocusReport.PaymentWiseSales:
                case FocusReport.SummarySalesByOutlet:
                case FocusReport.PaymentModeWiseSalesSummary:
                    tParameters = new _Parameter("Outlet", MasterTypeId.POSOutlet);
                    arrParameters.Add(tParameters);
                    // Same outlet and time range as the larger group, plus one flag at field index
                    // 3.
                    tParameters = new _Parameter(1, "Start time", string.Empty, ReportInputType.DateTime);
                    arrParameters.Add(tParameters);
                    tParameters = new _Parameter(2, "End time", string.Empty, ReportInputType.DateTime);
                    arrParameters.Add(tParameters);
                    // Boolean input whose default "0" leaves it off.
                    tParameters = new _Parameter(3, "Conside sales return", "0", ReportInputType.Bool);
                    arrParameters.Add(tParameters);

                    break;

                case FocusReport.SummarySalesByQtyAndAmtWise:
                    tParameters = new _Parameter("Item", MasterTypeId.Product);
                    arrParameters.Add(tParameters);
                    // Passes Multiple explicitly for the outlet, where the outlet inputs above use
                    // the two-argument form.
                    tParameters = new _Parameter("Outlet", MasterTypeId.POSOutlet, _SelectionMode.Multiple);
                    arrParameters.Add(tParameters);
                    // The flag keeps field index 3 here, although this case adds no inputs with
                    // indexes 1 or 2.
                    tParameters = new _Parameter(3, "Conside sales return", "0", ReportInputType.Bool);
                    arrParameters.Add(tParameters);
                    break;

                case FocusReport.RetailSalesCounterWise:
                    // A single counter input, with no date range.
                    tParameters = new _Parameter("Counter", MasterTypeId.POSCounter);
                    arrParameters.Add(tParameters);

                    break;

                case FocusReport.HourlySalesByOutlet:
                    // Only an outlet is asked for here.
                    tParameters = new _Parameter("Outlet", MasterTypeId.POSOutlet);
                    arrParameters.Add(tParameters);
                    break;

                case FocusReport.DailySalesByOutlet:
                    tParameters = new _Parameter("Outlet", MasterTypeId.POSOutlet);
                    arrParameters.Add(tParameters);
                    // Uses full month names, where the birthday report uses three-letter ones. The
                    // default is the same zero-based current-month index, so in December it is
                    // "11".
                    tParameters = new _Parameter(1, "Month", "January,February,March,April,May,June,July,August,September,October,November,December", (dtToday.Month - 1).ToString());
                    arrParameters.Add(tParameters);

                    break;

                case FocusReport.CashCollections:
                case FocusReport.CashDescrepancy:
                case FocusReport.OutletStatus:
                    // These three reports accept several outlets at once, with no dates.
                    tParameters = new _Parameter("Outlet", MasterTypeId.POSOutlet, _SelectionMode.Multiple);
                    arrParameters.Add(tParameters);
                    break;

                case FocusReport.SummarySalesByProduct:
                case FocusReport.SummarySalesByQuantityWise:
                case FocusReport.SummarySalesByAmountWise:
                case FocusReport.StockInAndOut:
                    // The item input stays in the two-argument form, while the outlet input allows
                    // multiple selection.
                    tParameters = new _Parameter("Item", MasterTypeId.Product);
                    arrParameters.Add(tParameters);
                    tParameters = new _Parameter("Outlet", MasterTypeId.POSOutlet, _SelectionMode.Multiple);
                    arrParameters.Add(tParameters);
                    break;

                case FocusReport.EODSummary:
                    tParameters = new _Parameter("Outlet", MasterTypeId.POSOutlet);
                    arrParameters.Add(tParameters);
                    // A Map input at field index 3. SelectionValue and FieldVariable are set on
                    // the object after construction and before it is added, pairing sLoginName
                    // with iUserId. The users input appears before the time range in the list,
                    // although its index is higher than theirs.
                    tParameters = new _Parameter(3, "Users", "mSec_Users", ReportInputType.Map);
                    tParameters.SelectionValue = "sLoginName";
                    tParameters.FieldVariable = "iUserId";
                    arrParameters.Add(tParameters);
                    tParameters = new _Parameter(1, "Start time", string.Empty, ReportInputType.DateTime);
                    arrParameters.Add(tParameters);
                    tParameters = new _Parameter(2, "End time", string.Empty, ReportInputType.DateTime);
                    arrParameters.Add(tParameters);

                    break;

                case FocusReport.MasterReport:
                    // The account input is always added. The master-type list that follows comes
                    // from the first source available.
                    tParameters = new _Parameter("Account", MasterTypeId.Account);
                    arrParameters.Add(tParameters);
                    if (objParam != null && objParam.Tag != null)
                    {
                        // The caller's tag has priority over the shared data and class-level
                        // lists.
                        tParameters = new _Parameter(1, "Master type", (IdNamePair[])objParam.Tag);
                        arrParameters.Add(tParameters);
                    }
                    else if (CurrentData.get().Masters != null)
                    {
                        // Second choice is the master list held by CurrentData.
                        tParameters = new _Parameter(1, "Master type", CurrentData.get().Masters);
                        arrParameters.Add(tParameters);
                    }
                    else if (Masters != null)
                    {
                        // Last choice is this class's Masters. If all three sources are null, the
                        // prompt contains only the account input.
                        tParameters = new _Parameter(1, "Master type", Masters);
                        arrParameters.Add(tParameters);
                    }
                    break;

                case FocusReport.POSRestDailySales:
                case FocusReport.POSRestDiscountByWaiter:
                case FocusReport.POSRestTableDetails:
                case FocusReport.POSRestClerkWiseSales:
                    // The restaurant reports number their time range 2 and 3, not 1 and 2 as the
                    // outlet reports do.
                    tParameters = new _Parameter(2, "Start time", string.Empty, ReportInputType.DateTime);
                    arrParameters.Add(tParameters);
                    tParameters = new _Parameter(3, "End time", string.Empty, ReportInputType.DateTime);
                    arrParameters.Add(tParameters);
                    break;

                case FocusReport.POSRestSalesByMenuCategory:
                    tParameters = new _Parameter(2, "Start time", string.Empty, ReportInputType.DateTime);
                    arrParameters.Add(tParameters);
                    tParameters = new _Parameter(3, "End time", string.Empty, ReportInputType.DateTime);
                    arrParameters.Add(tParameters);
                    // The counter comes after the times and is passed selection mode None.
                    tParameters = new _Parameter("Counter", MasterTypeId.POSCounter, _SelectionMode.None);
                    arrParameters.Add(tParameters);

                    break;

                case FocusReport.AdvancedBudgetReport:

                    // These locals are declared inside this switch section, but C# gives all
                    // sections one scope. The later budget cases therefore reuse them and must
                    // reset them.
                    int iBudgetTag1 = 0, iBudgetTag2 = 0, iBudgetTag3 = 0;
                    IdNamePair[] masters = null;
                    // The budget plan is a Map input at field index 6, pairing sPlanName with
                    // iBudgetId, and it comes first in every budget prompt.
                    tParameters = new _Parameter(6, "Budget Plan", "mCore_Budget", ReportInputType.Map);
                    tParameters.SelectionValue = "sPlanName";
                    tParameters.FieldVariable = "iBudgetId";
                    arrParameters.Add(tParameters);
                    // Tag path: every entry with ID above zero becomes an input captioned with its
                    // Name, typed by casting the ID to MasterTypeId.
                    if (objParam != null && objParam.Tag != null)
                    {
                        masters = (IdNamePair[])objParam.Tag;
                        for (int iCtr = 0; iCtr < masters.Length; iCtr++)
                        {
                            if (masters[iCtr].ID > 0)
                            {
                                tParameters = new _Parameter(masters[iCtr].Name, (MasterTypeId)masters[iCtr].ID, _SelectionMode.None);
                                // FieldId follows the array position, so skipped entries leave
                                // gaps. For a tag of [ID 0, ID 12], one input is added, with
                                // FieldId 2.
                                tParameters.FieldId = iCtr + 1;
                                arrParameters.Add(tParameters);
                            }
                        }
                    }
                    else
                    {
                        // Without a tag, the tag master types come from the three budget
                        // preference values when CurrentData has masters. Otherwise they come from
                        // this class's BudgetTag ids. If neither list is set, all three stay 0 and
                        // no tag input is added.
                        if (CurrentData.get().Masters != null)
                        {
                            masters = CurrentData.get().Masters;
                            // The first tag is read from the Tags field; the second and third come
                            // from Tag2 and Tag3.
                            iBudgetTag1 = CurrentData.get().GetPreferenceValue(PreferenceCategories.Budget, (int)BudgetPreferenceFields.Tags);
                            iBudgetTag2 = CurrentData.get().GetPreferenceValue(PreferenceCategories.Budget, (int)BudgetPreferenceFields.Tag2);
                            iBudgetTag3 = CurrentData.get().GetPreferenceValue(PreferenceCategories.Budget, (int)BudgetPreferenceFields.Tag3);
                        }
                        else if (Masters != null)
                        {
                            masters = Masters;
                            iBudgetTag1 = BudgetTag1Id;
                            iBudgetTag2 = BudgetTag2Id;
                            iBudgetTag3 = BudgetTag3Id;
                        }
                        // A tag is added only when its id is positive and a master list exists.
                        // The caption is the Name of the first master with that ID. If no master
                        // matches, FirstOrDefault returns null and the input is still added, with
                        // a null caption.
                        if (iBudgetTag1 > 0)
                        {
                            if (masters != null)
                            {
                                tParameters = new _Parameter(masters.Where(p => p.ID == iBudgetTag1).Select(p => p.Name).FirstOrDefault(), (MasterTypeId)iBudgetTag1, _SelectionMode.None);
                                // Fixed ids 1, 2 and 3 are used whether or not the earlier tags
                                // were added. With tag 1 at 0 and tag 2 at 5, the single input
                                // gets FieldId 2.
                                tParameters.FieldId = 1;
                                arrParameters.Add(tParameters);
                            }
                        }
                        if (iBudgetTag2 > 0)
                        {
                            if (masters != null)
                            {
                                tParameters = new _Parameter(masters.Where(p => p.ID == iBudgetTag2).Select(p => p.Name).FirstOrDefault(), (MasterTypeId)iBudgetTag2, _SelectionMode.None);
                                tParameters.FieldId = 2;
                                arrParameters.Add(tParameters);
                            }
                        }
                        if (iBudgetTag3 > 0)
                        {
                            if (masters != null)
                            {
                                tParameters = new _Parameter(masters.Where(p => p.ID == iBudgetTag3).Select(p => p.Name).FirstOrDefault(), (MasterTypeId)iBudgetTag3, _SelectionMode.None);
                                tParameters.FieldId = 3;
                                arrParameters.Add(tParameters);
                            }
                        }
                    }

                    // After the tags come the account input, with no field index set, and the item
                    // input, with FieldId 7.
                    tParameters = new _Parameter("Account", MasterTypeId.Account);
                    arrParameters.Add(tParameters);
                    tParameters = new _Parameter("Item", MasterTypeId.Product, _SelectionMode.None);
                    tParameters.FieldId = 7;
                    arrParameters.Add(tParameters);
                    // Field index 4 selects the statement. The default "0" picks the first option,
                    // "Profit & Loss".
                    tParameters = new _Parameter(4, "Report", "Profit & Loss,Balance Sheet", "0");
                    arrParameters.Add(tParameters);
                    // Field index 5 sets the period granularity, defaulting to the first option,
                    // "Annual".
                    tParameters = new _Parameter(5, "Report Type", "Annual,Quarterly,Monthly", "0");
                    arrParameters.Add(tParameters);
                    // Field index 8, off by default.
                    tParameters = new _Parameter(8, "Include tags on which budget is not defined", "0", ReportInputType.Bool);
                    arrParameters.Add(tParameters); break;

                case FocusReport.RevisedBudgetReport:
                    // These locals are reused from the advanced budget case and reset here,
                    // because C# requires a definite assignment before use in this section.
                    iBudgetTag1 = 0; iBudgetTag2 = 0; iBudgetTag3 = 0;
                    masters = null;
                    // Same budget plan input as the advanced report, at field index 6.
                    tParameters = new _Parameter(6, "Budget Plan", "mCore_Budget", ReportInputType.Map);
                    tParameters.SelectionValue = "sPlanName";
                    tParameters.FieldVariable = "iBudgetId";
                    arrParameters.Add(tParameters);
                    // Here the item input (FieldId 7) comes before the tag inputs, unlike the
                    // advanced report, where it follows them.
                    tParameters = new _Parameter("Item", MasterTypeId.Product, _SelectionMode.None);
                    tParameters.FieldId = 7;
                    arrParameters.Add(tParameters);
                    // Tag handling matches the advanced report, including the position-based
                    // FieldId.
                    if (objParam != null && objParam.Tag != null)
                    {
                        masters = (IdNamePair[])objParam.Tag;
                        for (int iCtr = 0; iCtr < masters.Length; iCtr++)
                        {
                            if (masters[iCtr].ID > 0)
                            {
                                tParameters = new _Parameter(masters[iCtr].Name, (MasterTypeId)masters[iCtr].ID, _SelectionMode.None);
                                tParameters.FieldId = iCtr + 1;
                                arrParameters.Add(tParameters);
                            }
                        }
                    }
                    else
                    {
                        // Same fallback order as above: CurrentData's masters and preferences
                        // first, then the class-level lists.
                        if (CurrentData.get().Masters != null)
                        {
                            masters = CurrentData.get().Masters;
                            iBudgetTag1 = CurrentData.get().GetPreferenceValue(PreferenceCategories.Budget, (int)BudgetPreferenceFields.Tags);
                            iBudgetTag2 = CurrentData.get().GetPreferenceValue(PreferenceCategories.Budget, (int)BudgetPreferenceFields.Tag2);
                            iBudgetTag3 = CurrentData.get().GetPreferenceValue(PreferenceCategories.Budget, (int)BudgetPreferenceFields.Tag3);
                        }
                        else if (Masters != null)
                        {
                            masters = Masters;
                            iBudgetTag1 = BudgetTag1Id;
                            iBudgetTag2 = BudgetTag2Id;
                            iBudgetTag3 = BudgetTag3Id;
                        }
                        if (iBudgetTag1 > 0)
                        {
                            if (masters != null)
                            {
                                // A null caption results when no master has the preference's id.
                                tParameters = new _Parameter(masters.Where(p => p.ID == iBudgetTag1).Select(p => p.Name).FirstOrDefault(), (MasterTypeId)iBudgetTag1, _SelectionMode.None);
                                tParameters.FieldId = 1;
                                arrParameters.Add(tParameters);
                            }
                        }
                        if (iBudgetTag2 > 0)
                        {
                            if (masters != null)
                            {
                                tParameters = new _Parameter(masters.Where(p => p.ID == iBudgetTag2).Select(p => p.Name).FirstOrDefault(), (MasterTypeId)iBudgetTag2, _SelectionMode.None);
                                tParameters.FieldId = 2;
                                arrParameters.Add(tParameters);
                            }
                        }
                        if (iBudgetTag3 > 0)
                        {
                            if (masters != null)
                            {
                                tParameters = new _Parameter(masters.Where(p => p.ID == iBudgetTag3).Select(p => p.Name).FirstOrDefault(), (MasterTypeId)iBudgetTag3, _SelectionMode.None);
                                tParameters.FieldId = 3;
                                arrParameters.Add(tParameters);
                            }
                        }
                    }
                    // Account is added last. This report has none of the statement, period or
                    // untagged-budget inputs.
                    tParameters = new _Parameter("Account", MasterTypeId.Account);
                    arrParameters.Add(tParameters);
                    break;

                case FocusReport.BudgetAuthorizationReport:
                    // Reset of the locals shared with the earlier budget cases.
                    iBudgetTag1 = 0; iBudgetTag2 = 0; iBudgetTag3 = 0;
                    masters = null;
                    // This report uses field index 7 for the budget plan, because indexes 2 to 6
                    // are taken by account, product and the tags.
                    tParameters = new _Parameter(7, "Budget Plan", "mCore_Budget", ReportInputType.Map);
                    tParameters.SelectionValue = "sPlanName";
                    tParameters.FieldVariable = "iBudgetId";
                    arrParameters.Add(tParameters);

                    tParameters = new _Parameter("Account", MasterTypeId.Account, _SelectionMode.None);
                    // Account and product get fixed FieldIds 2 and 3, so tag ids start at 4.
                    tParameters.FieldId = 2;
                    arrParameters.Add(tParameters);

                    tParameters = new _Parameter("Product", MasterTypeId.Product, _SelectionMode.None);
                    tParameters.FieldId = 3;
                    arrParameters.Add(tParameters);
                    if (objParam != null && objParam.Tag != null)
                    {
                        // This counter grows only when an input is added, so tag ids stay
                        // consecutive. A tag of [ID 0, ID 12, ID 15] gives FieldIds 4 and 5, not 5
                        // and 6 as position-based numbering would.
                        int iFieldId = 4;
                        masters = (IdNamePair[])objParam.Tag;
                        for (int iCtr = 0; iCtr < masters.Length; iCtr++)
                        {
                            if (masters[iCtr].ID > 0)
                            {
                                tParameters = new _Parameter(masters[iCtr].Name, (MasterTypeId)masters[iCtr].ID, _SelectionMode.None);
                                tParameters.FieldId = iFieldId;
                                arrParameters.Add(tParameters);
                                iFieldId++;
                            }
                        }
                    }
                    else
                    {
                        // Fallback from preferences or the class-level lists, as in the other
                        // budget cases.
                        if (CurrentData.get().Masters != null)
                        {
                            masters = CurrentData.get().Masters;
                            iBudgetTag1 = CurrentData.get().GetPreferenceValue(PreferenceCategories.Budget, (int)BudgetPreferenceFields.Tags);
                            iBudgetTag2 = CurrentData.get().GetPreferenceValue(PreferenceCategories.Budget, (int)BudgetPreferenceFields.Tag2);
                            iBudgetTag3 = CurrentData.get().GetPreferenceValue(PreferenceCategories.Budget, (int)BudgetPreferenceFields.Tag3);
                        }
                        else if (Masters != null)
                        {
                            masters = Masters;
                            iBudgetTag1 = BudgetTag1Id;
                            iBudgetTag2 = BudgetTag2Id;
                            iBudgetTag3 = BudgetTag3Id;
                        }
                        if (iBudgetTag1 > 0)
                        {
                            if (masters != null)
                            {
                                tParameters = new _Parameter(masters.Where(p => p.ID == iBudgetTag1).Select(p => p.Name).FirstOrDefault(), (MasterTypeId)iBudgetTag1, _SelectionMode.None);
                                // The preference path uses fixed ids 4, 5 and 6. A skipped tag
                                // leaves a gap here, unlike in the tag path.
                                tParameters.FieldId = 4;
                                arrParameters.Add(tParameters);
                            }
                        }
                        if (iBudgetTag2 > 0)
                        {
                            if (masters != null)
                            {
                                tParameters = new _Parameter(masters.Where(p => p.ID == iBudgetTag2).Select(p => p.Name).FirstOrDefault(), (MasterTypeId)iBudgetTag2, _SelectionMode.None);
                                tParameters.FieldId = 5;
                                arrParameters.Add(tParameters);
                            }
                        }
                        if (iBudgetTag3 > 0)
                        {
                            if (masters != null)
                            {
                                tParameters = new _Parameter(masters.Where(p => p.ID == iBudgetTag3).Select(p => p.Name).FirstOrDefault(), (MasterTypeId)iBudgetTag3, _SelectionMode.None);
                                tParameters.FieldId = 6;
                                arrParameters.Add(tParameters);
                            }
                        }
                    }

                    // This prompt has no report selector or other trailing inputs.
                    break;

                case FocusReport.PreCommittedBudgetReport:

                    // Reset of the shared locals before this case fills them.
                    iBudgetTag1 = 0; iBudgetTag2 = 0; iBudgetTag3 = 0;
                    masters = null;
                    // Field index 8 is used for the budget plan, because 7 goes to the report type
                    // added at the end.
                    tParameters = new _Parameter(8, "Budget Plan", "mCore_Budget", ReportInputType.Map);
                    tParameters.SelectionValue = "sPlanName";
                    tParameters.FieldVariable = "iBudgetId";
                    arrParameters.Add(tParameters);

                    // Account (2) and product (3) are laid out as in the authorization report.
                    tParameters = new _Parameter("Account", MasterTypeId.Account, _SelectionMode.None);
                    tParameters.FieldId = 2;
                    arrParameters.Add(tParameters);

                    tParameters = new _Parameter("Product", MasterTypeId.Product, _SelectionMode.None);
                    tParameters.FieldId = 3;
                    arrParameters.Add(tParameters);

                    if (objParam != null && objParam.Tag != null)
                    {
                        // Declared inside the if block, so it does not clash with the variable of
                        // the same name in the authorization case. Ids are consecutive from 4
                        // again.
                        int iFieldId = 4;
                        masters = (IdNamePair[])objParam.Tag;
                        for (int iCtr = 0; iCtr < masters.Length; iCtr++)
                        {
                            if (masters[iCtr].ID > 0)
                            {
                                tParameters = new _Parameter(masters[iCtr].Name, (MasterTypeId)masters[iCtr].ID, _SelectionMode.None);
                                tParameters.FieldId = iFieldId;
                                arrParameters.Add(tParameters);
                                iFieldId++;
                            }
                        }
                    }
                    else
                    {
                        // Same preference and class-level fallback as the other budget cases.
                        if (CurrentData.get().Masters != null)
                        {
                            masters = CurrentData.get().Masters;
                            iBudgetTag1 = CurrentData.get().GetPreferenceValue(PreferenceCategories.Budget, (int)BudgetPreferenceFields.Tags);
                            iBudgetTag2 = CurrentData.get().GetPreferenceValue(PreferenceCategories.Budget, (int)BudgetPreferenceFields.Tag2);
                            iBudgetTag3 = CurrentData.get().GetPreferenceValue(PreferenceCategories.Budget, (int)BudgetPreferenceFields.Tag3);
                        }
                        else if (Masters != null)
                        {
                            masters = Masters;
                            iBudgetTag1 = BudgetTag1Id;
                            iBudgetTag2 = BudgetTag2Id;
                            iBudgetTag3 = BudgetTag3Id;
                        }
                        if (iBudgetTag1 > 0)
                        {
                            if (masters != null)
                            {
                                tParameters = new _Parameter(masters.Where(p => p.ID == iBudgetTag1).Select(p => p.Name).FirstOrDefault(), (MasterTypeId)iBudgetTag1, _SelectionMode.None);
                                // Fixed ids 4 to 6 on the preference path.
                                tParameters.FieldId = 4;
                                arrParameters.Add(tParameters);
                            }
                        }
                        if (iBudgetTag2 > 0)
                        {
                            if (masters != null)
                            {
                                tParameters = new _Parameter(masters.Where(p => p.ID == iBudgetTag2).Select(p => p.Name).FirstOrDefault(), (MasterTypeId)iBudgetTag2, _SelectionMode.None);
                                tParameters.FieldId = 5;
                                arrParameters.Add(tParameters);
                            }
                        }
                        if (iBudgetTag3 > 0)
                        {
                            if (masters != null)
                            {
                                tParameters = new _Parameter(masters.Where(p => p.ID == iBudgetTag3).Select(p => p.Name).FirstOrDefault(), (MasterTypeId)iBudgetTag3, _SelectionMode.None);
                                tParameters.FieldId = 6;
                                arrParameters.Add(tParameters);
                            }
                        }
                    }
                    // Field index 7 with default "0", the first option, "PreCommitted". It is
                    // added last, after all tag inputs.
                    tParameters = new _Parameter(7, "Report Type", "PreCommitted,Committed,Spent,Return", "0");
                    arrParameters.Add(tParameters);
                    break;
            }

            // Copies the list into a new array in insertion order. It is empty when no case
            // matched.
            return arrParameters.ToArray();
        }
    }
}
