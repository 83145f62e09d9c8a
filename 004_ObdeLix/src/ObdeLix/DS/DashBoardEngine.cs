/*
 * Turns a configured dashlet, which is a widget with one or more detail rows, into chart, pivot or
 * info-panel data. It builds SQL text, runs it through ICommonMethodsRepository and reshapes the
 * returned rows. LoadDashletData first resolves a date range with GetStartEndDate_Dashlets, then
 * either hands the whole dashlet to LoadInfoPanel or sends each detail by DatasetId to a loader
 * that returns a flat list of DashletSeries, one per result row. LoadDashletAxisSeries then folds
 * those per-detail lists into DashletData rows by position, so every loader must emit its rows in
 * a stable order. Aggregate names from GetFilerSummary are pasted into the queries, and the id and
 * field lists returned by GetDataSetType, GetVariables and the axis-field methods use the same ids
 * the switch statements test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Focus.DashBoard.DataStructs;
using Focus.RD.DataStructs;
using Focus.Common.DataStructs;
using ObdeLix.DS.Repository;
using ObdeLix.DS.Service;
using Focus.Common;
using ObdeLix.Infrastructure;
using ObdeLix.Service;

namespace ObdeLix.DS
{
    /// <summary>
    /// Implements IDashBoardEngine with no fields, so any instance behaves like any other;
    /// GetDataSetType and GetVariables with a module type rely on this when they create a fresh
    /// DashBoardEngine. Every data method fetches its repository or service from Factory on each
    /// call and keeps nothing between calls.
    /// </summary>
    public class DashBoardEngine : IDashBoardEngine
    {
        /// <summary>
        /// Passes straight through to LoadDashletData and returns its DashletInfo typed as object.
        /// iDashletId and iUserId are forwarded unchanged; the employee filters further down come
        /// from Helper.LoginEmpId and Helper.IsLoginFromFocus, not from these arguments.
        /// </summary>
        public object GetDashletData(int iDashletId, ref Dashlets objDashlets,int iUserId)
        {
            return LoadDashletData(iDashletId, ref objDashlets,iUserId);
        }

        /// <summary>
        /// Produces the data for one dashlet in three steps. It resolves the date range, then loads
        /// per-detail series or an info panel, then regroups the series by x value. The caller's
        /// Dashlets object must have at least one detail, and its DashletType decides both the
        /// query shape inside each loader and the regrouping in LoadDashletAxisSeries. For info
        /// panels the result of LoadInfoPanel is returned directly.
        /// </summary>
        public DashletInfo LoadDashletData(int iDashletId, ref Dashlets objDashlets, int iUserId)
        {
            DashletInfo dashletInfo = new DashletInfo();
            List<DashletSeries> dashletSeries = new List<DashletSeries>();
            int iStartDate = 0;
            int iEndDate = 0;
            // Only the first detail's range is read, so every detail of a multi-series dashlet is
            // queried over the same two dates. An empty DashletsDetail array fails here, before
            // the info-panel check below.
            GetStartEndDate_Dashlets(objDashlets.DashletsDetail[0].DashletsRange, ref iStartDate, ref iEndDate);

            // Info panels skip the per-detail loaders and LoadDashletAxisSeries entirely.
            // LoadInfoPanel runs one scalar query per detail and builds its own DashletInfo, so
            // none of the series logic below applies to them.
            if (objDashlets.DashletType == DashletType.InfoPanel && objDashlets.DashletsDetail.Count() > 0)
            {
                return LoadInfoPanel(objDashlets, iStartDate, iEndDate);
            }
            else
            {
                // Each detail appends its series to one shared list, in detail order.
                // LoadDashletAxisSeries later finds detail j's block at offset iModCount * j, so
                // the order of details here must match the order of DashletsDetail there.
                for (int i = 0; i < objDashlets.DashletsDetail.Count(); i++)
                {
                    // A DatasetId with no matching case adds nothing for its detail. This leaves
                    // that detail's block empty and shifts the block sizes that
                    // LoadDashletAxisSeries derives by division.
                    switch (objDashlets.DashletsDetail[i].DatasetId) // 101=Nationality, 102 = Gender, 103 = Marital Status, 104 = Job Opening, 105 = Job Application, 106 = Head Count by Candidate source 
                    {
                        case (int) DashletIdType.Nationality:

                            // GetFilerSummary turns the detail's Summary setting into an aggregate
                            // name such as COUNT or SUM. Each loader then pastes that name in
                            // front of one of its columns in the SQL it builds.
                            string nationalityStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                            dashletInfo.DashletType = DashletType.Chart;
                       
                            // Every loader receives the whole Dashlets object because it branches
                            // on DashletType to choose between one y value per row (Chart) and
                            // four cells per row (Pivot).
                            dashletSeries.AddRange(LoadNationality(objDashlets,
                                objDashlets.DashletsDetail[i],
                                                            iStartDate, iEndDate,
                                nationalityStrSummary
                                                            ));
                       
                            break;
                        case (int)DashletIdType.Gender:

                            string genderStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                            dashletInfo.DashletType = DashletType.Chart;
                           
                            dashletSeries.AddRange(LoadGenderDetails(objDashlets,
                                objDashlets.DashletsDetail[i],
                                                            iStartDate, iEndDate,
                                genderStrSummary
                                                            ));
                         
                            break;
                        case (int)DashletIdType.MaritalStatus:
                            {
                                string maritalStatusStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;
                              
                                dashletSeries.AddRange(LoadMaritalStatus(objDashlets,
                                    objDashlets.DashletsDetail[i],
                                                                iStartDate, iEndDate,
                                    maritalStatusStrSummary
                                                                ));
                            }
                            break;
                        case (int) DashletIdType.JobOpeningsByStatus:
                            {
                                string jobOpeningStatusStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;

                                dashletSeries.AddRange(LoadJobOpeningStatus(objDashlets,
                                    objDashlets.DashletsDetail[i],
                                                                iStartDate, iEndDate,
                                    jobOpeningStatusStrSummary
                                                                ));
                            }
                            break;

                        case (int) DashletIdType.JobApplicationsbyStatus:
                            {
                                string jobApplicationStatusStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;

                                dashletSeries.AddRange(LoadJobApplicationsbyStatus(objDashlets,
                                    objDashlets.DashletsDetail[i],
                                                                iStartDate, iEndDate,
                                                                jobApplicationStatusStrSummary));
                            }
                            break;

                        case (int) DashletIdType.CandidatesbySource: // Candidates
                            {
                                string candidateSourceStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;

                                dashletSeries.AddRange(LoadCandidatesbySource(objDashlets,
                                    objDashlets.DashletsDetail[i],
                                                                iStartDate, iEndDate,
                                    candidateSourceStrSummary));
                            }
                            break;
                        case (int) DashletIdType.PendingPositions: // Positions > 51-pending
                            {
                                string candidateSourceStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;

                                // Pending positions pass Helper.LoginEmpId as the recruiter
                                // filter. An id of 0 shows every recruiter's pending candidates;
                                // any other id shows only that recruiter's.
                                dashletSeries.AddRange(LoadPendingPositions(Helper.LoginEmpId, objDashlets,
                                    objDashlets.DashletsDetail[i],
                                                                iStartDate, iEndDate,
                                    candidateSourceStrSummary));
                            }
                            break;
                        case (int)DashletIdType.GoalSheetApprovals: // GoalSheet Approval
                            {
                                string appraisalScoresSourceStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;

                                // Goal sheet approvals always yield two series per result row,
                                // Initiated followed by Approved, instead of one series per
                                // category row.
                                dashletSeries.AddRange(GetInitiateandApprovedCount(objDashlets,
                                    objDashlets.DashletsDetail[i],
                                                                iStartDate, iEndDate,
                                    appraisalScoresSourceStrSummary));
                            }
                            break;
                        // The HR and employee-facing appraisal ids share one loader.
                        // GetAppraisalScores reads Helper.LoginEmpId itself to decide whose scores
                        // to include.
                        case (int)DashletIdType.AppraisalScores:
                        case (int) DashletIdType.AppraisalScores_Employee:
                            {
                                string appraisalScoresSourceStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;

                                dashletSeries.AddRange(GetAppraisalScores(objDashlets,
                                    objDashlets.DashletsDetail[i],
                                                                iStartDate, iEndDate,
                                    appraisalScoresSourceStrSummary));
                            }
                            break;
                        case (int)DashletIdType.EmployeeCountByEmployeeStatus: 
                            {
                                string empCountByEmployeeStatusStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;

                                dashletSeries.AddRange(LoadEmployeeCountByEmployeeStatus(objDashlets,
                                    objDashlets.DashletsDetail[i],
                                                                iStartDate, iEndDate,
                                    empCountByEmployeeStatusStrSummary));
                            }
                            break;
                        case (int)DashletIdType.EmployeeCountByDepartment:
                            {
                                string empCountByDepartmentStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;

                                dashletSeries.AddRange(LoadEmployeeCountByDepartment(objDashlets,
                                    objDashlets.DashletsDetail[i],
                                                                iStartDate, iEndDate,
                                    empCountByDepartmentStrSummary));
                            }
                            break;
                        case (int)DashletIdType.EmployeeCountByExperience: 
                            {
                                string empCountByExperienceStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;

                                dashletSeries.AddRange(LoadEmployeeCountByExperience(objDashlets,
                                    objDashlets.DashletsDetail[i],
                                                                iStartDate, iEndDate,
                                    empCountByExperienceStrSummary));
                            }
                            break;
                        case (int) DashletIdType.HiredEmployeesByMonth: 
                            {
                                string newEmpByMonthStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;

                                // Hired employees are charted month by month with
                                // EmployeeStatus.TEMPORARY. That value sends
                                // LoadEmployeePivotByStatus_Month into its branch that counts
                                // joinings per month without filtering on status.
                                dashletSeries.AddRange(LoadEmployeePivotByStatus_Month(objDashlets,
                                    objDashlets.DashletsDetail[i],
                                                                iStartDate, iEndDate,
                                    (int) EmployeeStatus.TEMPORARY, newEmpByMonthStrSummary));
                            }
                            break;
                        case (int) DashletIdType.ResignedEmployeesByMonth: 
                            {
                                string resignEmpByMonthStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;

                                // Resigned employees use EmployeeStatus.RESIGNED, which switches
                                // the monthly query to last working dates and keeps only employees
                                // with that status.
                                dashletSeries.AddRange(LoadEmployeePivotByStatus_Month(objDashlets,
                                    objDashlets.DashletsDetail[i],
                                                                iStartDate, iEndDate,
                                    (int) EmployeeStatus.RESIGNED,
                                    resignEmpByMonthStrSummary));
                            }
                            break;
                        case (int) DashletIdType.LeaveHistory:
                        case (int) DashletIdType.LeaveApplications_Employee:
                            {
                                string LeaveHistoryStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;
                             
                                // The login employee id is passed on, but GetLeaveHistory only
                                // uses it when Helper.IsLoginFromFocus is false. Otherwise the
                                // role-wise employee list from IGeneralService decides which
                                // employees count.
                                dashletSeries.AddRange(GetLeaveHistory(objDashlets,
                                    objDashlets.DashletsDetail[i], iStartDate, iEndDate,Helper.LoginEmpId, LeaveHistoryStrSummary));
                            }
                            break;

                        case (int) DashletIdType.AgeDemographicsbyGender: 
                            {
                                string empByAgeGroupStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;

                                dashletSeries.AddRange(LoadEmployeeCountByAgeGroup(objDashlets,
                                    objDashlets.DashletsDetail[i],
                                                                iStartDate, iEndDate,
                                    empByAgeGroupStrSummary));
                            }
                            break;

                        case (int) DashletIdType.DailyPayrollCount:
                        case (int) DashletIdType.DailyPayrollCount_Employee:
                            {
                                string newEmpByMonthStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;

                                // The daily payroll loader receives 0 as iEmpId, and its queries
                                // do not restrict by employee, so the counts cover the whole
                                // workforce.
                                dashletSeries.AddRange(GetDailyPayrollDashlet(objDashlets,
                                    objDashlets.DashletsDetail[i],
                                                                iStartDate, iEndDate, 0, newEmpByMonthStrSummary));
                            }
                            break;

                        case (int)DashletIdType.TotalLeaves_Employee:
                            {
                                string LeaveHistoryStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;

                                // Total leaves pass the login employee id. As with leave history,
                                // that id only applies when Helper.IsLoginFromFocus is false.
                                dashletSeries.AddRange(GetTotalLeaves(objDashlets,
                                    objDashlets.DashletsDetail[i], iStartDate, iEndDate, Helper.LoginEmpId, LeaveHistoryStrSummary));
                            }
                            break;

                        case (int)DashletIdType.UsedLeaves_Employee:
                            {
                                string LeaveHistoryStrSummary = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                                dashletInfo.DashletType = DashletType.Chart;

                                // Used leaves pass 0 as the employee id, and GetUsedLeaves
                                // forwards it unchanged to
                                // LeaveApplicationService.LoadLeaveDetails.
                                dashletSeries.AddRange(GetUsedLeaves(objDashlets,
                                    objDashlets.DashletsDetail[i], iStartDate, iEndDate, 0, LeaveHistoryStrSummary));
                            }
                            break;

                        case (int) DashletIdType.Earnings:
                        case (int) DashletIdType.Earnings_Employee:
                        {
                            string empPayrollEarnings = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                            dashletInfo.DashletType = DashletType.Chart;

                            // Earnings, deductions and net take no employee argument. Each
                            // resolves its own employee filter from Helper.IsLoginFromFocus and
                            // Helper.LoginEmpId.
                            dashletSeries.AddRange(GetPayrollEarningsDashlet(objDashlets,
                                objDashlets.DashletsDetail[i],
                                iStartDate, iEndDate, empPayrollEarnings));
                        }

                            break;
                        case (int)DashletIdType.Deductions:
                        case (int) DashletIdType.Deductions_Employee:
                        {
                            string empPayrollDeductions = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                            dashletInfo.DashletType = DashletType.Chart;

                            dashletSeries.AddRange(GetPayrollDeductionsDashlet(objDashlets,
                                objDashlets.DashletsDetail[i],
                                iStartDate, iEndDate, empPayrollDeductions));
                        }
                            break;
                        case (int) DashletIdType.TotalNet:
                        case (int)DashletIdType.TotalNet_Employee:
                        {
                            string empPayrollDeductions = GetFilerSummary(objDashlets.DashletsDetail[i], i);

                            dashletInfo.DashletType = DashletType.Chart;

                            dashletSeries.AddRange(GetPayrollNetDashlet(objDashlets,
                                objDashlets.DashletsDetail[i],
                                iStartDate, iEndDate, empPayrollDeductions));
                        }
                            break;
                    }
                }
            }
            //To return  the Dashlets based on different dashlet type
            return LoadDashletAxisSeries(objDashlets, dashletSeries);
        }

        /// <summary>
        /// Regroups the flat series list into one DashletData per x value by treating the list as
        /// equal blocks, one block per detail. Example: two details whose loaders returned rows A,
        /// B, C each give six series. Row A then combines series 0 (detail 0) and series 3 (detail
        /// 1) into one yAxis list. The mapping only lines up when every detail produced the same
        /// number of rows in the same x order.
        /// </summary>
        public DashletInfo LoadDashletAxisSeries(Dashlets objDashlets, List<DashletSeries> dashletSeries)
        {
            DashletInfo dashletInfo = new DashletInfo();
            List<string> yAxisSeriesName = new List<string>();
            
            dashletInfo.lstDashletData = new List<DashletData>();
            dashletInfo.yAxisSeriesName = new List<string>();
            yAxisSeriesName = new List<string>();
            // totalCount is the number of blocks in dashletSeries, one per configured detail. Zero
            // details make the division below throw DivideByZeroException.
            int totalCount = objDashlets.DashletsDetail.Count();


            List<string> xAxis = dashletSeries.GroupBy(a => a.xAxis).SelectMany(b => b.Skip(1)).Select(c => c.xAxis).ToList();


            // iModCount is the block length per detail. With 2 details and 6 series it is 3.
            // Integer division drops any remainder, so 7 series would still give 3, and the
            // seventh series would never be read.
            int iModCount = dashletSeries.Count/totalCount;

            // Pivot rows concatenate the four-cell groups of every detail, giving SNo, Date, label
            // and value for detail 0, then the same four for detail 1. Column titles come from the
            // loader's own title list rather than from detail captions.
            if (objDashlets.DashletType == DashletType.Pivot)
            {

                // groupIndex walks positions within a block, so there is one output row per
                // position, at most iModCount rows.
                for (int groupIndex = 0; groupIndex < iModCount; groupIndex ++ )
                {
                    List<string> yAxisTemp = new List<string>();
                    List<string> yAxisNameTemp = new List<string>();
                    for (int j = 0; j < totalCount; j++)
                    {
                        // Index picks the same position in each block. With iModCount 3 and two
                        // details, group 1 reads series 1 and series 4, so the row carries detail
                        // 0's cells followed by detail 1's.
                        int Index = groupIndex + iModCount * j;
                        yAxisTemp.AddRange(dashletSeries[Index].yAxis);
                        if(groupIndex == 0)
                        {
                            // Pivot column titles come from the very first series, which the
                            // loaders fill only for their row 0. Later series leave yAxisTitle
                            // unset, so only index 0 is safe to read here.
                            yAxisNameTemp = dashletSeries[0].yAxisTitle;
                        }

                    }
                    // To avoid last empty records from popup window
                    if (!string.IsNullOrEmpty(dashletSeries[groupIndex].xAxis))
                    {
                        // Skipping a row here does not shift the others: each later row is still
                        // read by its own groupIndex, so the mapping to detail blocks stays the
                        // same.
                        dashletInfo.lstDashletData.Add(new DashletData()
                        {
                            xAxis = dashletSeries[groupIndex].xAxis,
                            yAxis = yAxisTemp
                        });

                    }

                    // In the pivot branch the names are kept from group 0 even when that group's
                    // row was skipped by the empty-label check above.
                    if (groupIndex == 0)
                    {
                        yAxisSeriesName = yAxisNameTemp;
                    }


                }
            }
            else
            {
                // Chart rows take one value from each detail, and the series names are the detail
                // captions, one per detail, in detail order.
                for (int i = 0; i < iModCount; i++)
                {
                    List<string> yAxisTemp = new List<string>();
                    List<string> yAxisNameTemp = new List<string>();
                    for (int j = 0; j < totalCount; j++)
                    {
                        int Index = i + iModCount * j;
                        yAxisTemp.AddRange(dashletSeries[Index].yAxis);

                        if (i == 0)
                        {
                            // Captions are added in detail order, which is the same order in which
                            // yAxisTemp gathers each detail's value, so name j labels value j.
                            yAxisNameTemp.Add(objDashlets.DashletsDetail[j].Caption);
                        }
                    }

                    //To avoid last empty records from popup window
                    if (!string.IsNullOrEmpty(dashletSeries[i].xAxis))
                    {
                        dashletInfo.lstDashletData.Add(new DashletData()
                        {
                            xAxis = dashletSeries[i].xAxis,
                            yAxis = yAxisTemp
                        });
                        // Unlike the pivot branch, names are taken only when row 0 passes the
                        // empty-label check. An empty first label therefore leaves yAxisSeriesName
                        // empty for the chart.
                        if (i == 0)
                        {
                            yAxisSeriesName = yAxisNameTemp;
                        }
                    }
                }
            }

            // The names are copied into the list created at the top of the method, so the result
            // always has a non-null yAxisSeriesName, even when nothing was found.
            dashletInfo.yAxisSeriesName.AddRange(yAxisSeriesName);
            return dashletInfo;
        }
        /// <summary>
        /// Lists the info-panel variables. Ids 1 to 7 are the VariableId values LoadInfoPanel
        /// switches on; 0 ('None') has no query there.
        /// </summary>
        public List<IdNamePair> GetVariables()
        {
            return new List<IdNamePair>()
            {
                new IdNamePair(0,"None"),
                new IdNamePair(1,"Total Employees"),
                new IdNamePair(2,"Total Salaries"),
                new IdNamePair(3,"No.of Leaves"),
                new IdNamePair(4,"Newly Joined Employees"),
                new IdNamePair(5,"Resigned Employees"),
                new IdNamePair(6,"Total Earnings"),
                new IdNamePair(7,"Total Deductions")
            };
        }

        /// <summary>
        /// Returns the dataset choices for the current login: ids 101 to 120 when
        /// Helper.IsLoginFromFocus is true, otherwise the 501 to 508 set. LoadDashletData and the
        /// axis-field methods cast DashletIdType members to int, so an id offered here only
        /// produces data if it equals one of those members.
        /// </summary>
        public List<IdNamePair> GetDataSetType()
        {

            // 101=Nationality, 102 = Gender, 103 = Marital Status, 104 = Job Opening, 105 = Job Application, 106 = Head Count by Candidate source 
            if (Helper.IsLoginFromFocus)
            {
                // The full list of twenty ids, covering head counts, recruitment, appraisal, leave
                // and payroll items.
                return new List<IdNamePair>()
                {

                    new IdNamePair
                    (
                        101,
                        "Head Count by Nationality"
                    ),
                    new IdNamePair
                    (
                        102,
                        "Head Count by Gender"
                    ),
                    new IdNamePair
                    (
                        103,
                        "Head Count by MaritalStatus"
                    ),
                    new IdNamePair
                    (
                        104,
                        "Head Count by JobOpening Status"
                    ),
                    new IdNamePair
                    (
                        105,
                        "Head Count by JobApplication Status"
                    ),
                    new IdNamePair
                    (
                        106,
                        "Head Count by Candidate Source "
                    ),
                    new IdNamePair
                    (
                        107,
                        "Pending Positions"
                    ),
                    new IdNamePair
                    (
                        108,
                        "Goalsheet Approval Count"
                    ),
                    new IdNamePair
                    (
                        109,
                        "Appraisal Score"
                    ),
                    new IdNamePair(
                        110,
                        "Head Count by Employee Status"
                    ),
                    new IdNamePair(
                        111,
                        "Head Count by Department"
                    ),
                    new IdNamePair(
                        112,
                        "Head Count by Experience"
                    ),
                    new IdNamePair(
                        113,
                        "Newly Joined Employees"
                    ),
                    new IdNamePair(
                        114,
                        "Resigned Employees"
                    ),
                    new IdNamePair(
                        115,
                        "Leave History"
                    ),
                    new IdNamePair(
                        116,
                        "Head Count by Agegroup"
                    ),
                    new IdNamePair(
                        117,
                        "Daily Payroll Count"
                    ),
                    new IdNamePair(
                        118,
                        "Total Earnings"
                    ),
                    new IdNamePair(
                        119,
                        "Total Deductions"
                    ),
                    new IdNamePair(
                        120,
                        "Total Net"
                    ),

                };
            }
            else
            {
                // The shorter list holds only leave, payroll, appraisal and pay-component items,
                // each with its own 50x id rather than the 1xx id of the matching HR item.
                return new List<IdNamePair>()
                {

                    new IdNamePair
                    (
                        501,
                        "Leave History"
                    ),
                    new IdNamePair(
                        502,
                        "Daily Payroll Count"
                    ),
                    new IdNamePair(
                        503,
                        "Total Leaves"
                    ),
                    new IdNamePair(
                        504,
                        "Used Leaves"
                    ),
                    new IdNamePair
                    (
                        505,
                        "Appraisal Score"
                    ),
                    new IdNamePair
                    (
                        506,
                        "Earnings"
                    ),
                    new IdNamePair
                    (
                        507,
                        "Deductions"
                    ),
                    new IdNamePair
                    (
                        508,
                        "Net"
                    )


                };
            }
        }
        /// <summary>
        /// Always returns a new empty list, whatever the arguments.
        /// </summary>
        public List<FieldData> GetTagsFields(int[] iArrDataSetType, bool bConsiderVoucherWithDataOnly)
        {
            List<FieldData> fields = new List<FieldData>();
           
            return fields;
        }

        /// <summary>
        /// Builds one FieldData per recognised dataset id, in the order of the input array. Unknown
        /// ids add nothing, and repeated ids add repeated entries. FieldId holds the dataset id,
        /// and only the Nationality and Gender entries use MasterDataType.Master; all the rest use
        /// ListMaster. A null array throws when the foreach starts.
        /// </summary>
        public List<FieldData> GetXAxisFields(int[] iArrDataSetType, bool bConsiderVoucherWithDataOnly)
        {
            List<FieldData> fields = new List<FieldData>();

            foreach (int iDataSetType in iArrDataSetType)
            {
                switch (iDataSetType)
                {
                    #region HR
                    // The caption is the x-axis label shown for the dataset, and FieldName is the
                    // key a caller can match.
                    case (int)DashletIdType.Nationality:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.Master,
                            FieldCaption = "Nationality",
                            FieldId = (int)DashletIdType.Nationality,
                            FieldName = "Nationality",
                            TypeId = (int)DashletIdType.Nationality
                        });
                        break;
                    case (int)DashletIdType.Gender:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.Master,
                            FieldCaption = "Gender",
                            FieldId = (int)DashletIdType.Gender,
                            FieldName = "Gender",
                            TypeId = (int)DashletIdType.Nationality
                        });
                        break;
                    case (int)DashletIdType.MaritalStatus:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Marital Status",
                            FieldId = (int)DashletIdType.MaritalStatus,
                            FieldName = "MaritalStatus",
                            TypeId = (int)DashletIdType.MaritalStatus
                        });
                        break;
                    case (int)DashletIdType.JobOpeningsByStatus:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Job Opening Status",
                            FieldId = (int)DashletIdType.JobOpeningsByStatus,
                            FieldName = "JobOpeningStatus",
                            TypeId = (int)DashletIdType.JobOpeningsByStatus
                        });
                        break;
                    case (int)DashletIdType.JobApplicationsbyStatus:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Job Application Status",
                            FieldId = (int)DashletIdType.JobApplicationsbyStatus,
                            FieldName = "JobApplicationStatus",
                            TypeId = (int)DashletIdType.JobApplicationsbyStatus
                        });
                        break;
                    case (int)DashletIdType.CandidatesbySource:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Candidate Status",
                            FieldId = (int)DashletIdType.CandidatesbySource,
                            FieldName = "CandidateStatus",
                            TypeId = (int)DashletIdType.CandidatesbySource
                        });
                        break;
                    case (int)DashletIdType.PendingPositions:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Pending Positions",
                            FieldId = (int)DashletIdType.PendingPositions,
                            FieldName = "PendingPositions",
                            TypeId = (int)DashletIdType.PendingPositions
                        });
                        break;
                    case (int)DashletIdType.GoalSheetApprovals:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Goalsheet Approvals",
                            FieldId = (int)DashletIdType.GoalSheetApprovals,
                            FieldName = "GoalsheetApprovals",
                            TypeId = (int)DashletIdType.GoalSheetApprovals
                        });
                        break;
                    case (int)DashletIdType.AppraisalScores:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Appraisal Scores",
                            FieldId = (int)DashletIdType.AppraisalScores,
                            FieldName = "AppraisalScores",
                            TypeId = (int)DashletIdType.AppraisalScores
                        });
                        break;
                    case (int)DashletIdType.EmployeeCountByEmployeeStatus:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Employee Status",
                            FieldId = (int)DashletIdType.EmployeeCountByEmployeeStatus,
                            FieldName = "EmployeeStatus",
                            TypeId = (int)DashletIdType.EmployeeCountByEmployeeStatus
                        });
                        break;
                    case (int)DashletIdType.EmployeeCountByDepartment:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Department",
                            FieldId = (int)DashletIdType.EmployeeCountByDepartment,
                            FieldName = "Department",
                            TypeId = (int)DashletIdType.EmployeeCountByDepartment
                        });
                        break;
                    case (int)DashletIdType.EmployeeCountByExperience:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Experience",
                            FieldId = (int)DashletIdType.EmployeeCountByExperience,
                            FieldName = "Experience",
                            TypeId = (int)DashletIdType.EmployeeCountByExperience
                        });
                        break;
                    case (int)DashletIdType.HiredEmployeesByMonth: 
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Hired",
                            FieldId = (int)DashletIdType.HiredEmployeesByMonth,
                            FieldName = "Hired",
                            TypeId = (int)DashletIdType.HiredEmployeesByMonth
                        });
                        break;
                    case (int)DashletIdType.ResignedEmployeesByMonth:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Resigned",
                            FieldId = (int)DashletIdType.ResignedEmployeesByMonth,
                            FieldName = "Resigned",
                            TypeId = (int)DashletIdType.ResignedEmployeesByMonth
                        });
                        break;
                    // LeaveHistory and LeaveApplications_Employee share the caption and the
                    // FieldName 'Leaves'; only the ids tell them apart.
                    case (int)DashletIdType.LeaveHistory:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Leaves",
                            FieldId = (int)DashletIdType.LeaveHistory,
                            FieldName = "Leaves",
                            TypeId = (int)DashletIdType.LeaveHistory
                        });
                        break;
                    case (int)DashletIdType.AgeDemographicsbyGender:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Agegroup",
                            FieldId = (int)DashletIdType.AgeDemographicsbyGender,
                            FieldName = "Agegroup",
                            TypeId = (int)DashletIdType.AgeDemographicsbyGender
                        });
                        break;
                    case (int)DashletIdType.DailyPayrollCount:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Daily Payroll",
                            FieldId = (int)DashletIdType.DailyPayrollCount,
                            FieldName = "DailyPayroll",
                            TypeId = (int)DashletIdType.DailyPayrollCount
                        });
                        break;
                    case (int)DashletIdType.Earnings:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Earnings",
                            FieldId = (int)DashletIdType.Earnings,
                            FieldName = "Earnings",
                            TypeId = (int)DashletIdType.Earnings
                        });
                        break;
                    case (int)DashletIdType.Deductions:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Deductions",
                            FieldId = (int)DashletIdType.Deductions,
                            FieldName = "Deductions",
                            TypeId = (int)DashletIdType.Deductions
                        });
                        break;
                    case (int)DashletIdType.TotalNet:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Net",
                            FieldId = (int)DashletIdType.TotalNet,
                            FieldName = "Net",
                            TypeId = (int)DashletIdType.TotalNet
                        });
                        break;
                    // The employee-facing ids below repeat the captions of their HR counterparts,
                    // so callers must tell them apart by FieldId.
                    case (int)DashletIdType.LeaveApplications_Employee:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Leaves",
                            FieldId = (int)DashletIdType.LeaveApplications_Employee,
                            FieldName = "Leaves",
                            TypeId = (int)DashletIdType.LeaveApplications_Employee
                        });
                        break;
                    case (int)DashletIdType.DailyPayrollCount_Employee:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Daily Payroll",
                            FieldId = (int)DashletIdType.DailyPayrollCount_Employee,
                            FieldName = "DailyPayroll",
                            TypeId = (int)DashletIdType.DailyPayrollCount_Employee
                        });
                        break;
                    case (int)DashletIdType.TotalLeaves_Employee:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Total Leaves",
                            FieldId = (int)DashletIdType.TotalLeaves_Employee,
                            FieldName = "TotalLeaves",
                            TypeId = (int)DashletIdType.TotalLeaves_Employee
                        });
                        break;
                    case (int)DashletIdType.UsedLeaves_Employee:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Used Leaves",
                            FieldId = (int)DashletIdType.UsedLeaves_Employee,
                            FieldName = "UsedLeaves",
                            TypeId = (int)DashletIdType.UsedLeaves_Employee
                        });
                        break;
                    case (int)DashletIdType.AppraisalScores_Employee:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Appraisal Scores",
                            FieldId = (int)DashletIdType.AppraisalScores_Employee,
                            FieldName = "AppraisalScores",
                            TypeId = (int)DashletIdType.AppraisalScores_Employee
                        });
                        break;
                    case (int)DashletIdType.Earnings_Employee:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Earnings",
                            FieldId = (int)DashletIdType.Earnings_Employee,
                            FieldName = "Earnings",
                            TypeId = (int)DashletIdType.Earnings_Employee
                        });
                        break;
                    case (int)DashletIdType.Deductions_Employee:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Deductions",
                            FieldId = (int)DashletIdType.Deductions_Employee,
                            FieldName = "Deductions",
                            TypeId = (int)DashletIdType.Deductions_Employee
                        });
                        break;
                    case (int)DashletIdType.TotalNet_Employee:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Net",
                            FieldId = (int)DashletIdType.TotalNet_Employee,
                            FieldName = "Net",
                            TypeId = (int)DashletIdType.TotalNet_Employee
                        });
                        break;
                    #endregion
                }
            }
            return fields;
        }

        /// <summary>
        /// Returns at most one FieldData for a single dataset id, holding its y-axis caption and a
        /// FieldName; an unknown id gives an empty list. Most head-count datasets use the caption
        /// 'Head Count', and the payroll amounts use 'Sum'. Unlike the x-axis list, TypeId is never
        /// set here.
        /// </summary>
        public List<FieldData> GetYAxisFields(int iDataSetType, bool bConsiderVoucherWithDataOnly)
        {
            List<FieldData> fields = new List<FieldData>();

            switch (iDataSetType)
            { 
                    #region HR
                // Nationality and Gender are again the only Master-typed entries; the rest are
                // ListMaster, mirroring GetXAxisFields.
                case (int)DashletIdType.Nationality:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.Master,
                            FieldCaption = "Head Count",
                            FieldId = (int)DashletIdType.Nationality,
                            FieldName = "Nationality"
                        });
                        break;
                    case (int)DashletIdType.Gender:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.Master,
                            FieldCaption = "Head Count",
                            FieldId = (int)DashletIdType.Gender,
                            FieldName = "Gender"
                        });
                        break;
                    case (int)DashletIdType.MaritalStatus:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Head Count",
                            FieldId = (int)DashletIdType.MaritalStatus,
                            FieldName = "MaritalStatus"
                        });
                        break;
                case (int)DashletIdType.JobOpeningsByStatus:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Head Count",
                            FieldId = (int)DashletIdType.JobOpeningsByStatus,
                            FieldName = "JobOpeningStatus"
                        });
                        break;
                case (int)DashletIdType.JobApplicationsbyStatus:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Head Count",
                            FieldId = (int)DashletIdType.JobApplicationsbyStatus,
                            FieldName = "JobApplicationStatus"
                        });
                        break;
                case (int)DashletIdType.CandidatesbySource:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Status Count",
                            FieldId = (int)DashletIdType.CandidatesbySource,
                            FieldName = "CandidateSource "
                        });
                        break;
                case (int)DashletIdType.PendingPositions:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Pending Positions",
                            FieldId = (int)DashletIdType.PendingPositions,
                            FieldName = "PendingPositions"
                        });
                        break;
                case (int)DashletIdType.GoalSheetApprovals:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Goalsheet Approvals",
                            FieldId = (int) DashletIdType.GoalSheetApprovals,
                            FieldName = "GoalsheetApprovals"
                        });
                        break;
                case (int)DashletIdType.AppraisalScores:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Appraisal Scores",
                            FieldId = (int)DashletIdType.AppraisalScores,
                            FieldName = "AppraisalScores"
                        });
                        break;
                case (int)DashletIdType.EmployeeCountByEmployeeStatus:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Employee Status",
                            FieldId = (int)DashletIdType.EmployeeCountByEmployeeStatus,
                            FieldName = "EmployeeStatus"
                        });
                        break;
                case (int)DashletIdType.EmployeeCountByDepartment:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Head Count",
                            FieldId = (int)DashletIdType.EmployeeCountByDepartment,
                            FieldName = "Department"
                        });
                        break;
                case (int)DashletIdType.EmployeeCountByExperience:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Head Count",
                            FieldId = (int)DashletIdType.EmployeeCountByExperience,
                            FieldName = "Experience"
                        });
                        break;
                case (int)DashletIdType.HiredEmployeesByMonth:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Head Count",
                            FieldId = (int)DashletIdType.HiredEmployeesByMonth,
                            FieldName = "NewEmpCount"
                        });
                        break;
                case (int)DashletIdType.ResignedEmployeesByMonth:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Head Count",
                            FieldId = (int)DashletIdType.ResignedEmployeesByMonth,
                            FieldName = "RegEmpCount"
                        });
                        break;
                case (int)DashletIdType.LeaveHistory:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Leave Count",
                            FieldId = (int)DashletIdType.LeaveHistory,
                            FieldName = "LeaveCount"
                        });
                        break;
                case (int)DashletIdType.AgeDemographicsbyGender:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Head Count",
                            FieldId = (int)DashletIdType.AgeDemographicsbyGender,
                            FieldName = "AgeGroupCount"
                        });
                        break;
                case (int)DashletIdType.DailyPayrollCount:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Count",
                            FieldId = (int)DashletIdType.DailyPayrollCount,
                            FieldName = "DailyPayrollCount"
                        });
                        break;
                // For the payroll amounts, the FieldName is a readable label ('Total Earnings',
                // 'Total Deductions', 'Total Net') rather than an identifier-style name.
                case (int)DashletIdType.Earnings:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Sum",
                            FieldId = (int)DashletIdType.Earnings,
                            FieldName = "Total Earnings"
                        });
                        break;
                case (int)DashletIdType.Deductions:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Sum",
                            FieldId = (int)DashletIdType.Deductions,
                            FieldName = "Total Deductions"
                        });
                        break;
                case (int)DashletIdType.TotalNet:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Sum",
                            FieldId = (int)DashletIdType.Deductions,
                            FieldName = "Total Net"
                        });
                        break;
                // Employee-facing entries use short FieldNames such as 'LeavesCount' and 'Net',
                // which differ from their HR counterparts.
                case (int)DashletIdType.LeaveApplications_Employee:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Leaves",
                            FieldId = (int)DashletIdType.LeaveApplications_Employee,
                            FieldName = "LeavesCount"
                        });
                        break;
                case (int)DashletIdType.DailyPayrollCount_Employee:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Daily Payroll",
                            FieldId = (int)DashletIdType.DailyPayrollCount_Employee,
                            FieldName = "DailyPayrollCount"
                        });
                        break;
                case (int)DashletIdType.TotalLeaves_Employee:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Total Leaves",
                            FieldId = (int)DashletIdType.TotalLeaves_Employee,
                            FieldName = "TotalLeaves"
                        });
                        break;
                case (int)DashletIdType.UsedLeaves_Employee:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Used Leaves",
                            FieldId = (int)DashletIdType.UsedLeaves_Employee,
                            FieldName = "UsedLeaves"
                        });
                        break;
                case (int)DashletIdType.AppraisalScores_Employee:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Appraisal Scores",
                            FieldId = (int)DashletIdType.AppraisalScores_Employee,
                            FieldName = "AppraisalScores"
                        });
                        break;
                case (int)DashletIdType.Earnings_Employee:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Sum",
                            FieldId = (int)DashletIdType.Earnings_Employee,
                            FieldName = "Earnings"
                        });
                        break;
                case (int)DashletIdType.Deductions_Employee:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Sum",
                            FieldId = (int)DashletIdType.Deductions_Employee,
                            FieldName = "Deductions"
                        });
                        break;
                case (int)DashletIdType.TotalNet_Employee:
                        fields.Add(new FieldData
                        {
                            DataType = Focus.Common.DataStructs.MasterDataType.ListMaster,
                            FieldCaption = "Sum",
                            FieldId = (int)DashletIdType.TotalNet_Employee,
                            FieldName = "Net"
                        });
                        break;
                    #endregion

            }
            return fields;
        }
        /// <summary>
        /// Maps a DashletsRange to a pair of integer dates returned through the two ref parameters.
        /// Simple ranges are computed in C# with Date.DateToInt. The others run a one-row SQL query
        /// whose columns come from the database function dbo.DateToInt. Each SQL case first writes
        /// a fallback of 0 to today and then overwrites both values from row 0, so a returned row
        /// always wins.
        /// </summary>
        public void GetStartEndDate_Dashlets(DashletsRange iDashletsRange, ref int iStartDate, ref int iEndDate)
        {

            // The range's name is passed to FConvert.LogFile with the name 'Dashboard.txt' on
            // every call, before any date is computed.
            Focus.Common.DataStructs.FConvert.LogFile("Dashboard.txt", iDashletsRange.ToString());
			// 1 = Financial Year, # 2 = Calender Year, 3 = Previous Calender Year, 4 = Last 12 months, 5 = Last Half month, 
            // 6 = Current Month, # 7 = Current Quarter, 8 = Current Week, 9 = Current Half Month,10 = Current Month,
            // 11 = Current Quarter,12 = Current Week, 13 = Today,14 = Last Quarter, 15 = Yesterday, 16 = Day Before Yesterday
			string strQuery=string.Empty;
            string strErrMsg = string.Empty;
           // One repository instance is fetched before the switch and reused by whichever case
           // runs a query; the cases computed in C# never touch it.
           ICommonMethodsRepository objRepo = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
           List<RowValue> rows = new List<RowValue>();

			// Several SQL cases anchor on dateadd(YYYY,-1,GETDATE()), so their periods fall a year
			// before the current one, while the _Pivot variants and CurHalfMonth use today's date.
			switch (iDashletsRange)
            {
				// CalenderYear resolves through the query below, not through the C# values written
				// first.
				case DashletsRange.CalenderYear:
                    iStartDate = 0;
                    iEndDate = Date.DateToInt(DateTime.Today);
                    // The query takes the year before GETDATE() and builds 1 January of it.
                    // DATEADD(yy, DATEDIFF(yy, 0, start) + 1, -1) is the last day of that same
                    // year. Run during year Y, it returns 1 January and 31 December of year Y-1.
                    strQuery = string.Format(@"DECLARE @DateInput DATETIME
                        select @DateInput=GETDATE() --from tCore_Company_Details 
                        DECLARE @FNStartDate DATETIME
                        DECLARE @FNEndDate DATETIME
                        SET @FNStartDate = CAST(CAST(YEAR(@DateInput)-1 AS VARCHAR(4)) + '/' + '01' + '/01' AS DATETIME)
                        SET @FNEndDate = DATEADD(yy, DATEDIFF(yy, 0, @FNStartDate) + 1, -1)       
                        SELECT dbo.DateToInt(@FNStartDate) AS StartDate, dbo.DateToInt(@FNEndDate) AS EndDate");
                    rows = objRepo.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                    // Both values are read from row 0 as strings and parsed with Convert.ToInt32.
                    // The same pattern repeats in every SQL case, and an empty result makes
                    // rows[0] throw.
                    iStartDate = Convert.ToInt32(rows[0]["StartDate"].ToString());
                    iEndDate = Convert.ToInt32(rows[0]["EndDate"].ToString());
					break;
                // Computed in C# with no query: start 0 and end exactly one year before today.
                case DashletsRange.PrevCalYear:
                    iStartDate = 0;
                    iEndDate = Date.DateToInt(DateTime.Today.AddYears(-1));
					break;
				// A rolling window: start is today minus one year, end is today, both converted
				// with Date.DateToInt.
				case DashletsRange.Last12Month:
                    iStartDate = Date.DateToInt(DateTime.Today.AddYears(-1));
                    iEndDate = Date.DateToInt(DateTime.Today);
					break;
				// LastHalfMonth splits the month of the date one year ago at day 16.
				case DashletsRange.LastHalfMonth:
                    iStartDate = 0;
                    iEndDate = Date.DateToInt(DateTime.Today);
                    // For days 1 to 15 of the anchor date, the range is the 1st to the 15th of
                    // that month. From day 16 on, it is the 16th up to one second before the first
                    // of the next month. Example: run on the 20th, it returns the 16th to the end
                    // of the same month one year earlier.
                    strQuery = string.Format(@"DECLARE @DateInput DATETIME
                        SET @DateInput = dateadd(YYYY,-1,GETDATE())

                        DECLARE @FNStartDate DATETIME
                        DECLARE @FNEndDate DATETIME

                        IF DAY(@DateInput) < 16  -- First Half of Month
                        BEGIN
                        SET @FNStartDate = CAST(CAST(YEAR(@DateInput) AS VARCHAR(4)) + '/' + CAST(MONTH(@DateInput) AS VARCHAR(2)) + '/01' AS DATETIME)
                        SET @FNEndDate = CAST(CAST(YEAR(@DateInput) AS VARCHAR(4)) + '/' + CAST(MONTH(@DateInput) AS VARCHAR(2)) + '/15' AS DATETIME)
                        END
                        ELSE -- Second Half of Month
                        BEGIN
                        SET @FNStartDate = CAST(CAST(YEAR(@DateInput) AS VARCHAR(4)) + '/' + CAST(MONTH(@DateInput) AS VARCHAR(2)) + '/16' AS DATETIME)
                        SET @FNEndDate = DATEADD(s,-1,DATEADD(mm, DATEDIFF(m,0,@DateInput)+1,0))
                        END

                        SELECT dbo.DateToInt(@FNStartDate) AS StartDate, dbo.DateToInt(@FNEndDate) AS EndDate");
                    rows = objRepo.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                    iStartDate = Convert.ToInt32(rows[0]["StartDate"].ToString());
                    iEndDate = Convert.ToInt32(rows[0]["EndDate"].ToString());
					break;
				// CurMonth covers the whole month containing the date one year ago.
				case DashletsRange.CurMonth:
                    iStartDate = 0;
                    iEndDate = Date.DateToInt(DateTime.Today);
                    // The start is the 1st of the anchor month. DATEADD(s,-1,DATEADD(mm,
                    // DATEDIFF(m,0,d)+1,0)) is the last second of that month, so a 30-day month
                    // ends on its 30th.
                    strQuery = string.Format(@"DECLARE @DateInput DATETIME
                            SET @DateInput = dateadd(YYYY,-1,GETDATE())

                            DECLARE @FNStartDate DATETIME
                            DECLARE @FNEndDate DATETIME

                            SET @FNStartDate = CAST(CAST(YEAR(@DateInput) AS VARCHAR(4)) + '/' + CAST(MONTH(@DateInput) AS VARCHAR(2)) + '/01' AS DATETIME)
                            SET @FNEndDate = DATEADD(s,-1,DATEADD(mm, DATEDIFF(m,0,@DateInput)+1,0))

                            SELECT dbo.DateToInt(@FNStartDate) AS StartDate, dbo.DateToInt(@FNEndDate) AS EndDate");

                    rows = objRepo.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                    iStartDate = Convert.ToInt32(rows[0]["StartDate"].ToString());
                    iEndDate = Convert.ToInt32(rows[0]["EndDate"].ToString());
					break;
				// CurQuarter covers the quarter containing the date one year ago.
				case DashletsRange.CurQuarter:
                    iStartDate = 0;
                    iEndDate = Date.DateToInt(DateTime.Today);
                    // DATEADD(q, DATEDIFF(q, 0, d), 0) is the first day of d's quarter. Adding one
                    // quarter and stepping back one day gives the quarter's last day, so a quarter
                    // starting on 1 April ends on 30 June.
                    strQuery = string.Format(@"DECLARE @DateInput DATETIME
                            SET @DateInput = dateadd(YYYY,-1,GETDATE())
 
                            SELECT 
                                dbo.DateToInt(DATEADD(q, DATEDIFF(q, 0, @DateInput), 0) ) AS StartDate,       
                                dbo.DateToInt(DATEADD(D,-1,DATEADD(q, DATEDIFF(q, 0, @DateInput) + 1, 0)) ) AS 'EndDate'");

                    rows = objRepo.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                    iStartDate = Convert.ToInt32(rows[0]["StartDate"].ToString());
                    iEndDate = Convert.ToInt32(rows[0]["EndDate"].ToString());
					break;
                // CurWeek builds a seven-day span around the date one year ago.
                case DashletsRange.CurWeek:
                    iStartDate = 0;
                    iEndDate = Date.DateToInt(DateTime.Today);
                    // The offsets use datepart(dw, getdate()), which is today's weekday number,
                    // applied to the date one year back. Day 1 and day 7 therefore depend on
                    // today's weekday and on the server's DATEFIRST setting, and the span need not
                    // contain the anchor date.
                    strQuery = string.Format(@"
                            DECLARE @DateInput DATETIME
                            SET @DateInput = dateadd(YYYY,-1,GETDATE())
                            Select dbo.DateToInt(dateadd(day, 1-datepart(dw, getdate()), CONVERT(date,@DateInput)) ) StartDate ,
                            dbo.DateToInt(dateadd(day, 7-datepart(dw, getdate()), CONVERT(date,@DateInput))) EndDate");

                    rows = objRepo.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                    iStartDate = Convert.ToInt32(rows[0]["StartDate"].ToString());
                    iEndDate = Convert.ToInt32(rows[0]["EndDate"].ToString());
					break;
                // CurHalfMonth uses the same split at day 16 as LastHalfMonth, but on today's
                // date. On the 10th it returns the 1st to the 15th of the current month.
                case DashletsRange.CurHalfMonth:
                    iStartDate = 0;
                    iEndDate = Date.DateToInt(DateTime.Today);
                    strQuery = string.Format(@"DECLARE @DateInput DATETIME
                        SET @DateInput = getdate()

                        DECLARE @FNStartDate DATETIME
                        DECLARE @FNEndDate DATETIME

                        IF DAY(@DateInput) < 16  -- First Half of Month
                        BEGIN
                        SET @FNStartDate = CAST(CAST(YEAR(@DateInput) AS VARCHAR(4)) + '/' + CAST(MONTH(@DateInput) AS VARCHAR(2)) + '/01' AS DATETIME)
                        SET @FNEndDate = CAST(CAST(YEAR(@DateInput) AS VARCHAR(4)) + '/' + CAST(MONTH(@DateInput) AS VARCHAR(2)) + '/15' AS DATETIME)
                        END
                        ELSE -- Second Half of Month
                        BEGIN
                        SET @FNStartDate = CAST(CAST(YEAR(@DateInput) AS VARCHAR(4)) + '/' + CAST(MONTH(@DateInput) AS VARCHAR(2)) + '/16' AS DATETIME)
                        SET @FNEndDate = DATEADD(s,-1,DATEADD(mm, DATEDIFF(m,0,@DateInput)+1,0))
                        END

                        SELECT dbo.DateToInt(@FNStartDate) AS StartDate, dbo.DateToInt(@FNEndDate) AS EndDate");
                    rows = objRepo.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                    iStartDate = Convert.ToInt32(rows[0]["StartDate"].ToString());
                    iEndDate = Convert.ToInt32(rows[0]["EndDate"].ToString());
					break;
                // CurMonth_Pivot covers the current month, from its 1st to the last second of its
                // last day.
                case DashletsRange.CurMonth_Pivot:
                    iStartDate = 0;
                    iEndDate = Date.DateToInt(DateTime.Today);
                    strQuery = string.Format(@"DECLARE @DateInput DATETIME
                            SET @DateInput = getdate()

                            DECLARE @FNStartDate DATETIME
                            DECLARE @FNEndDate DATETIME

                            SET @FNStartDate = CAST(CAST(YEAR(@DateInput) AS VARCHAR(4)) + '/' + CAST(MONTH(@DateInput) AS VARCHAR(2)) + '/01' AS DATETIME)
                            SET @FNEndDate = DATEADD(s,-1,DATEADD(mm, DATEDIFF(m,0,@DateInput)+1,0))

                            SELECT dbo.DateToInt(@FNStartDate) AS StartDate, dbo.DateToInt(@FNEndDate) AS EndDate");
                    rows = objRepo.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                    iStartDate = Convert.ToInt32(rows[0]["StartDate"].ToString());
                    iEndDate = Convert.ToInt32(rows[0]["EndDate"].ToString());
					break;
				// CurQuarter_Pivot uses today's quarter, but its end is the first day of the next
				// quarter rather than the last day of this one.
				case DashletsRange.CurQuarter_Pivot:
                    iStartDate = 0;
                    iEndDate = Date.DateToInt(DateTime.Today);
                    // Unlike CurQuarter, there is no DATEADD(D,-1, …) around the end, so a quarter
                    // starting on 1 January ends on 1 April.
                    strQuery = string.Format(@"DECLARE @DateInput DATETIME
                            SET @DateInput = GETDATE()
 
                            SELECT 
                                dbo.DateToInt(DATEADD(q, DATEDIFF(q, 0, @DateInput), 0) ) AS StartDate,       
                                dbo.DateToInt(DATEADD(q, DATEDIFF(q, 0, @DateInput) + 1, 0) ) AS 'EndDate'");

                    rows = objRepo.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                    iStartDate = Convert.ToInt32(rows[0]["StartDate"].ToString());
                    iEndDate = Convert.ToInt32(rows[0]["EndDate"].ToString());
                    break;
                // CurWeek_Pivot uses today both as the anchor date and for the weekday offset, so
                // the span is the current week as DATEFIRST defines it.
                case DashletsRange.CurWeek_Pivot:
                    iStartDate = 0;
                    iEndDate = Date.DateToInt(DateTime.Today);
                    strQuery = string.Format(@"Select dbo.DateToInt(dateadd(day, 1-datepart(dw, getdate()), CONVERT(date,getdate())) ) StartDate ,
                            dbo.DateToInt(dateadd(day, 7-datepart(dw, getdate()), CONVERT(date,getdate()))) EndDate");

                    rows = objRepo.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                    iStartDate = Convert.ToInt32(rows[0]["StartDate"].ToString());
                    iEndDate = Convert.ToInt32(rows[0]["EndDate"].ToString());
					break;
                // Today gives a single-day range, with start and end equal.
                case DashletsRange.Today:
                    iStartDate = Date.DateToInt(DateTime.Today);
                    iEndDate = Date.DateToInt(DateTime.Today);
					break;
                // LastQuarter takes the quarter containing the date three months ago.
                case DashletsRange.LastQuarter:
                    iStartDate = 0;
                    iEndDate = Date.DateToInt(DateTime.Today);
                    // The start is the first day of that earlier quarter, and the end is the first
                    // day of the quarter after it, which is the current quarter's first day.
                    strQuery = string.Format(@"DECLARE @DateInput DATETIME
                            SET @DateInput = GETDATE()
 
                            SELECT 
                                dbo.DateToInt(DATEADD(q, DATEDIFF(q, 0, dateadd(m,-3,@DateInput)), 0) ) AS StartDate,       
                                dbo.DateToInt(DATEADD(q, DATEDIFF(q, 0, dateadd(m,-3,@DateInput)) + 1, 0) ) AS 'EndDate'");

                    rows = objRepo.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                    iStartDate = Convert.ToInt32(rows[0]["StartDate"].ToString());
                    iEndDate = Convert.ToInt32(rows[0]["EndDate"].ToString());
					break;
                // Yesterday is open at the start: start 0 and end yesterday.
                case DashletsRange.Yesterday:
                    iStartDate = 0;
                    iEndDate = Date.DateToInt(DateTime.Today.AddDays(-1));
					break;
                // DayBeforeYesterday is a single day: start and end are both two days before
                // today.
                case DashletsRange.DayBeforeYesterday:
                    iStartDate = Date.DateToInt(DateTime.Today.AddDays(-2));
                    iEndDate = Date.DateToInt(DateTime.Today.AddDays(-2));
					break;
                // FinancialYear resolves through a query over GETDATE()'s own year.
                case DashletsRange.FinancialYear:
                    iStartDate = 0;
                    iEndDate = Date.DateToInt(DateTime.Today);
                     // DATEADD(yy, DATEDIFF(yy, 0, GETDATE()), 0) is 1 January and DATEADD(yy,
                     // DATEDIFF(yy, 0, GETDATE()) + 1, -1) is 31 December, both of the current
                     // calendar year.
                     strQuery = string.Format(@" SELECT dbo.DateToInt(DATEADD(yy, DATEDIFF(yy, 0, GETDATE()), 0)) AS StartDate, dbo.DateToInt(DATEADD(yy, DATEDIFF(yy, 0, GETDATE()) + 1, -1)) AS EndDate");

                    rows = objRepo.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                    iStartDate = Convert.ToInt32(rows[0]["StartDate"].ToString());
                    iEndDate = Convert.ToInt32(rows[0]["EndDate"].ToString());
					break;
				// Any other range value falls back to 0 through today.
				default:
					iStartDate = 0;
                    iEndDate = Date.DateToInt(DateTime.Today);
					break;
			}
		}
        
        /// <summary>
        /// Both branches call the parameterless GetDataSetType, one on this instance and one on a
        /// new DashBoardEngine. Because the class holds no state, the module type does not change
        /// the result.
        /// </summary>
        public List<IdNamePair> GetDataSetType(DashletModuleType objDashletModuleType)
        {
            if (objDashletModuleType == DashletModuleType.Hr)
            {
                return GetDataSetType();
            }
            else
            {
                return new DashBoardEngine().GetDataSetType();
            }
        }

        /// <summary>
        /// Both branches call the parameterless GetVariables, so every module type gets the same
        /// eight variables.
        /// </summary>
        public List<IdNamePair> GetVariables(DashletModuleType objDashletModuleType)
        {
            if (objDashletModuleType == DashletModuleType.Hr)
            {
                return GetVariables();
            }
            else
            {
                return new DashBoardEngine().GetVariables();
            }
        }

        /// <summary>
        /// Translates the detail's Summary into the SQL aggregate name every loader pastes in front
        /// of a column. For example, AVERAGE becomes 'AVG', so LoadNationality emits
        /// AVG(EMP.iNationality). The function applies to whatever column each query names, so SUM
        /// over a status column adds the status codes themselves.
        /// </summary>
        public string GetFilerSummary(DashletsDetail dashletsDetail,int k)
        {

            string filterCondition = string.Empty;
            string str = string.Empty;
            // Only the five enum values listed produce their own name.
            switch (dashletsDetail.Summary)
            {
                case DataSetSummary.SUM:
                    str = "SUM";
                    break;
                case DataSetSummary.AVERAGE:
                    str = "AVG";
                    break;
                case DataSetSummary.COUNT:
                    str = "COUNT";
                    break;
                case DataSetSummary.MIN:
                    str = "MIN";
                    break;
                case DataSetSummary.MAX:
                    str = "MAX";
                    break;
                // Unknown or unset Summary values fall back to COUNT, so a query always receives a
                // valid aggregate name.
                default:
                    str = "COUNT";
                    break;
            }

            return str;
        }



        /// <summary>
        /// Runs a scalar query and formats the result for display. Text that parses as a decimal is
        /// shown with thousands separators, and other text is passed through unchanged.
        /// </summary>
        private DashletData ExecuteInfoPanelQuery(string strQuery)
        {
            DashletData dashletData = new DashletData();
            string strErrMsg = string.Empty;
            ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
            string strValue = Helper.GetStringValue(objCommonMethodsRepository.GetExecuteScalar(strQuery, ref strErrMsg));
            decimal fValue;
            
            // decimal.TryParse uses the current culture, so both the separators accepted here and
            // the output format follow the thread's culture.
            if (decimal.TryParse(strValue, out fValue))
            {
                // The format keeps two decimals only if the parsed value's own text contains the
                // culture's decimal separator. Under a culture using '.' and ',', 1234.5 becomes
                // '1,234.50' and 42 becomes '42'.
                string sFormat = fValue.ToString().IndexOf(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator) >= 0 ? "#,##0.00" : "#,##0";
                dashletData.yAxis.Add(fValue.ToString(sFormat));
            }
            else
            {
                // Non-numeric results such as text or an empty string are shown exactly as
                // returned.
                dashletData.yAxis.Add(strValue);
            }
            return dashletData;
        }

        /// <summary>
        /// Builds one tile per detail. The detail's VariableId (1 to 7, as listed by GetVariables)
        /// picks a scalar query, the result text becomes the tile's single y value, and the
        /// detail's caption becomes the matching series name. As a result, lstDashletData[k] and
        /// yAxisSeriesName[k] always belong together. The two dates only restrict the payroll
        /// amounts (variables 2, 6 and 7).
        /// </summary>
        public DashletInfo LoadInfoPanel(Dashlets objDashlets, int iStartDate, int iEndDate)
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();
            DashletInfo dashletInfo = new DashletInfo();

            string strSummaryResult = string.Empty;
            string strQuery = string.Empty;
            string filterCondition = string.Empty;
            string strErrMsg = string.Empty;
            // The login employee id is read once and reused for every payroll tile of this panel.
            var loginEmpId = Helper.LoginEmpId;

            // One repository instance serves all tiles, one scalar query per detail.
            ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);

            dashletInfo.yAxisSeriesName = new List<string>();
            dashletInfo.lstDashletData = new List<DashletData>();
            // Details are processed in array order, which fixes the order of the tiles.
            for (int k = 0; k < objDashlets.DashletsDetail.Length; k++)
            {
                var dashletsDetail = objDashlets.DashletsDetail[k];

                // A new DashletData with its own list per tile keeps the single values from
                // sharing one list.
                DashletData dashletData = new DashletData();
                dashletData.yAxis = new List<string>();

                // VariableId is cast to int so that it matches the numeric cases, which follow the
                // ids of GetVariables.
                switch ((int)dashletsDetail.VariableId)
                {
                    // Counts employee master rows with iMasterId above 0. It excludes iStatus 5
                    // and any employee status whose iTransId or iReferenceValue is 62 or 64 in
                    // list type 9074 of tPay_ListMaster.
                    case 1: // TotalEmployees
                        strQuery = string.Format(@"select COUNT(*) as NoOfEmployees from vmPay_Employee v where iMasterId > 0 and iStatus not in (5) 
                            and iEmployeeStatus not in (select iTransId from tPay_ListMaster where iTypeId=9074 and (iTransId in (62,64) OR iReferenceValue in (62,64))) ");
                        break;

                    case 2: // TotalSalaries (Net)
                        // A zero login id yields 'e.iMasterId in (e.iMasterId)', which holds for
                        // every row, so all employees count. Otherwise only that employee counts;
                        // id 42 gives ' and e.iMasterId in (42)'.
                        if (loginEmpId == 0)
                            filterCondition = "  and e.iMasterId in (e.iMasterId)";
                        else
                            filterCondition = " and e.iMasterId in (" + loginEmpId + ")";

                        // Sums earnings minus deductions over payroll attendance rows. It keeps
                        // only the latest iRevisionId per employee and payroll detail, and the
                        // employee's latest revision whose iStatus is not 5. Payroll details with
                        // iPayrollRefType 1 or 2 are excluded, and only pay periods lying wholly
                        // inside iStartDate to iEndDate count. The outer ISNULL turns an empty
                        // match into 0.
                        strQuery = string.Format(@"
                       /* Declare @dPrevStart dateTime
                        ,@iPrevStart bigint
                        ,@dPrevEnd dateTime
                        ,@iPrevEnd bigint 
                        set @dPrevStart = (select DATEADD(MONTH, DATEDIFF(MONTH, 0, GETDATE()) - 1, 0)) 
                        set @iPrevStart = dbo.DateToInt(@dPrevStart)  
                        set @dPrevEnd = (select DATEADD(d,-1,DATEADD(MONTH, 1, @dPrevStart))) 
                        set @iPrevEnd = dbo.DateToInt(@dPrevEnd)  */

                        select ISNULL(sum(ISNULL(tped.fTotalEarnings,0)) - sum(ISNULL(pded.fTotalDeductions,0)),0) as Total 
                        FROM
                        cuPay_PayFrequencyPeriod_Details Freq 
                        inner join tPay_Payroll tp on Freq.iPayFrequencyPeriodId = tp.iPayFrequencyPeriodId  
                        inner join tuPay_Payroll_Details tpd on tp.iTransId = tpd.iPayrollId and iPayrollRefType not in (2, 1) 
                        inner join tuPay_PayrollAttendance_Details tpad on tpd.iBodyId = tpad.iPayrollDetailsId  
                        inner join vaPay_Employee e on tpad.iEmpId = e.iMasterId 
                        --left join tuPay_PayrollLeave_Details plv on tpad.iBodyId = plv.iPayrollAttendanceDetailsId  
                        --left join cuPay_PayBatchDetails PayBatchDet on PayBatchDet.iPayGroupId = e.iPayGroup  
                        --left join cPay_PayBatch PayBatch on PayBatch.iTransId = PayBatchDet.iTransId 
                        left join tuPay_PayrollEarning_Details tped on tpad.iBodyId = tped.iPayrollAttendanceDetailsId 
                        left join tuPay_PayrollDeduction_Details pded on tpad.iBodyId = pded.iPayrollAttendanceDetailsId 
                        --left join tuPay_PayrollLoan_Details pln on tpad.iBodyId = pln.iPayrollAttendanceDetailsId
                          where tpad.iRevisionId = (select max(iRevisionId) from tuPay_PayrollAttendance_Details where iEmpId = tpad.iEmpId and tpad.iPayrollDetailsId = iPayrollDetailsId) 
                            and e.iRevisionDate = (select max(iRevisionDate) from vaPay_Employee where iStatus <> 5 and iMasterId = e.iMasterId)
                           -- and iPaymentType = 163 
                            --and Freq.dFromDate <= {0} and Freq.dToDate >= {1}
                             and Freq.dFromDate >= {0} and Freq.dToDate <= {1}
                               {2} 
                            ", iStartDate, iEndDate, filterCondition);
                        break;

                    // Uses the same list-type-9074 status set that variable 1 excludes, but here
                    // it selects those employees, with no iStatus or date restriction.
                    case 5: // Resigned Employees
                        strQuery = string.Format(@"select  count(emp.iMasterId) as NoOfEmployees from vmPay_Employee emp where emp.iMasterId > 0 
                        and iEmployeeStatus in (select iTransId from tPay_ListMaster where iTypeId=9074 and (iTransId in (62,64) OR iReferenceValue in (62,64)))
                        ");
                        break;

                    // Counts approved leave detail rows (iApprovalStatus 1) with fUsedNow above 0
                    // whose application's from and to dates span today's integer date. The dashlet
                    // range plays no part.
                    case 3: // No of Leaves
                        strQuery = @"declare @idate int; set @idate = (select dbo.DateToInt(GETDATE())) select count(*) as LeaveCount from tPay_LeaveApplication lvs inner join tuPay_LeaveApplication_Details c on c.iTransId = lvs.iTransId and fUsedNow > 0  where iApprovalStatus = 1 and( (@idate between lvs.dFromDate and lvs.dToDate)  or (@idate between lvs.dFromDate and lvs.dToDate) or (@idate between lvs.dFromDate and lvs.dToDate) )";
                        break;

                    // Counts employees whose joining date lies within the twelve months ending
                    // now, independent of the dashlet range.
                    case 4: // Newly Joined Employees
                        strQuery = string.Format(@"SELECT  COUNT(emp.iMasterId) as NoOfEmployees 
                       FROM vmPay_Employee emp
                        WHERE emp.iMasterId > 0 
                        AND emp.dDateofJoining between DATEADD(MONTH,-12,GETDATE()) and GETDATE() ");
                        break;

                    // Uses the same employee filter and joins as variable 2, but returns only the
                    // earnings sum.
                    case 6: // TotalEarnings
                        if (loginEmpId == 0)
                            filterCondition = "  and e.iMasterId in (e.iMasterId)";
                        else
                            filterCondition = " and e.iMasterId in (" + loginEmpId + ")";

                        // This query is the net-salary query without the deduction term; periods
                        // still have to lie wholly inside the range.
                        strQuery = string.Format(@"
                        select ISNULL(sum(ISNULL(tped.fTotalEarnings,0)),0) as Total 
                        FROM
                        cuPay_PayFrequencyPeriod_Details Freq 
                        inner join tPay_Payroll tp on Freq.iPayFrequencyPeriodId = tp.iPayFrequencyPeriodId  
                        inner join tuPay_Payroll_Details tpd on tp.iTransId = tpd.iPayrollId and iPayrollRefType not in (2, 1) 
                        inner join tuPay_PayrollAttendance_Details tpad on tpd.iBodyId = tpad.iPayrollDetailsId  
                        inner join vaPay_Employee e on tpad.iEmpId = e.iMasterId 
                        --left join tuPay_PayrollLeave_Details plv on tpad.iBodyId = plv.iPayrollAttendanceDetailsId  
                        --left join cuPay_PayBatchDetails PayBatchDet on PayBatchDet.iPayGroupId = e.iPayGroup  
                        --left join cPay_PayBatch PayBatch on PayBatch.iTransId = PayBatchDet.iTransId 
                        left join tuPay_PayrollEarning_Details tped on tpad.iBodyId = tped.iPayrollAttendanceDetailsId 
                        left join tuPay_PayrollDeduction_Details pded on tpad.iBodyId = pded.iPayrollAttendanceDetailsId 
                        --left join tuPay_PayrollLoan_Details pln on tpad.iBodyId = pln.iPayrollAttendanceDetailsId
                          where tpad.iRevisionId = (select max(iRevisionId) from tuPay_PayrollAttendance_Details where iEmpId = tpad.iEmpId and tpad.iPayrollDetailsId = iPayrollDetailsId) 
                            and e.iRevisionDate = (select max(iRevisionDate) from vaPay_Employee where iStatus <> 5 and iMasterId = e.iMasterId)
                           -- and iPaymentType = 163 
                            --and Freq.dFromDate <= {0} and Freq.dToDate >= {1}
                             and Freq.dFromDate >= {0} and Freq.dToDate <= {1}
                               {2} 
                            ", iStartDate, iEndDate, filterCondition);
                        break;

                    // Uses the same structure again, but returns only the deductions sum.
                    case 7: // TotalDeductions
                        if (loginEmpId == 0)
                            filterCondition = "  and e.iMasterId in (e.iMasterId)";
                        else
                            filterCondition = " and e.iMasterId in (" + loginEmpId + ")";

                        strQuery = string.Format(@"
                        select ISNULL(sum(ISNULL(pded.fTotalDeductions,0)),0) as Total 
                        FROM
                        cuPay_PayFrequencyPeriod_Details Freq 
                        inner join tPay_Payroll tp on Freq.iPayFrequencyPeriodId = tp.iPayFrequencyPeriodId  
                        inner join tuPay_Payroll_Details tpd on tp.iTransId = tpd.iPayrollId and iPayrollRefType not in (2, 1) 
                        inner join tuPay_PayrollAttendance_Details tpad on tpd.iBodyId = tpad.iPayrollDetailsId  
                        inner join vaPay_Employee e on tpad.iEmpId = e.iMasterId 
                        --left join tuPay_PayrollLeave_Details plv on tpad.iBodyId = plv.iPayrollAttendanceDetailsId  
                        --left join cuPay_PayBatchDetails PayBatchDet on PayBatchDet.iPayGroupId = e.iPayGroup  
                        --left join cPay_PayBatch PayBatch on PayBatch.iTransId = PayBatchDet.iTransId 
                        left join tuPay_PayrollEarning_Details tped on tpad.iBodyId = tped.iPayrollAttendanceDetailsId 
                        left join tuPay_PayrollDeduction_Details pded on tpad.iBodyId = pded.iPayrollAttendanceDetailsId 
                        --left join tuPay_PayrollLoan_Details pln on tpad.iBodyId = pln.iPayrollAttendanceDetailsId
                          where tpad.iRevisionId = (select max(iRevisionId) from tuPay_PayrollAttendance_Details where iEmpId = tpad.iEmpId and tpad.iPayrollDetailsId = iPayrollDetailsId) 
                            and e.iRevisionDate = (select max(iRevisionDate) from vaPay_Employee where iStatus <> 5 and iMasterId = e.iMasterId)
                           -- and iPaymentType = 163 
                            --and Freq.dFromDate <= {0} and Freq.dToDate >= {1}
                             and Freq.dFromDate >= {0} and Freq.dToDate <= {1}
                               {2} 
                            ", iStartDate, iEndDate, filterCondition);
                        break;
                }
              
                // The scalar is shown as returned, with no number formatting. The ref error text
                // from the repository is not consulted before the value is used.
                strSummaryResult = Helper.GetStringValue(objCommonMethodsRepository.GetExecuteScalar(strQuery, ref strErrMsg));
                dashletData.yAxis.Add(strSummaryResult.ToString());

                // The data row and its caption are appended in the same iteration, which keeps the
                // two lists aligned by index.
                dashletInfo.lstDashletData.Add(dashletData);
                dashletInfo.yAxisSeriesName.Add(dashletsDetail.Caption);
            }
            // The dashlet's name becomes the panel heading, and the caller's Dashlets object is
            // marked InfoPanel through the shared reference.
            dashletInfo.SummaryHeading = objDashlets.DashletName;
            objDashlets.DashletType = DashletType.InfoPanel;
            return dashletInfo;
        }

        #region HR reports

        /// <summary>
        /// Gives the head count per nationality at each employee's latest revision dated on or
        /// before dbo.IntToDate(iEndDate). Rows with iStatus 5 or iMasterId of 0 or below are
        /// dropped, and the list-type-9074 status exclusion also applies. Blank nationality names
        /// show as '--', and rows are sorted by name. Only iEndDate enters the query.
        /// </summary>
        public List<DashletSeries> LoadNationality(Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate, int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strSummaryResult = string.Empty;
            string strQuery = string.Empty;
            if (objDashlets.DashletType == DashletType.Chart)
            {
                // {1} is the aggregate from GetFilerSummary, applied to the nationality id column;
                // with COUNT it counts employee rows per nationality. {0} is the end date used by
                // the revision subquery.
                strQuery = string.Format(@" SELECT EMP.iNationality iMasterId,  {1}(EMP.iNationality) iValue, ISNULL(NULLIF(EMP.iNationalityName,''),'--') sName 
                    FROM vaPay_Employee EMP
				  WHERE 1 =1 
				   --AND EMP.iNationality > 0
				  AND EMP.iStatus <> 5
				  AND EMP.iMasterId > 0
				  AND EMP.iEmployeeStatus not in (select iTransId from tPay_ListMaster where iTypeId=9074 and (iTransId in (62,64) OR iReferenceValue in (62,64)))
				  AND EMP.iRevisionDate = (Select MAX(iRevisionDate) From vaPay_Employee where iRevisionDate <= dbo.IntToDate({0}) and iMasterId =EMP.iMasterId)
				  GROUP BY iNationality,iNationalityName
				  ORDER BY EMP.iNationalityName", iEndDate, strSummary);
            }

            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                // The pivot query is the same statement; only the row shaping below differs
                // between the modes.
                strQuery = string.Format(@"SELECT EMP.iNationality iMasterId,  {1}(EMP.iNationality) iValue, ISNULL(NULLIF(EMP.iNationalityName,''),'--') sName from vaPay_Employee EMP
				 WHERE 1 =1 
				   --AND EMP.iNationality > 0
				  AND EMP.iStatus <> 5
				  AND EMP.iMasterId > 0
				  AND EMP.iEmployeeStatus not in (select iTransId from tPay_ListMaster where iTypeId=9074 and (iTransId in (62,64) OR iReferenceValue in (62,64)))
				  AND EMP.iRevisionDate = (Select MAX(iRevisionDate) From vaPay_Employee where iRevisionDate <= dbo.IntToDate({0}) and iMasterId =EMP.iMasterId)
				  GROUP BY iNationality,iNationalityName
				  ORDER BY EMP.iNationalityName", iEndDate, strSummary);
            }

            string strErrMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                // The ref error text is filled by the repository but not inspected; the row count
                // alone decides what is returned.
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);

                // With no rows the method returns an empty list, so this detail contributes an
                // empty block to LoadDashletAxisSeries.
                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        // In Chart mode each row becomes one series, with the nationality label in
                        // xAxis and the aggregate as its single y value.
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(rows[j]["sName"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["iValue"]));
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        // In Pivot mode each series carries four cells: a 1-based row number,
                        // today's short date in the current culture, the label and the value.
                        // These match the four titles set on row 0.
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(rows[j]["sName"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["sName"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["iValue"])); // value

                            // Titles are attached only to the first series, because
                            // LoadDashletAxisSeries reads pivot titles from dashletSeries[0].
                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Country");
                                obj.yAxisTitle.Add("Value");
                            }

                            dashletSeries.Add(obj);
                        }
                    }
                }

                // Returns the list built for the current mode; a DashletType other than Chart or
                // Pivot leaves it empty.
                return dashletSeries;
            }
            catch (Exception exception)
            {
                // The message is stored in the local variable, and 'throw;' rethrows the original
                // exception with its stack trace intact.
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }

        }


        /// <summary>
        /// Gives the head count per gender, using the same revision snapshot at iEndDate and the
        /// same exclusions as LoadNationality. iGender 1 and 2 become MALE and FEMALE; because the
        /// CASE has no ELSE, any other code forms its own group with a NULL name.
        /// </summary>
        public List<DashletSeries> LoadGenderDetails(Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate, int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strSummaryResult = string.Empty;
            string strQuery = string.Empty;
            if (objDashlets.DashletType == DashletType.Chart)
            {
                // {0} is the summary function and {1} the end date, the reverse of the argument
                // order in LoadNationality. The aggregate is applied to EMP.iMasterId.
                strQuery = string.Format(@"	select (case EMP.iGender WHEN 1 then 'MALE' WHEN 2 then 'FEMALE' end) Name, {0}(EMP.iMasterId) NoOfEmployees 
                    FROM vaPay_Employee EMP
				    WHERE 1 =1 
				   --AND EMP.iNationality > 0
				  AND EMP.iStatus <> 5
				  AND EMP.iMasterId > 0
				  AND EMP.iEmployeeStatus not in (select iTransId from tPay_ListMaster where iTypeId=9074 and (iTransId in (62,64) OR iReferenceValue in (62,64)))
				  AND EMP.iRevisionDate = (Select MAX(iRevisionDate) From vaPay_Employee where iRevisionDate <= dbo.IntToDate({1}) and iMasterId =EMP.iMasterId)
                    group by EMP.iGender", strSummary, iEndDate);
            }
            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                // The pivot statement is identical to the chart one.
                strQuery = string.Format(@"	select (case EMP.iGender WHEN 1 then 'MALE' WHEN 2 then 'FEMALE' end) Name, {0}(EMP.iMasterId) NoOfEmployees 
                    FROM vaPay_Employee EMP
				    WHERE 1 =1 
				   --AND EMP.iNationality > 0
				  AND EMP.iStatus <> 5
				  AND EMP.iMasterId > 0
				  AND EMP.iEmployeeStatus not in (select iTransId from tPay_ListMaster where iTypeId=9074 and (iTransId in (62,64) OR iReferenceValue in (62,64)))
				  AND EMP.iRevisionDate = (Select MAX(iRevisionDate) From vaPay_Employee where iRevisionDate <= dbo.IntToDate({1}) and iMasterId =EMP.iMasterId)  group by EMP.iGender", strSummary, iEndDate);
            }
            string strErrMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);

                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The chart label is the CASE result column 'Name'. A NULL label here
                            // becomes an empty-label row that LoadDashletAxisSeries skips.
                            obj.xAxis = Helper.GetStringValue(rows[j]["Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["NoOfEmployees"]));
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The pivot label and the status cell both use the gender text, which
                            // the 'Gender' title describes.
                            obj.xAxis = Helper.GetStringValue(rows[j]["Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Name"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["NoOfEmployees"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Gender");
                                obj.yAxisTitle.Add("Value");
                            }

                            dashletSeries.Add(obj);
                        }
                    }
                }

                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }

        /// <summary>
        /// Gives the head count per marital status code at each employee's revision valid on
        /// iEndDate. Codes 1 to 6 map to the labels in the CASE expression; any other code forms a
        /// group with a NULL label. It uses the same iStatus, iMasterId and list-type-9074
        /// exclusions as the other head counts.
        /// </summary>
        public List<DashletSeries> LoadMaritalStatus(Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate, int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strSummaryResult = string.Empty;
            string strQuery = string.Empty;
            if (objDashlets.DashletType == DashletType.Chart)
            {
                // The summary function again wraps EMP.iMasterId, so COUNT gives employees per
                // status while MIN or MAX return an employee id.
                strQuery = string.Format(@"
                        select (case iMaritalStatus
                            WHEN 1 then 'DIVORCEE' 
                            WHEN 2 then 'WIDOWER' 
                            WHEN 3 then 'MARRIED' 
                            WHEN 4 then 'REMARRIED' 
                            WHEN 5  then 'UNMARRIED'
                            WHEN 6  then 'WIDOW'
                            end) Name, {0}(EMP.iMasterId) NoOfEmployees
                            FROM vaPay_Employee EMP
				            WHERE 1 =1 
				            --AND EMP.iNationality > 0
				                AND EMP.iStatus <> 5
				                AND EMP.iMasterId > 0
				                AND EMP.iEmployeeStatus not in (select iTransId from tPay_ListMaster where iTypeId=9074 and (iTransId in (62,64) OR iReferenceValue in (62,64)))
				                AND EMP.iRevisionDate = (Select MAX(iRevisionDate) From vaPay_Employee where iRevisionDate <= dbo.IntToDate({1}) and iMasterId =EMP.iMasterId) 
                        group by iMaritalStatus", strSummary, iEndDate);
            }
            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                strQuery = string.Format(@"

                        select (case iMaritalStatus
                        WHEN 1 then 'DIVORCEE' 
                        WHEN 2 then 'WIDOWER' 
                        WHEN 3 then 'MARRIED' 
                        WHEN 4 then 'REMARRIED' 
                        WHEN 5  then 'UNMARRIED'
                        WHEN 6  then 'WIDOW'
                        end) Name, {0}(EMP.iMasterId) NoOfEmployees
                        FROM vaPay_Employee EMP
				        WHERE 1 =1 
				        --AND EMP.iNationality > 0
				            AND EMP.iStatus <> 5
				            AND EMP.iMasterId > 0
				            AND EMP.iEmployeeStatus not in (select iTransId from tPay_ListMaster where iTypeId=9074 and (iTransId in (62,64) OR iReferenceValue in (62,64)))
				            AND EMP.iRevisionDate = (Select MAX(iRevisionDate) From vaPay_Employee where iRevisionDate <= dbo.IntToDate({1}) and iMasterId =EMP.iMasterId) 
                        group by iMaritalStatus", strSummary, iEndDate);
            }
            string strErrMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);

                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The label and the value come from the 'Name' and 'NoOfEmployees'
                            // aliases of the query.
                            obj.xAxis = Helper.GetStringValue(rows[j]["Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["NoOfEmployees"]));
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The pivot rows follow the shared four-cell layout, titled 'Status'
                            // in the third column.
                            obj.xAxis = Helper.GetStringValue(rows[j]["Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Name"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["NoOfEmployees"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Status");
                                obj.yAxisTitle.Add("Value");
                            }

                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }

        /// <summary>
        /// Aggregates active job openings (bIsActive = 1) per status code, with labels for codes 1
        /// to 4. The date range is not applied. The summary function wraps iStatus itself, so COUNT
        /// gives openings per status while SUM adds the codes; two CLOSED rows give 4.
        /// </summary>
        public List<DashletSeries> LoadJobOpeningStatus(Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate, int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strSummaryResult = string.Empty;
            string strQuery = string.Empty;
            if (objDashlets.DashletType == DashletType.Chart)
            {
                // Without an ORDER BY, the row order, and with it the x order, is whatever the
                // database returns.
                strQuery = string.Format(@"select (case iStatus 
							                        WHEN 1 then 'OPEN' 
							                        WHEN 2 then 'CLOSED' 
							                         WHEN 3 then 'HOLD' 
							                         WHEN 4 then 'FUTURE' 
						                            	end) Name, {0}(iStatus) Value from tPay_JobOpenings 
                                        where bIsActive=1
                                        group by iStatus", strSummary);
            }
            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                strQuery = string.Format(@"select (case iStatus 
							                        WHEN 1 then 'OPEN' 
							                        WHEN 2 then 'CLOSED' 
							                         WHEN 3 then 'HOLD' 
							                         WHEN 4 then 'FUTURE' 
						                            	end) Name, {0}(iStatus) Value from tPay_JobOpenings 
                                        where bIsActive=1
                                        group by iStatus", strSummary);
            }
            string strErrMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);

                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // 'Name' holds the status label and 'Value' the aggregate.
                            obj.xAxis = Helper.GetStringValue(rows[j]["Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Value"]));
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The pivot rows use the same four-cell layout as the other loaders.
                            obj.xAxis = Helper.GetStringValue(rows[j]["Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Name"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Value"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Status");
                                obj.yAxisTitle.Add("Value");
                            }

                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }


        /// <summary>
        /// Summarises candidates by recruitment outcome, without any date range.
        /// </summary>
        public List<DashletSeries> LoadJobApplicationsbyStatus(Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate, int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strSummaryResult = string.Empty;
            string strQuery = string.Empty;
            if (objDashlets.DashletType == DashletType.Chart)
            {
                // Three result sets are merged with UNION. The first gives one row per list-master
                // name for evaluation decisions 54, 55 and 56. The second is a SHORTLISTED row
                // over candidates that appear in any evaluation, and the third a TOTAL row over
                // all candidates. UNION also removes exact duplicate rows, and ORDER BY Value
                // sorts the combined rows ascending by their aggregate.
                strQuery = string.Format(@"SELECT lm.sName NAME, {0}(e.iCandidateId) Value
                                        FROM tPay_Evalution e
                                        LEFT JOIN tPay_Candidate c ON e.iCandidateId = c.iTransId
                                        INNER JOIN tPay_ListMaster lm ON lm.iTransId = e.iDecision
                                        WHERE e.iDecision IN (54, 55, 56)
                                        GROUP BY lm.sName
                                        UNION
                                        SELECT 'SHORTLISTED' NAME, {0}(iTransId) Value
                                        FROM tPay_Candidate
                                        WHERE iTransId IN (
		                                        SELECT iCandidateId
		                                        FROM tPay_Evalution
		                                        )
                                        UNION
                                        SELECT 'TOTAL' NAME, {0}(iTransId) Value
                                        FROM tPay_Candidate
                                        ORDER BY Value", strSummary);
            }
            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                // The pivot mode sends the same three-part UNION statement.
                strQuery = string.Format(@"SELECT lm.sName NAME, {0}(e.iCandidateId) Value
                                        FROM tPay_Evalution e
                                        LEFT JOIN tPay_Candidate c ON e.iCandidateId = c.iTransId
                                        INNER JOIN tPay_ListMaster lm ON lm.iTransId = e.iDecision
                                        WHERE e.iDecision IN (54, 55, 56)
                                        GROUP BY lm.sName
                                        UNION
                                        SELECT 'SHORTLISTED' NAME, {0}(iTransId) Value
                                        FROM tPay_Candidate
                                        WHERE iTransId IN (
		                                        SELECT iCandidateId
		                                        FROM tPay_Evalution
		                                        )
                                        UNION
                                        SELECT 'TOTAL' NAME, {0}(iTransId) Value
                                        FROM tPay_Candidate
                                        ORDER BY Value", strSummary);
            }
            string strErrMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // Because of the final ORDER BY, the x order follows the aggregate
                            // values rather than a fixed category order, so it can change as the
                            // data changes.
                            obj.xAxis = Helper.GetStringValue(rows[j]["Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Value"]));
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(rows[j]["Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Name"])); // status
                            // The fourth cell holds the aggregate for the decision, the
                            // SHORTLISTED row or the TOTAL row.
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Value"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("status");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }


        /// <summary>
        /// Aggregates candidates per source name, with no date filter.
        /// </summary>
        public List<DashletSeries> LoadCandidatesbySource(Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate, int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strSummaryResult = string.Empty;
            string strQuery = string.Empty;
            if (objDashlets.DashletType == DashletType.Chart)
            {
                // The inner join to mPay_Source keeps only candidates whose iSource matches a
                // source master row; blank source names are labelled 'No Source'. Grouping by name
                // merges sources that share a name.
                strQuery = string.Format(@"select ISNULL(NULLIF(s.sName,''), 'No Source') Name, {0}(c.iSource) Value from tPay_Candidate c inner join mPay_Source s on c.iSource=s.iMasterId group by s.sName", strSummary);
            }
            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                strQuery = string.Format(@"select ISNULL(NULLIF(s.sName,''), 'No Source') Name, {0}(c.iSource) Value from tPay_Candidate c inner join mPay_Source s on c.iSource=s.iMasterId group by s.sName", strSummary);
            }
            string strErrMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                
                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // Each source name becomes one bar, and the aggregate over c.iSource
                            // is its height.
                            obj.xAxis = Helper.GetStringValue(rows[j]["Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Value"]));
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The pivot title for the third cell is 'Source'.
                            obj.xAxis = Helper.GetStringValue(rows[j]["Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Name"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Value"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Source");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }

        /// <summary>
        /// Reports goal sheet totals as two fixed categories, Initiated and Approved, taken from
        /// one aggregate row.
        /// </summary>
        public List<DashletSeries> GetInitiateandApprovedCount(Dashlets objDashlets,
            DashletsDetail dashletsDetail, int iStartDate, int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strSummaryResult = strSummary;
            string strQuery = ""; 
            if (objDashlets.DashletType == DashletType.Chart)
            {
                // {0} wraps iApprovalStatus both in the outer query and in the subquery. With
                // COUNT, the outer value counts every row of tuPay_InitiateGoalSheet_Details and
                // the subquery only those with iApprovalStatus 1. With no GROUP BY the statement
                // returns exactly one row.
                strQuery = string.Format(@"select {0}(iApprovalStatus)  as InitiateCount ,(select {0}(iApprovalStatus) iApprovalStatus  from tuPay_InitiateGoalSheet_Details where iApprovalStatus=1 ) ApprovedCount  from tuPay_InitiateGoalSheet_Details ", strSummary);

            }
            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                strQuery = string.Format(@"select {0}(iApprovalStatus)  as InitiateCount ,(select {0}(iApprovalStatus)  iApprovalStatus from tuPay_InitiateGoalSheet_Details where iApprovalStatus=1 ) ApprovedCount  from tuPay_InitiateGoalSheet_Details ", strSummary);
            }
            string strErrMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The x labels are fixed text, so the chart always shows Initiated and
                            // then Approved, even when both values are 0.
                            obj.xAxis = "Initiated";
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["InitiateCount"]));
                            // Both series get a one-item title list on the first result row,
                            // naming their own category.
                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("Initiated");
                            }
                            dashletSeries.Add(obj);

                            obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = "Approved";
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["ApprovedCount"]));
                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("Approved");
                            }

                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = "Initiated";
                            // The Initiated series takes SNo j + 1 and the Approved series j + 2,
                            // so with the single result row the pivot numbers the two rows 1 and
                            // 2.
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add("Initiated"); // item

                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["InitiateCount"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Status");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);

                            obj = new DashletSeries();
                            obj.xAxis = "Approved";
                            obj.yAxis = new List<string>();
                            obj.yAxis.Add(Helper.GetStringValue(j + 2)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add("Approved"); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["ApprovedCount"])); // value

                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }

        /// <summary>
        /// Gives appraisal scores per employee and appraisal date, summed with SUM whatever the
        /// chosen summary. Helper.LoginEmpId is formatted in as {0}: 0 keeps every employee, and
        /// any other id keeps only that employee's appraisals. The date range is not applied.
        /// </summary>
        public List<DashletSeries> GetAppraisalScores(Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate, int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strSummaryResult = string.Empty;
            string strQuery = "";
            if (objDashlets.DashletType == DashletType.Chart)
            {
                // Each group is one employee on one appraisal date, so an employee appraised twice
                // appears as two bars with the same name.
                strQuery = string.Format(@"select  Emp.sName, SUM(IAD.fScore) fScore,dbo.IntToDate(IAD.iAppraisalDate) iAppraisalDate  from tPay_InitiateAppraisal IA 
                        INNER JOIN tuPay_InitiateAppraisal_Details IAD ON IA.iTransId = IAD.iInitiateAppraisalId
                        INNER JOIN mPay_Employee Emp on Emp.iMasterId=IAD.iEmpId
                        --INNER JOIN tuPay_AppraisalQuestionnaireRatings AQR ON IAD.iBodyId = AQR.iAppraisalDetailId
                       -- INNER JOIN tPay_Questionnaire QNR on QNR.iTransId=AQR.iQuestionnaireId	
                        WHERE ({0} = 0 OR Emp.iMasterId={0}) 
                        Group By IAD.iAppraisalDate,Emp.sName
                        ", Helper.LoginEmpId, strSummary);

            }
            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                strQuery = string.Format(@"select  Emp.sName, SUM(IAD.fScore) fScore ,dbo.IntToDate(IAD.iAppraisalDate) iAppraisalDate  from tPay_InitiateAppraisal IA 
                        INNER JOIN tuPay_InitiateAppraisal_Details IAD ON IA.iTransId = IAD.iInitiateAppraisalId
                        INNER JOIN mPay_Employee Emp on Emp.iMasterId=IAD.iEmpId
                        --INNER JOIN tuPay_AppraisalQuestionnaireRatings AQR ON IAD.iBodyId = AQR.iAppraisalDetailId
                       -- INNER JOIN tPay_Questionnaire QNR on QNR.iTransId=AQR.iQuestionnaireId	
                        WHERE ({0} = 0 OR Emp.iMasterId={0}) 
                        Group By IAD.iAppraisalDate,Emp.sName ", Helper.LoginEmpId, strSummary);
            }
            string strErrMsg = string.Empty;
            
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
            
                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The employee name is the x label; scores for the same name on
                            // different dates remain separate entries.
                            obj.xAxis = Helper.GetStringValue(rows[j]["sName"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["fScore"]));
                            if (j == 0)
                            {
                                    obj.yAxisTitle = new List<string>();
                                    obj.yAxisTitle.Add(Helper.GetStringValue(rows[j]["sName"]));
                                }
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(rows[j]["sName"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            // The date cell holds the appraisal date converted by dbo.IntToDate,
                            // instead of today's date as in the other pivots.
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["iAppraisalDate"])); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["sName"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["fScore"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Status");
                                obj.yAxisTitle.Add("Score");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }
        /// <summary>
        /// Counts employees per employee-status id and name over vmPay_Employee. There is no
        /// revision, iStatus or date filter, so the counts reflect whatever that source returns for
        /// iMasterId above 0. A missing status name shows as '--'.
        /// </summary>
        public List<DashletSeries> LoadEmployeeCountByEmployeeStatus
            (Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate,
            int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strSummaryResult = string.Empty;
            string strQuery = string.Empty;
            if (objDashlets.DashletType == DashletType.Chart)
            {
                // The summary function wraps iMasterId; the status id and the name are both
                // grouped so that two ids with the same name stay separate.
                strQuery = string.Format(@"
                SELECT iEmployeeStatus, ISNULL(iEmployeeStatusName,'--') iEmployeeStatusName, {0}(iMasterId) NoOfEmployees 
                    FROM vmPay_Employee 
                    WHERE iMasterId > 0
                    GROUP BY iEmployeeStatus, iEmployeeStatusName", strSummary);
            }
            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                strQuery = string.Format(@"
                SELECT iEmployeeStatus, ISNULL(iEmployeeStatusName,'--') iEmployeeStatusName, {0}(iMasterId) NoOfEmployees 
                    FROM vmPay_Employee 
                    WHERE iMasterId > 0
                    GROUP BY iEmployeeStatus, iEmployeeStatusName", strSummary);
            }
            string strErrMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                
                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The label is the status name, falling back to '--' from the query.
                            obj.xAxis = Helper.GetStringValue(rows[j]["iEmployeeStatusName"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["NoOfEmployees"]));
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(rows[j]["iEmployeeStatusName"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["iEmployeeStatusName"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["NoOfEmployees"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Status");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }

                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }

        /// <summary>
        /// Counts employees per iTag1 value, which the pivot titles call Department. Only rows with
        /// iTag1 above 0 and iStatus other than 5 are kept, at each employee's latest revision on
        /// or before iEndDate.
        /// </summary>
        public List<DashletSeries> LoadEmployeeCountByDepartment
            (Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate,
            int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strSummaryResult = string.Empty;
            string strQuery = string.Empty;
            if (objDashlets.DashletType == DashletType.Chart)
            {
                // {0} is the end date for the revision snapshot and {1} the summary applied to
                // EMP.iMasterId.
                strQuery = string.Format(@"
                				SELECT EMP.iTag1, EMP.iTag1Name,{1}(EMP.iMasterId) NoOfEmployees 
                    FROM vmPay_Employee EMP
                    WHERE EMP.iTag1 > 0
				  AND EMP.iStatus <> 5
				  AND EMP.iRevisionDate = (Select MAX(iRevisionDate) From vmPay_Employee where iRevisionDate <= dbo.IntToDate({0}) and iMasterId =EMP.iMasterId)
                    GROUP BY iTag1, iTag1Name", iEndDate, strSummary);
            }
            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                strQuery = string.Format(@"
                				SELECT EMP.iTag1, EMP.iTag1Name,{1}(EMP.iMasterId) NoOfEmployees 
                    FROM vmPay_Employee EMP
                    WHERE EMP.iTag1 > 0
				  AND EMP.iStatus <> 5
				  AND EMP.iRevisionDate = (Select MAX(iRevisionDate) From vmPay_Employee where iRevisionDate <= dbo.IntToDate({0}) and iMasterId =EMP.iMasterId)
                    GROUP BY iTag1, iTag1Name", iEndDate, strSummary);
            }
            string strErrMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                
                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The x label is iTag1Name; no fallback for an empty name is applied
                            // here.
                            obj.xAxis = Helper.GetStringValue(rows[j]["iTag1Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["NoOfEmployees"]));
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(rows[j]["iTag1Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["iTag1Name"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["NoOfEmployees"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Department");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }

        /// <summary>
        /// Counts employees by age band. Age is DATEDIFF(YEAR, birth date, today), which counts
        /// calendar-year boundaries, so someone born in December of last year is already 1 in
        /// January. Ages up to 30 give '&lt;30', 31 to 40 give '31-40', 41 to 50 give '41-50', and
        /// above 50 give '50+'. Employees without a birth date are skipped.
        /// </summary>
        public List<DashletSeries> LoadEmployeeCountByAgeGroup(Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate, int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strSummaryResult = string.Empty;
            string strQuery = string.Empty;
            if (objDashlets.DashletType == DashletType.Chart)
            {
                // The chart statement always uses Count, while the pivot statement below uses the
                // chosen summary function in the same place.
                strQuery = string.Format(@"
            SELECT AgeGroup, Count(AgeGroup)  NoOfEmployees
            FROM (
                SELECT (CASE
	                WHEN Age <= 30 THEN '<30'
	                WHEN Age > 30 and Age <= 40 THEN '31-40'
	                WHEN Age > 40 and Age <= 50 THEN '41-50'
	                WHEN Age > 50 THEN '50+'
	            END ) AgeGroup
	        FROM
	        (
                SELECT
                dDateofBirth,
                DATEDIFF(YEAR,dDateofBirth,getdate()) Age
                FROM vmPay_Employee 
                WHERE ISNULL(dDateofBirth,0) > 0
                AND iMasterId > 0
               ) DT  ) DT1
            GROUP BY AgeGroup", strSummary);
            }
            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                // In the pivot mode, {0}(AgeGroup) works on the band text, so COUNT counts rows
                // per band and MIN or MAX return the band label itself.
                strQuery = string.Format(@"
            SELECT AgeGroup, {0}(AgeGroup)  NoOfEmployees
            FROM (
                SELECT (CASE
	                WHEN Age <= 30 THEN '<30'
	                WHEN Age > 30 and Age <= 40 THEN '31-40'
	                WHEN Age > 40 and Age <= 50 THEN '41-50'
	                WHEN Age > 50 THEN '50+'
	            END ) AgeGroup
	        FROM
	        (
                SELECT
                dDateofBirth,
                DATEDIFF(YEAR,dDateofBirth,getdate()) Age
                FROM vmPay_Employee 
                WHERE ISNULL(dDateofBirth,0) > 0
                AND iMasterId > 0
               ) DT  ) DT1
            GROUP BY AgeGroup", strSummary);
            }
            string strErrMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                
                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // Each band appears once. The order is whatever GROUP BY yields, since
                            // there is no ORDER BY.
                            obj.xAxis = Helper.GetStringValue(rows[j]["AgeGroup"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["NoOfEmployees"]));
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(rows[j]["AgeGroup"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["AgeGroup"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["NoOfEmployees"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Age Group");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }


        /// <summary>
        /// Groups employees by whole years of service, computed as DATEDIFF(YEAR, joining date,
        /// today). Only joining dates between iStartDate and iEndDate are included, and each
        /// distinct year count becomes one entry, in ascending order. The summary wraps Experience
        /// itself: COUNT gives the number of employees per year count, while SUM gives year count
        /// times employees, so three people at 2 years give 6.
        /// </summary>
        public List<DashletSeries> LoadEmployeeCountByExperience(Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate, int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strSummaryResult = string.Empty;
            string strQuery = string.Empty;
            if (objDashlets.DashletType == DashletType.Chart)
            {
                // {0} and {1} bound dDateofJoining directly as integers, and dbo.IntToDate
                // converts it only for the DATEDIFF.
                strQuery = string.Format(@"
            SELECT Experience, {2}(Experience)  NoOfEmployees
	        FROM
	        (
                SELECT
                dDateofJoining,
                DATEDIFF(YEAR,dbo.IntToDate(dDateofJoining),getdate()) Experience
                FROM vaiPay_Employee 
                WHERE ISNULL(dDateofJoining,0) > 0
                AND dDateofJoining between {0} and {1} 
            ) DT  
            GROUP BY Experience
            ORDER BY Experience", iStartDate, iEndDate, strSummary);
            }
            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                strQuery = string.Format(@"
            SELECT Experience, {2}(Experience)  NoOfEmployees
	        FROM
	        (
                SELECT
                dDateofJoining,
                DATEDIFF(YEAR,dbo.IntToDate(dDateofJoining),getdate()) Experience
                FROM vaiPay_Employee 
                WHERE ISNULL(dDateofJoining,0) > 0
                AND dDateofJoining between {0} and {1} 
            ) DT  
            GROUP BY Experience
            ORDER BY Experience", iStartDate, iEndDate, strSummary);
            }
            string strErrMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The x label is the number of years as text, such as '0', '1' or '2'.
                            obj.xAxis = Helper.GetStringValue(rows[j]["Experience"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["NoOfEmployees"]));
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(rows[j]["Experience"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Experience"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["NoOfEmployees"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Experience");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }


        /// <summary>
        /// Counts pending candidates per position from tPay_Evalution rows with decision 51,
        /// filtered by recruiter.
        /// </summary>
        public List<DashletSeries> LoadPendingPositions
            (int iEmpId,Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate,
            int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strSummaryResult = string.Empty;
            string strQuery = string.Empty;
            if (objDashlets.DashletType == DashletType.Chart)
            {
                // {0} is the recruiter filter, where 0 keeps all recruiters, {1} is fixed to 51,
                // and {2} wraps e.iCandidateId. Grouping by both position id and name keeps two
                // positions with the same name as separate bars.
                strQuery = string.Format(@"select e.iPositionId,pos.sName Position, {2}(e.iCandidateId) Pending from tPay_Evalution e inner join mPay_Position pos on pos.iMasterId=e.iPositionId
                    where ({0} = 0 or e.iRecruiterId={0})
                           and e.iDecision={1}
                    group by pos.sName,e.iPositionId", iEmpId, 51, strSummary);
            }

            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                    strQuery = string.Format(@"select e.iPositionId,pos.sName Position, {2}(e.iCandidateId) Pending from tPay_Evalution e inner join mPay_Position pos on pos.iMasterId=e.iPositionId
                    where ({0} = 0 or e.iRecruiterId={0})
                           and e.iDecision={1}
                    group by pos.sName,e.iPositionId", iEmpId, 51, strSummary);
            }
            string strErrMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                
                if (rows.Count > 0)
                {
                     if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The position name is the label, so two groups with the same name
                            // produce two series with equal labels.
                            obj.xAxis = Helper.GetStringValue(rows[j]["Position"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Pending"]));
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(rows[j]["Position"]);
                            obj.yAxis.Add(Helper.GetStringValue(j+1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Position"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Pending"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Position");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }




        /// <summary>
        /// Builds a month-by-month series from iStartDate to iEndDate. A temp table snapshots
        /// employees at their latest revision on or before iEndDate. Each month from
        /// fCore_GetDateRange('m', …) is then left-joined to that snapshot by joining date or by
        /// last working date. employeeStatus selects the branch: 0 for all joiners, RESIGNED for
        /// leavers, TEMPORARY or PERMANENT for all joiners, and any other value for joiners with
        /// that status.
        /// </summary>
        public List<DashletSeries> LoadEmployeePivotByStatus_Month
            (Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate,
            int iEndDate, int employeeStatus = 0, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strSummaryResult = string.Empty;
            string strQuery = string.Empty;
            string outputStr = string.Empty;            

            // The snapshot keeps employees with a positive employee status, iStatus other than 5
            // and iMasterId above 0, together with the two dates the month branches compare. Only
            // {1}, the end date, is referenced in this part.
            outputStr = string.Format(@"  SELECT A.iEmployeeStatus, A.iEmployeeStatusName
                , A.dDateofJoining,A.dLastWorkingDate
	                INTO #tempEmp
                    FROM vaPay_Employee A
                    WHERE A.iEmployeeStatus > 0
                    AND A.iStatus <> 5  AND A.iMasterId > 0
                    AND A.iRevisionDate = (Select MAX(iRevisionDate) From vaPay_Employee where iRevisionDate <= dbo.IntToDate({1}) and iMasterId =A.iMasterId)
                     ",
                     iStartDate,
                     iEndDate);
            // Any DashletType other than Chart or Pivot leaves only the SELECT INTO part in the
            // script, so no report rows come back.
            if (objDashlets.DashletType == DashletType.Chart || objDashlets.DashletType == DashletType.Pivot)
            {
                if (employeeStatus == 0)
                {
                    // Each month's IndividualDate is joined to employees whose dDateofJoining lies
                    // between that date and the last second of its month. {2} aggregates
                    // EMP.iEmployeeStatus, which is NULL for months with no joiner, so COUNT
                    // reports 0 for such months instead of dropping them. The label is the month
                    // name, a hyphen and the four-digit year.
                    outputStr += string.Format(@"
                
                SELECT   dbo.fCore_GetMonthName(DATEPART(MONTH, A.IndividualDate)) + '-' + CAST( DATEPART(Year, A.IndividualDate ) AS VARCHAR(10)) [Name],
                {2}(EMP.iEmployeeStatus) [Value]
                FROM fCore_GetDateRange('m',dbo.IntToDate({0}), dbo.IntToDate({1})) A
				LEFT JOIN #tempEmp EMP ON EMP.dDateofJoining  between A.IndividualDate and DATEADD(s,-1,DATEADD(mm, DATEDIFF(m,0,A.IndividualDate)+1,0))
                --WHERE dDateofJoining between A.IndividualDate and (s,-1,DATEADD(mm, DATEDIFF(m,0,A.IndividualDate)+1,0))
                GROUP BY DATEPART(YEAR,A.IndividualDate), DATEPART(MONTH,A.IndividualDate)
                ORDER BY DATEPART(YEAR,A.IndividualDate), DATEPART(MONTH,A.IndividualDate )

                
                DROP TABLE #tempEmp 
                    ",
                    iStartDate,
                    iEndDate,
                    strSummary);
                }
                else if (employeeStatus == (int)EmployeeStatus.RESIGNED)
                {
                                    // The arguments fill {0} and {1} with the dates, {2} to {5}
                                    // with the four status values, and {6} with the summary. The
                                    // join compares dLastWorkingDate and keeps only status {2},
                                    // RESIGNED; the other three values appear only inside SQL
                                    // comment text.
                                    outputStr += string.Format(@"
                SELECT   dbo.fCore_GetMonthName(DATEPART(MONTH, A.IndividualDate)) + '-' + CAST( DATEPART(Year, A.IndividualDate ) AS VARCHAR(10)) [Name],
                {6}(EMP.iEmployeeStatus) [Value]
                FROM fCore_GetDateRange('m',dbo.IntToDate({0}), dbo.IntToDate({1})) A
				LEFT JOIN #tempEmp EMP ON EMP.dLastWorkingDate  between A.IndividualDate and DATEADD(s,-1,DATEADD(mm, DATEDIFF(m,0,A.IndividualDate)+1,0))
                AND EMP.iEmployeeStatus in ({2}) -- ({0}, {1}, {2}, {3})
                --WHERE dDateofJoining between A.IndividualDate and (s,-1,DATEADD(mm, DATEDIFF(m,0,A.IndividualDate)+1,0))
                    --  AND dLastWorkingDate between {0} and {1}
                GROUP BY DATEPART(YEAR,A.IndividualDate), DATEPART(MONTH,A.IndividualDate)
                ORDER BY DATEPART(YEAR,A.IndividualDate), DATEPART(MONTH,A.IndividualDate)
                
                   DROP TABLE #tempEmp 
                ",
                    iStartDate,
                    iEndDate,
                    (int)EmployeeStatus.RESIGNED, (int)EmployeeStatus.RETIRED, (int)EmployeeStatus.TERMINATED, (int)EmployeeStatus.SUSPENDED,
                    strSummary);
                }
                else if (employeeStatus == (int)EmployeeStatus.TEMPORARY
                    || employeeStatus == (int)EmployeeStatus.PERMANENT)
                {
                                    // Counts joinings per month with no status filter: {2} appears
                                    // only inside a SQL comment, so TEMPORARY and PERMANENT give
                                    // the same result.
                                    outputStr += string.Format(@"
                SELECT   dbo.fCore_GetMonthName(DATEPART(MONTH, A.IndividualDate)) + '-' + CAST( DATEPART(Year, A.IndividualDate ) AS VARCHAR(10)) [Name],
                {3}(EMP.iEmployeeStatus) [Value]
                FROM fCore_GetDateRange('m',dbo.IntToDate({0}), dbo.IntToDate({1})) A
				LEFT JOIN #tempEmp EMP ON EMP.dDateofJoining  between A.IndividualDate and DATEADD(s,-1,DATEADD(mm, DATEDIFF(m,0,A.IndividualDate)+1,0))
                --AND EMP.iEmployeeStatus in ({2}) 
                --WHERE dDateofJoining between A.IndividualDate and (s,-1,DATEADD(mm, DATEDIFF(m,0,A.IndividualDate)+1,0))
                    --  AND dLastWorkingDate between {0} and {1}
                GROUP BY DATEPART(YEAR,A.IndividualDate), DATEPART(MONTH,A.IndividualDate)
                ORDER BY DATEPART(YEAR,A.IndividualDate), DATEPART(MONTH,A.IndividualDate)
                
                   DROP TABLE #tempEmp 
                ",
                    iStartDate,
                    iEndDate,
                    employeeStatus,
                    strSummary);
                }
                else
                {
                                    // For any other status value, the join keeps only employees
                                    // whose status equals employeeStatus, still matched by joining
                                    // date.
                                    outputStr += string.Format(@"
                    SELECT   dbo.fCore_GetMonthName(DATEPART(MONTH, A.IndividualDate)) + '-' + CAST( DATEPART(Year, A.IndividualDate ) AS VARCHAR(10)) [Name],
                {3}(EMP.iEmployeeStatus) [Value]
                FROM fCore_GetDateRange('m',dbo.IntToDate({0}), dbo.IntToDate({1})) A
				LEFT JOIN #tempEmp EMP ON EMP.dDateofJoining  between A.IndividualDate and DATEADD(s,-1,DATEADD(mm, DATEDIFF(m,0,A.IndividualDate)+1,0))
                 AND EMP.iEmployeeStatus in ({2})
                GROUP BY DATEPART(YEAR,A.IndividualDate), DATEPART(MONTH,A.IndividualDate)
                ORDER BY DATEPART(YEAR,A.IndividualDate), DATEPART(MONTH,A.IndividualDate )
               
            /*SELECT dbo.fCore_GetMonthName(DATEPART(MONTH,dbo.IntToDate(dDateofJoining))) + '-' + 
				 CAST( DATEPART(Year,dbo.IntToDate(dDateofJoining)) AS VARCHAR(10)) [Name],
                --DATEPART(QUARTER,dDateofJoining) [Quarter],
                COUNT(1) [Value]
                FROM #tempEmp
                WHERE iEmployeeStatus in ({0})
                AND dDateofJoining between {0} and {1}
                GROUP BY DATEPART(YEAR,dbo.IntToDate(dDateofJoining)), DATEPART(MONTH,dbo.IntToDate(dDateofJoining))
                ORDER BY DATEPART(YEAR,dbo.IntToDate(dDateofJoining)), DATEPART(MONTH,dbo.IntToDate(dDateofJoining)) */
                
                DROP TABLE #tempEmp
                ",
                    iStartDate,
                    iEndDate,
                    employeeStatus,
                    strSummary);
                }
            }

            string strErrMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                // The temp-table creation, the report query and the DROP TABLE go to the
                // repository as one batch. #tempEmp is therefore created, read and dropped within
                // this single call.
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(outputStr, ref strErrMsg);
               
                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The x label is the 'Name' column, the month name and year built in
                            // SQL, and the rows arrive already ordered by year and month.
                            obj.xAxis = Helper.GetStringValue(rows[j]["Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Value"]));
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(rows[j]["Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Name"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Value"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Month");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }


        /// <summary>
        /// In Chart mode, reports today's attendance as two numbers, present and absent, counted
        /// from tuPay_DailyPayroll_Details rows dated today. In Pivot mode, groups by department
        /// the daily payroll documents whose from and to dates lie inside the range. iEmpId has no
        /// effect on either query.
        /// </summary>
        public List<DashletSeries> GetDailyPayrollDashlet(Dashlets objDashlets, DashletsDetail dashletsDetail, long iStartDate, long iEndDate, int iEmpId = 0, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();
            
            string strQuery = string.Empty;
            string strSummaryResult = string.Empty;

            if (objDashlets.DashletType == DashletType.Chart)
            {
                // The three variables start at 0, so a status with no rows still returns 0. {4},
                // the summary, wraps the counted column; the present and absent filters use
                // dbo.DateToInt(GETDATE()) at both ends, which is today only.
                strQuery = string.Format(@"  
			DECLARE @TotalEmp INT =0, @PresentEmp INT = 0, @AbsentEmp INT = 0
			Select @TotalEmp = {4}(iMasterId)  from vmPay_Employee  Where iStatus <> 5 and iMasterId > 0
			select @PresentEmp = {4}(iStatus) from tuPay_DailyPayroll_Details where iStatus= {0} and dDate between dbo.DateToInt(GETDATE()) and dbo.DateToInt(GETDATE())
			select @AbsentEmp = {4}(iStatus) from tuPay_DailyPayroll_Details where iStatus = {1} and dDate between dbo.DateToInt(GETDATE()) and dbo.DateToInt(GETDATE())
			Select @TotalEmp TotalEmp, @PresentEmp PresentEmp, @AbsentEmp AbsentEmp 
                ", (int)DailyAttendanceStatus.PRESENT, (int)DailyAttendanceStatus.ABSENT, iStartDate, iEndDate, strSummary);
            }
            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                                // The department comes from emp.iTag1 joined to mCore_Department.
                                // {3} aggregates employee ids, and Count(dpd.iEmpId) counts only
                                // matched detail rows with PRESENT status dated within the range,
                                // so an unmatched employee adds 0.
                                strQuery = string.Format(@"  select dept.sName Department, {3}(emp.iMasterId) TotalEmp, Count(dpd.iEmpId) as PresentEmp
                  from tPay_DailyPayroll dpay
                  inner join muPay_Employee emp on emp.iMasterId=dpay.iEmpId
                  inner join mCore_Department dept on dept.iMasterId=emp.iTag1  
                  LEFT JOIN 
                    (select * from tuPay_DailyPayroll_Details where iStatus={0}  
                       and dDate between {1} and {2}
                        )  dpd  on emp.iMasterId =  dpd.iEmpId 
                  and dpay.iTransId = dpd.iDailyPayrollDetails
                  where emp.iMasterId > 0  
                    AND dpay.dFromDate >= {1} and dToDate <= {2}
                  group by dept.sName  ", (int)DailyAttendanceStatus.PRESENT, iStartDate, iEndDate, strSummary);
            }

            string strErrMsg = string.Empty;

            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                
                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The single result row becomes two series, Present then Absent, each
                            // with a one-item title list on that first row.
                            obj.xAxis = "Present";
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["PresentEmp"]));
                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("Present");
                            }
                            dashletSeries.Add(obj);

                            obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = "Absent";
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["AbsentEmp"]));
                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("Absent");
                            }
                            dashletSeries.Add(obj);

                        
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // Pivot rows are keyed by department name, and the value cell is the
                            // present count, not the total.
                            obj.xAxis = Helper.GetStringValue(rows[j]["Department"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Department"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["PresentEmp"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Department");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }

        private string GetDashletQueryForGraph(Dashlets objDashlets, DashletsDetail dashletsDetail,
            int iStartDate, int iEndDate, int employeeStatus = 0, string strSummary = "")
        {
            return "";
        }
        #endregion

        #region Utility functions

        /// <summary>
        /// Looks up the table name of a master type in cCore_MasterDef, built as 'm' + sModule +
        /// '_' + sMasterName; sModule 'Pay' with sMasterName 'Employee' gives 'mPay_Employee'. Any
        /// exception, and a missing row turned into text by Helper.GetStringValue, ends in a string
        /// returned to the caller rather than an exception.
        /// </summary>
        private string GetMasterName(int iMasterTypeId)
        {
            try
            {
                string strErrorMessage = string.Empty;
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                return Helper.GetStringValue(objCommonMethodsRepository.GetExecuteScalar(string.Format(
                    "select 'm'+sModule+'_'+sMasterName sMasterName from cCore_MasterDef  With (ReadUncommitted)   where iMasterTypeId={0}"
                        , iMasterTypeId), ref strErrorMessage));
            }
            catch (Exception)
            {
                // Any exception from the factory, the query or the conversion returns an empty
                // string instead of propagating.
                return "";
            }
        }

        /// <summary>
        /// Returns the nationality query text without running it. It reads vmPay_Employee rather
        /// than vaPay_Employee and requires iNationality above 0. Blank names stay blank, and there
        /// is no list-type-9074 exclusion. Only the pivot variant is sorted by name.
        /// </summary>
        public string NationalityQuery(Dashlets objDashlets, DashletsDetail dashletsDetail,
            int iStartDate, int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strQuery = string.Empty;
            if (objDashlets.DashletType == DashletType.Chart)
            {
                strQuery = string.Format(@" SELECT EMP.iNationality iMasterId,  {1}(EMP.iNationality) iValue, EMP.iNationalityName sName from vmPay_Employee EMP
				  WHERE  EMP.iNationality > 0
				  AND EMP.iStatus <> 5
				  AND EMP.iRevisionDate = (Select MAX(iRevisionDate) From vmPay_Employee where iRevisionDate <= dbo.IntToDate({0}) and iMasterId =EMP.iMasterId)
				  GROUP BY iNationality,iNationalityName
				  ", iEndDate, strSummary);
            }
            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                strQuery = string.Format(@"SELECT EMP.iNationality iMasterId,  {1}(EMP.iNationality) iValue, EMP.iNationalityName sName from vmPay_Employee EMP
				  WHERE  EMP.iNationality > 0
				  AND EMP.iStatus <> 5
				  AND EMP.iRevisionDate = (Select MAX(iRevisionDate) From vmPay_Employee where iRevisionDate <= dbo.IntToDate({0}) and iMasterId =EMP.iMasterId)
				  GROUP BY iNationality,iNationalityName
				  ORDER BY EMP.iNationalityName", iEndDate, strSummary);
            }
            return strQuery;
        }

        /// <summary>
        /// Returns gender query text without running it. It counts from personal information joined
        /// to the employee master and vPay_EmployeeRevisions, with iGender above 0, iStatus other
        /// than 5, and the list-type-9074 status exclusion on the revision row.
        /// </summary>
        public string GenderQuery(Dashlets objDashlets, DashletsDetail dashletsDetail,
            int iStartDate, int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strQuery = string.Empty;
            if (objDashlets.DashletType == DashletType.Chart)
            {
                // The revision condition is '<=' the employee's latest revision date, so every
                // revision up to the latest joins, and an employee with several revisions is
                // aggregated once per revision.
                strQuery =
                    string.Format(
                        @"	select (case empi.iGender WHEN 1 then 'MALE' WHEN 2 then 'FEMALE' end) sName, {0}(empi.iMasterId) iValue  ,empi.iGender iMasterId from muPay_Employee_PersonalInformation empi inner join mPay_Employee emp on empi.iMasterId=emp.iMasterId 
                  inner join vPay_EmployeeRevisions va on va.iMasterId=emp.iMasterId
                  where empi.iMasterId>0 and empi.iGender>0  and emp.iStatus not in (5) 
                  and va.iEmployeeStatus not in (select iTransId from tPay_ListMaster where iTypeId=9074 and (iTransId in (62,64) OR iReferenceValue in (62,64)))
                  and va.iRevisionDate<=(select max(iRevisionDate) from  vPay_EmployeeRevisions where iMasterId=empi.iMasterId )  group by empi.iGender",
                        strSummary);
            }
            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                strQuery =
                    string.Format(
                        @"	select (case empi.iGender WHEN 1 then 'MALE' WHEN 2 then 'FEMALE' end) sName, {0}(empi.iMasterId) iValue ,empi.iGender iMasterId from muPay_Employee_PersonalInformation empi inner join mPay_Employee emp on empi.iMasterId=emp.iMasterId 
                  inner join vPay_EmployeeRevisions va on va.iMasterId=emp.iMasterId
                  where empi.iMasterId>0 and empi.iGender>0  and emp.iStatus not in (5) 
                  and va.iEmployeeStatus not in (select iTransId from tPay_ListMaster where iTypeId=9074 and (iTransId in (62,64) OR iReferenceValue in (62,64)))
                  and va.iRevisionDate<=(select max(iRevisionDate) from  vPay_EmployeeRevisions where iMasterId=empi.iMasterId )  group by empi.iGender",
                        strSummary);
            }
            return strQuery;
        }

        /// <summary>
        /// Counts employees per status with one branch per employeeStatus. 0 and unmatched values
        /// count employees who joined between the two dates. RESIGNED counts employees in the
        /// RESIGNED, RETIRED, TERMINATED or SUSPENDED statuses whose last working date lies in the
        /// range. The rows are then shaped into chart or pivot series like the other loaders.
        /// </summary>
        public List<DashletSeries> LoadEmployeeByStatus
            (Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate,
            int iEndDate, int employeeStatus = 0, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strSummaryResult = string.Empty;
            string strQuery = string.Empty;
            string outputStr = string.Empty;

            if (objDashlets.DashletType == DashletType.Chart)
            {
                if (employeeStatus == 0)
                {
                    // Chart mode with status 0 reads the revision valid on iStartDate ({0}),
                    // excludes iStatus 5 and non-positive ids, and requires a joining date between
                    // the two dates.
                    strQuery = string.Format(@"
                SELECT EMP.iEmployeeStatus, EMP.iEmployeeStatusName, {2}(EMP.iMasterId) NoOfEmployees 
                 FROM vaPay_Employee EMP
				  WHERE 1 =1 
				   --AND EMP.iNationality > 0
				  AND EMP.iStatus <> 5
				  AND EMP.iMasterId > 0
				  AND EMP.iRevisionDate = (Select MAX(iRevisionDate) From vaPay_Employee where iRevisionDate <= dbo.IntToDate({0}) and iMasterId =EMP.iMasterId)
                    AND EMP.dDateofJoining between dbo.IntToDate({0}) and dbo.IntToDate({1})
                    GROUP BY EMP.iEmployeeStatus, EMP.iEmployeeStatusName", iStartDate, iEndDate, strSummary);
                }
                else if (employeeStatus == (int)EmployeeStatus.RESIGNED)
                {
                    // The format list puts the four status values in {0} to {3}, the dates in {4}
                    // and {5}, and the summary in {6}. Here the revision snapshot uses the end
                    // date, and the range applies to dLastWorkingDate.
                    strQuery = string.Format(@"
					 SELECT EMP.iEmployeeStatus, EMP.iEmployeeStatusName, {6}(EMP.iMasterId) NoOfEmployees 
                   FROM vaPay_Employee EMP
				  WHERE 1 =1 
				  AND EMP.iStatus <> 5
				  AND EMP.iMasterId > 0
				  AND EMP.iRevisionDate = (Select MAX(iRevisionDate) From vaPay_Employee where iRevisionDate <= dbo.IntToDate({5}) and iMasterId =EMP.iMasterId)
					AND EMP.iEmployeeStatus in ({0}, {1}, {2}, {3})
					AND EMP.dLastWorkingDate between dbo.IntToDate({4}) and dbo.IntToDate({5})
                    GROUP BY EMP.iEmployeeStatus, EMP.iEmployeeStatusName ",
                    (int)EmployeeStatus.RESIGNED, (int)EmployeeStatus.RETIRED, (int)EmployeeStatus.TERMINATED, (int)EmployeeStatus.SUSPENDED, iStartDate, iEndDate, strSummary);
                }
                else
                {
                    // Other status values in Chart mode keep any positive employee status. They
                    // drop the iStatus and iMasterId checks of the 0 branch and still filter by
                    // joining date.
                    strQuery = string.Format(@"
                SELECT  EMP.iEmployeeStatus,  EMP.iEmployeeStatusName, {2}( EMP.iMasterId) NoOfEmployees 
                    FROM vaPay_Employee  EMP
                    WHERE  EMP.iEmployeeStatus > 0
                    AND EMP.iRevisionDate = (Select MAX(iRevisionDate) From vaPay_Employee where iRevisionDate <= dbo.IntToDate({0}) and iMasterId =EMP.iMasterId)
                    AND  EMP.dDateofJoining between dbo.IntToDate({0}) and dbo.IntToDate({1})
                    GROUP BY  EMP.iEmployeeStatus,  EMP.iEmployeeStatusName",
                        iStartDate, iEndDate, strSummary);
                }
            }
            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                // The pivot branches mirror the chart ones, but every pivot variant uses
                // 'iEmployeeStatus > 0' instead of the iStatus and iMasterId checks.
                if (employeeStatus == 0)
                {
                    strQuery = string.Format(@"
                SELECT EMP.iEmployeeStatus, EMP.iEmployeeStatusName, {2}(EMP.iMasterId) NoOfEmployees 
                    FROM vaPay_Employee  EMP 
                    WHERE EMP.iEmployeeStatus > 0
                        AND EMP.iRevisionDate = (Select MAX(iRevisionDate) From vaPay_Employee where iRevisionDate <= dbo.IntToDate({0}) and iMasterId =EMP.iMasterId)
                     AND EMP.dDateofJoining between dbo.IntToDate({0}) and dbo.IntToDate({1})
                    GROUP BY EMP.iEmployeeStatus, EMP.iEmployeeStatusName", iStartDate, iEndDate, strSummary);
                }
                else if (employeeStatus == (int)EmployeeStatus.RESIGNED)
                {
                    strQuery = string.Format(@"
					 SELECT  EMP.iEmployeeStatus, EMP.iEmployeeStatusName, {6}(EMP.iMasterId) NoOfEmployees 
                    FROM vaPay_Employee  EMP 
                    WHERE EMP.iEmployeeStatus > 0
                        AND EMP.iRevisionDate = (Select MAX(iRevisionDate) From vaPay_Employee where iRevisionDate <= dbo.IntToDate({5}) and iMasterId =EMP.iMasterId)
					AND EMP.iEmployeeStatus in ({0}, {1}, {2}, {3})
					AND EMP.dLastWorkingDate between dbo.IntToDate({4}) and dbo.IntToDate({5})
                    GROUP BY EMP.iEmployeeStatus, EMP.iEmployeeStatusName ",
                    (int)EmployeeStatus.RESIGNED, (int)EmployeeStatus.RETIRED, (int)EmployeeStatus.TERMINATED, (int)EmployeeStatus.SUSPENDED, iStartDate, iEndDate, strSummary);
                }
                else
                {
                    strQuery = string.Format(@"
                SELECT EMP.iEmployeeStatus, EMP.iEmployeeStatusName, {2}(EMP.iMasterId) NoOfEmployees 
                    FROM vaPay_Employee  EMP 
                    WHERE EMP.iEmployeeStatus > 0
                    AND EMP.iRevisionDate = (Select MAX(iRevisionDate) From vaPay_Employee where iRevisionDate <= dbo.IntToDate({0}) and iMasterId =EMP.iMasterId)
                    AND EMP.dDateofJoining between dbo.IntToDate({0}) and dbo.IntToDate({1})
                    GROUP BY EMP.iEmployeeStatus, EMP.iEmployeeStatusName", iStartDate, iEndDate, strSummary);
                }
            }
            string strErrMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);

                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The status name is the x label, and the aggregate over employee ids
                            // is the value.
                            obj.xAxis = Helper.GetStringValue(rows[j]["iEmployeeStatusName"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["NoOfEmployees"]));
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(rows[j]["iEmployeeStatusName"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["iEmployeeStatusName"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["NoOfEmployees"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Status");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }

        /// <summary>
        /// Counts employees per calendar year instead of per month. The temp table snapshots
        /// vaiPay_Employee at the latest revision whose dbo.IntToDate value is on or before
        /// iEndDate, and the follow-up query groups either joinings or last working days by year.
        /// </summary>
        public List<DashletSeries> LoadEmployeePivotByStatus
            (Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate,
            int iEndDate, int employeeStatus = 0, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strSummaryResult = string.Empty;
            string strQuery = string.Empty;
            string outputStr = string.Empty;

            // Only {1} is referenced in the snapshot part; the commented lines are SQL comments
            // and do not filter.
            outputStr = string.Format(@"  SELECT A.iEmployeeStatus, A.iEmployeeStatusName
                , A.dDateofJoining,A.dLastWorkingDate
	                --,COUNT(iMasterId) NoOfEmployees 
	                INTO #tempEmp
                    FROM vaiPay_Employee A
                    WHERE A.iEmployeeStatus > 0
                    AND iRevisionDate = (Select MAX(iRevisionDate) From vaiPay_Employee where dbo.IntToDate(iRevisionDate) <= dbo.IntToDate({1}) and iMasterId =A.iMasterId)
	                    --AND dDateofJoining between GETDATE() and DATEADD(YEAR,-10,GETDATE())
	                    --AND dDateofJoining between DATEADD(MONTH,-1,GETDATE()) and GETDATE() 
                        --GROUP BY iEmployeeStatus, iEmployeeStatusName",
                     iStartDate,
                     iEndDate);

            if (objDashlets.DashletType == DashletType.Chart || objDashlets.DashletType == DashletType.Pivot)
            {
                if (employeeStatus == 0)
                {
                    // {2}(1) aggregates a constant: COUNT(1) and SUM(1) both give the row count,
                    // so five joiners in a year show 5, while AVG, MIN and MAX give 1. ORDER BY 1
                    // sorts by the year column.
                    outputStr += string.Format(@"
                
                SELECT DATEPART(YEAR,dbo.IntToDate(dDateofJoining)) [Name],
                --DATEPART(QUARTER,dbo.IntToDate(dDateofJoining)) [Quarter],
                {2}(1) [Value]
                FROM #tempEmp
                WHERE dDateofJoining between {0} and {1}
                GROUP BY DATEPART(YEAR,dbo.IntToDate(dDateofJoining))
                ORDER BY 1
                
                DROP TABLE #tempEmp 
                    ",
                    iStartDate,
                    iEndDate,
                    strSummary);
                }
                else if (employeeStatus == (int)EmployeeStatus.RESIGNED)
                {
                    // Leavers are counted by the year of dLastWorkingDate. They must have one of
                    // the four statuses in {0} to {3} and a last working date between {4} and {5}.
                    outputStr += string.Format(@"
					 SELECT DATEPART(YEAR,dbo.IntToDate(dLastWorkingDate)) [Name],
                --DATEPART(QUARTER,dLastWorkingDate) [Quarter],
                {6}(1) [Value]
                FROM #tempEmp
                 WHERE iEmployeeStatus in ({0}, {1}, {2}, {3})
                AND dLastWorkingDate between {4} and {5}
                GROUP BY DATEPART(YEAR,dbo.IntToDate(dLastWorkingDate))
                ORDER BY 1 
                   DROP TABLE #tempEmp 
                ",
                    (int)EmployeeStatus.RESIGNED, (int)EmployeeStatus.RETIRED, (int)EmployeeStatus.TERMINATED, (int)EmployeeStatus.SUSPENDED,
                    iStartDate,
                    iEndDate,
                    strSummary);
                }
                else
                {
                    // Any other nonzero status counts joiners with exactly that status, per
                    // joining year.
                    outputStr += string.Format(@"
                SELECT DATEPART(YEAR,dbo.IntToDate(dDateofJoining)) [Name],
                --DATEPART(QUARTER,dDateofJoining) [Quarter],
                {3}(1) [Value]
                FROM #tempEmp
                WHERE iEmployeeStatus in ({2})
                AND dDateofJoining between {0} and {1}
                GROUP BY DATEPART(YEAR,dbo.IntToDate(dDateofJoining))
                ORDER BY 1
                DROP TABLE #tempEmp
                ",
                    iStartDate,
                    iEndDate,
                    employeeStatus,
                    strSummary);
                }
            }

            string strErrMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(outputStr, ref strErrMsg);

                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The x label is the year number as text, and the rows are already
                            // ordered by year.
                            obj.xAxis = Helper.GetStringValue(rows[j]["Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Value"]));
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(rows[j]["Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Name"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Value"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Status");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }


        /// <summary>
        /// Charts training grades against employees: each grade row of the grade master named by
        /// the first cPay_Settings row's iTrainingGrade is left-joined to training feedback and
        /// employee names. The y value shown is the grade text, not the aggregated score.
        /// </summary>
        public List<DashletSeries> GetTrainingGradesByEmployee(Dashlets objDashlets, DashletsDetail dashletsDetail, long iStartDate, long iEndDate, int iEmpId = 0, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strQuery = string.Empty;
            string strSummaryResult = string.Empty;
            string strEmployeeRoles = string.Empty;
            string strEmployeeRoleCondition = string.Empty;

            // Employee scope: a login for which Helper.IsLoginFromFocus is true uses the role-wise
            // ids from IGeneralService, and an empty list adds no restriction. Otherwise a
            // positive iEmpId restricts to that one employee; 42 gives ' and B.iEmpId in (42) '.
            if (Helper.IsLoginFromFocus)
            {
                IGeneralService generalService = Factory.GetObject<IGeneralService>(AppServices.GeneralService);
                strEmployeeRoles = generalService.GetRoleWiseMasterIds(null, (int)PayScreens.EMPLOYEE);
                if (!string.IsNullOrEmpty(strEmployeeRoles))
                {
                    strEmployeeRoleCondition = string.Format(" and B.iEmpId in ({0}) ", strEmployeeRoles);
                }
            }
            else if (iEmpId > 0)
            {
                strEmployeeRoleCondition = string.Format(" and B.iEmpId in ({0}) ", iEmpId);
            }

            if (objDashlets.DashletType == DashletType.Chart)
            {
                // The role condition is placed directly after the last LEFT JOIN, so it extends
                // that join's ON clause rather than filtering rows. Feedback rows outside the set
                // keep their grade row but get a NULL employee name. fScore applies the summary to
                // a 1 or 0 flag for a positive score, so COUNT counts rows while SUM counts
                // positive scores.
                strQuery = string.Format(@"Select A.iRowIndex,A.sGrade,B.iGradeDetailId, E.sName Name
                            , {1}(CASE WHEN ISNULL(B.fScore,0) > 0 THEN 1 ELSE 0 END) fScore 
                                from (Select * from muPay_Grade_Details Where iMasterId =  (Select top 1 iTrainingGrade from cPay_Settings)) A
                                 LEFT  JOIN tuPay_TrainingFeedback_Details  B ON A.iRowIndex = B.iGradeDetailId 
                                 LEFT JOIN mPay_Employee E ON E.iMasterId = B.iEmpId
                                    --and (0 = {0} or B.iEmpId = {0})
                                    {2}
                                    Group By  A.iRowIndex,A.sGrade,B.iGradeDetailId , B.iEmpId, E.sName", iEmpId, strSummary, strEmployeeRoleCondition);
            }
            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                strQuery = string.Format(@"Select A.iRowIndex,A.sGrade,B.iGradeDetailId, E.sName Name
                            , {1}(CASE WHEN ISNULL(B.fScore,0) > 0 THEN 1 ELSE 0 END) fScore 
                                from (Select * from muPay_Grade_Details Where iMasterId =  (Select top 1 iTrainingGrade from cPay_Settings)) A
                                 LEFT JOIN tuPay_TrainingFeedback_Details  B ON A.iRowIndex = B.iGradeDetailId 
                                 LEFT JOIN mPay_Employee E ON E.iMasterId = B.iEmpId
                                    --and (0 in {0} or B.iEmpId in {0})
                                    {2}
                                    Group By  A.iRowIndex,A.sGrade,B.iGradeDetailId , B.iEmpId , E.sName", iEmpId, strSummary, strEmployeeRoleCondition);
            }
            string strErrMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);

                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // An employee name of NULL, for a grade without matching feedback,
                            // gives a row whose empty label LoadDashletAxisSeries skips.
                            obj.xAxis = Helper.GetStringValue(rows[j]["Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["sGrade"]));
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The pivot fourth cell is the grade text, as in the chart mode, under
                            // the title 'Value'.
                            obj.xAxis = Helper.GetStringValue(rows[j]["Name"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["Name"])); // name
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["sGrade"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Name");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }

        /// <summary>
        /// Aggregates leave used per month of the leave start date. It uses approved applications
        /// (iApprovalStatus 1) with fUsedNow above 0 whose detail start date lies between
        /// iStartDate and iEndDate. A leave that starts in one month and ends in the next counts
        /// entirely in the first.
        /// </summary>
        public List<DashletSeries> GetLeaveHistory(Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate, int iEndDate, int iEmpId = 0, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();
            string strErrMsg = "";
            string strQuery = string.Empty;
            string strSummaryResult = string.Empty;
            string strEmployeeRoles = string.Empty;
            string strEmployeeRoleCondition = string.Empty;

            // Scope works as in GetTrainingGradesByEmployee: role-wise ids when
            // Helper.IsLoginFromFocus is true, otherwise the given employee when iEmpId is
            // positive, and otherwise everyone.
            if (Helper.IsLoginFromFocus)
            {

                IGeneralService generalService = Factory.GetObject<IGeneralService>(AppServices.GeneralService);
                strEmployeeRoles = generalService.GetRoleWiseMasterIds(null, (int)PayScreens.EMPLOYEE);
                if (!string.IsNullOrEmpty(strEmployeeRoles))
                {
                    strEmployeeRoleCondition = string.Format(" and lapp.iEmpId in ({0}) ", strEmployeeRoles);
                }
            }
            else if (iEmpId > 0)
            {
                strEmployeeRoleCondition = string.Format(" and lapp.iEmpId in ({0}) ", iEmpId);
            }

            if (objDashlets.DashletType == DashletType.Chart)
            {
            // {4} inserts the role condition into the WHERE clause, and {3} wraps fUsedNow with
            // the chosen summary, so SUM gives leave used per month. The results are sorted by the
            // month number alone, so a range spanning two years places the same month of each year
            // together, and January comes before December.
            strQuery = string.Format(@"SELECT sLeavemonth,iLeavemonth, {3}(fUsedNow) fUsedNow 
	            FROM
	            (
		        select ldetails.fUsedNow
				    ,C.sName,ldetails.iLeaveType
				    --,dLeaveStartDate,dLeaveEndDate
				    --,[dbo].IntToDate(dLeaveStartDate) as Startdate
				    --,[dbo].IntToDate(dLeaveEndDate) as EndDate
				    ,month(dbo.IntToDate(dLeaveStartDate)) iLeavemonth 
				    ,dbo.fCore_GetMonthName(DATEPART(MONTH,dbo.IntToDate(dLeaveStartDate))) + '-' + 
				 CAST( DATEPART(Year,dbo.IntToDate(dLeaveStartDate)) AS VARCHAR(10)) sLeavemonth
				FROM tPay_LeaveApplication lapp
                INNER JOIN tuPay_LeaveApplication_Details ldetails on lapp.iTransId=ldetails.iTransId 
				INNER JOIN cPay_Components C on C.iComponentId=ldetails.iLeaveType
                WHERE fUsedNow > 0 
				AND lapp.iApprovalStatus = 1
				--AND ({0}= 0 or lapp.iEmpId={0})
                {4}
				AND ldetails.dLeaveStartDate >= {1} AND ldetails.dLeaveStartDate <= {2} 
				) DT 
				GROUP BY  sLeavemonth,iLeavemonth
				ORDER BY iLeavemonth ", iEmpId, iStartDate, iEndDate, strSummary, strEmployeeRoleCondition);
            }

            else if (objDashlets.DashletType == DashletType.Pivot)
            {
                strQuery = string.Format(@"SELECT sLeavemonth,iLeavemonth, {3}(fUsedNow) fUsedNow 
	            FROM
	            (
		        select ldetails.fUsedNow
				    ,C.sName,ldetails.iLeaveType
				    --,dLeaveStartDate,dLeaveEndDate
				    --,[dbo].IntToDate(dLeaveStartDate) as Startdate
				    --,[dbo].IntToDate(dLeaveEndDate) as EndDate
				    ,month(dbo.IntToDate(dLeaveStartDate)) iLeavemonth 
				    ,dbo.fCore_GetMonthName(DATEPART(MONTH,dbo.IntToDate(dLeaveStartDate))) + '-' + 
				 CAST( DATEPART(Year,dbo.IntToDate(dLeaveStartDate)) AS VARCHAR(10)) sLeavemonth
				FROM tPay_LeaveApplication lapp
                INNER JOIN tuPay_LeaveApplication_Details ldetails on lapp.iTransId=ldetails.iTransId 
				INNER JOIN cPay_Components C on C.iComponentId=ldetails.iLeaveType
                WHERE fUsedNow > 0 
				AND lapp.iApprovalStatus = 1
				--AND ({0}= 0 or lapp.iEmpId={0})
                 {4}   
				AND ldetails.dLeaveStartDate >= {1} AND ldetails.dLeaveStartDate <= {2} 
				) DT 
				GROUP BY  sLeavemonth,iLeavemonth
				ORDER BY iLeavemonth ", iEmpId, iStartDate, iEndDate, strSummary, strEmployeeRoleCondition);
            }
            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objCommonMethodsRepository.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);

                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The x label is the month name with its year, while the ordering came
                            // from the month number.
                            obj.xAxis = Helper.GetStringValue(rows[j]["sLeavemonth"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["fUsedNow"]));
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(rows[j]["sLeavemonth"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["sLeavemonth"])); // name
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["fUsedNow"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Month");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }


        /// <summary>
        /// Shows one value per leave component, such as total annual or sick leave, in a single
        /// aggregate row. It takes the payroll leave columns fLV0, fLV1, … in the order of the
        /// components whose iType is 5, each renamed after its component.
        /// </summary>
        public List<DashletSeries> GetTotalLeaves(Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate, int iEndDate,
            int iEmpId = 0, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();
            string strSummaryResult = "";
            string strErrMsg = "";
            int empId = 0;
            string strQuery = string.Empty;
            string outStr = string.Empty;
            string strLeaveColumns = string.Empty;
            string strEmployeeRoles = string.Empty;
            string strEmployeeRoleCondition = string.Empty;

             // The position j of each component in this list decides which fLVj column it reads,
             // so the component order must match the column order of tuPay_PayrollLeave_Details.
             List<ComponentsDS> components = Factory.GetObject<IComponentsRepository>(AppFxRepository.ComponentsRepository).FindAll(ref strErrMsg).ToList().FindAll(p => p.iType == 5);
            for (int j = 0; j < components.Count; j++)
            {
                if (!string.IsNullOrEmpty(strLeaveColumns))
                {
                    // With SUM and the components 'Annual' and 'Sick', the list becomes '
                    // SUM(ISNULL(fLV0,0)) [Annual]  ,SUM(ISNULL(fLV1,0)) [Sick] '. The first entry
                    // gets no leading comma.
                    strLeaveColumns += string.Format(" ,{2}(ISNULL(fLV{0},0)) [{1}] ", j, components[j].sName, strSummary);
                }
                else
                {
                    strLeaveColumns += string.Format(" {2}(ISNULL(fLV{0},0)) [{1}] ", j, components[j].sName, strSummary);
                }
            }
            
            // Scope works as in the other role-aware loaders, here applied to emp.iMasterId.
            if (Helper.IsLoginFromFocus)
            {
                IGeneralService generalService = Factory.GetObject<IGeneralService>(AppServices.GeneralService);
                strEmployeeRoles = generalService.GetRoleWiseMasterIds(null, (int)PayScreens.EMPLOYEE);
                if (!string.IsNullOrEmpty(strEmployeeRoles))
                {
                    strEmployeeRoleCondition = string.Format(" and emp.iMasterId in ({0}) ", strEmployeeRoles);
                }
            }
            else if (iEmpId > 0)
            {
                strEmployeeRoleCondition = string.Format(" and emp.iMasterId in ({0}) ", iEmpId);
            }
            // It joins the latest attendance revision per payroll detail, with payroll details of
            // iPayrollRefType 0 only, and each employee's revision that matches the latest one on
            // or before iEndDate. iStartDate is not applied. With only aggregates and no GROUP BY,
            // the statement returns exactly one row even when nothing matches.
            strQuery = string.Format(@"Select 
                {2}
                FROM
                tuPay_PayrollAttendance_Details attn  WITH (READUNCOMMITTED)                      
                inner join mPay_Employee emp WITH (READUNCOMMITTED) on emp.iMasterId=attn.iEmpId 
                inner join tuPay_Payroll_Details pd WITH (READUNCOMMITTED) ON attn.iPayrollDetailsId = pd.iBodyId and pd.iPayrollRefType in(0)
                inner join tPay_Payroll p WITH (READUNCOMMITTED) on p.iTransId = pd.iPayrollId 
                inner join cuPay_PayFrequencyPeriod_Details freq WITH (READUNCOMMITTED) on p.iPayFrequencyPeriodId=freq.iPayFrequencyPeriodId --and dToDate =132123679
                inner join cPay_PayGroup PayGroup WITH (READUNCOMMITTED) on p.iPayCode = PayGroup.iPayGroupId
                inner join tuPay_PayrollLeave_Details lv WITH (READUNCOMMITTED) on lv.iPayrollAttendanceDetailsId = attn.iBodyId
				inner join vaPay_Employee VE WITH (READUNCOMMITTED) on VE.iMasterId=attn.iEmpId
						     where attn.iRevisionId = (select max(iRevisionId) from tuPay_PayrollAttendance_Details 
                where iEmpId=attn.iEmpId and attn.iPayrollDetailsId=iPayrollDetailsId) 
                    and VE.iRevisionDate= (select dbo.IntToDate(max(iRevisionDate)) from vPay_EmployeeRevisions 
                    where iRevisionDate <= {0} and iMasterId = VE.iMasterId  ) 
                   -- and emp.iMasterId in (emp.iMasterId)
                    {1}
			        --GROUP BY emp.sName, emp.iMasterId
                ", iEndDate, strEmployeeRoleCondition, strLeaveColumns);

            try
            {
                ICommonMethodsRepository objCommonMethodsRepository = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                DataSet getEmpLeaveResult = objCommonMethodsRepository.GetDataSet(strQuery, ref strErrMsg);

                // Each column of the single row becomes one series, labelled with its column name,
                // which is the component name.
                if (getEmpLeaveResult != null && getEmpLeaveResult.Tables != null && getEmpLeaveResult.Tables.Count > 0)
                {
                    for (int j = 0; j < getEmpLeaveResult.Tables[0].Columns.Count; j++)
                    {
                        if (objDashlets.DashletType == DashletType.Chart)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(getEmpLeaveResult.Tables[0].Columns[j].ColumnName);
                            // Rows[0] is read directly, relying on the one-row result of the
                            // aggregate-only SELECT.
                            obj.yAxis.Add(Helper.GetStringValue(getEmpLeaveResult.Tables[0].Rows[0][j]));
                            dashletSeries.Add(obj);
                        }
                        else if (objDashlets.DashletType == DashletType.Pivot)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(getEmpLeaveResult.Tables[0].Columns[j].ColumnName);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(getEmpLeaveResult.Tables[0].Columns[j].ColumnName)); // name
                            obj.yAxis.Add(Helper.GetStringValue(getEmpLeaveResult.Tables[0].Rows[0][j])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Month");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }


        /// <summary>
        /// Lists used leave per leave type for one employee, as computed by
        /// LeaveApplicationService.LoadLeaveDetails for the current date. The dashlet's range and
        /// summary are not passed to it.
        /// </summary>
        public List<DashletSeries> GetUsedLeaves(Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate, int iEndDate, int iEmpId = 0, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();
            string strSummaryResult = "";
            string strErrMsg = "";

            ILeaveApplicationService objLeaveApplicationService = Factory.GetObject<ILeaveApplicationService>(AppServices.LeaveApplicationService);
            // The current date is supplied for all three date arguments, together with fixed
            // numeric and payroll-type arguments; the returned detail list drives the series.
            LeaveApplicationDS objLeaveApplicationDS = objLeaveApplicationService.LoadLeaveDetails(iEmpId, FPayDate.GetCurrentDate(),
                        FPayDate.GetCurrentDate(), FPayDate.GetCurrentDate(), 0, 0, 13, 0, 0,
                        PayrollType.REGULARSALARY, PayrollRefType.REGULAR, 0, 0, 0, 0, 0);
            try
            {
                // A null result, a null detail list or an empty detail list all give an empty
                // series list.
                if (objLeaveApplicationDS != null && objLeaveApplicationDS.leaveApplication_DetailsDS != null && objLeaveApplicationDS.leaveApplication_DetailsDS.Count() > 0)
                {
                    List<LeaveApplication_DetailsDS> leaveApplication_DetailsDS = objLeaveApplicationDS.leaveApplication_DetailsDS.ToList();
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < leaveApplication_DetailsDS.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // Each leave type becomes one series, with its name as the label and
                            // iUsed as the value.
                            obj.xAxis = leaveApplication_DetailsDS[j].sLeaveName;
                            obj.yAxis.Add(Helper.GetStringValue(leaveApplication_DetailsDS[j].iUsed));
                           
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < leaveApplication_DetailsDS.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = leaveApplication_DetailsDS[j].sLeaveName;
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(leaveApplication_DetailsDS[j].sLeaveName); // name
                            obj.yAxis.Add(Helper.GetStringValue(leaveApplication_DetailsDS[j].iUsed)); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Leave");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }


        /// <summary>
        /// Sums earnings per pay month over the pay periods lying wholly inside iStartDate to
        /// iEndDate, and labels each month by the month name and year of the period's end date. The
        /// chosen summary is not used; the amount is always SUM.
        /// </summary>
        public List<DashletSeries> GetPayrollEarningsDashlet(Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate, int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strQuery = string.Empty;
            string strSummaryResult = string.Empty;
            var strErrMsg = string.Empty;
            var empId = Helper.LoginEmpId;
            var strEmployeeRoles = string.Empty;
            string strEmployeeRoleCondition = string.Empty;

            // Scope: role-wise ids when Helper.IsLoginFromFocus is true, with an empty list
            // meaning everyone. Otherwise the login employee when positive, and otherwise
            // everyone.
            if (Helper.IsLoginFromFocus)
            {

                IGeneralService generalService = Factory.GetObject<IGeneralService>(AppServices.GeneralService);
                strEmployeeRoles = generalService.GetRoleWiseMasterIds(null, (int)PayScreens.EMPLOYEE);
                if (!string.IsNullOrEmpty(strEmployeeRoles))
                {
                    strEmployeeRoleCondition = string.Format(" and e.iMasterId in ({0}) ", strEmployeeRoles);
                }
            }
            else if (empId > 0)
            {
                strEmployeeRoleCondition = string.Format(" and e.iMasterId in ({0}) ", empId);
            }

            // The inner query keeps the latest revision of each attendance row, each earning row
            // and each deduction row, together with the employee's latest revision whose iStatus
            // is not 5. Grouping by month name and month number merges all pay periods ending in
            // the same month. Ordering by MonthNo alone puts January before December when the
            // range crosses a year.
            strQuery = string.Format(@" SELECT sName ,MonthNo iMasterId
                            , SUM(fTotalEarnings) iValue
                            --, SUM(fTotalDeductions) fTotalDeductions
                            --, SUM(fTotalEarnings)- SUM(fTotalDeductions) Net
                           From
                            (
                            SELECT  
                            DATEPART(MM, dbo.IntToDate(Freq.dToDate)) MonthNo
                            ,dbo.fCore_GetMonthName(DATEPART(MONTH, dbo.IntToDate(Freq.dToDate))) + '-' + CAST( DATEPART(Year,dbo.IntToDate(Freq.dToDate) ) AS VARCHAR(10)) [sName]		
                            , ISNULL(tped.fTotalEarnings,0) fTotalEarnings
                            , ISNULL(pded.fTotalDeductions,0) fTotalDeductions
				            --, SUM(ISNULL(tped.fTotalEarnings,0)) fTotalEarnings
				            --, SUM(ISNULL(pded.fTotalDeductions,0)) fTotalDeductions
				            --,SUM(ISNULL(tped.fTotalEarnings,0)) - SUM(ISNULL(pded.fTotalDeductions,0)) fNet
                            FROM
                                cuPay_PayFrequencyPeriod_Details Freq 
                                inner join tPay_Payroll tp on Freq.iPayFrequencyPeriodId = tp.iPayFrequencyPeriodId  
                                inner join tuPay_Payroll_Details tpd on tp.iTransId = tpd.iPayrollId and iPayrollRefType not in (2, 1) 
                                inner join tuPay_PayrollAttendance_Details tpad on tpd.iBodyId = tpad.iPayrollDetailsId  
	                            AND tpad.iRevisionId = (select max(iRevisionId) from tuPay_PayrollAttendance_Details where iEmpId = tpad.iEmpId and tpad.iPayrollDetailsId = iPayrollDetailsId) 
                                inner join vaPay_Employee e on tpad.iEmpId = e.iMasterId 
                                --left join tuPay_PayrollLeave_Details plv on tpad.iBodyId = plv.iPayrollAttendanceDetailsId  
                                --left join cuPay_PayBatchDetails PayBatchDet on PayBatchDet.iPayGroupId = e.iPayGroup  
                                --left join cPay_PayBatch PayBatch on PayBatch.iTransId = PayBatchDet.iTransId 
                                left join tuPay_PayrollEarning_Details tped on tpad.iBodyId = tped.iPayrollAttendanceDetailsId 
	                            AND tped.iRevisionId = (select max(iRevisionId) from tuPay_PayrollEarning_Details where iPayrollAttendanceDetailsId = tped.iPayrollAttendanceDetailsId  ) 
                                left join tuPay_PayrollDeduction_Details pded on tpad.iBodyId = pded.iPayrollAttendanceDetailsId 
				                            AND pded.iRevisionId = (select max(iRevisionId) from tuPay_PayrollDeduction_Details where iPayrollAttendanceDetailsId = pded.iPayrollAttendanceDetailsId  ) 
                                --left join tuPay_PayrollLoan_Details pln on tpad.iBodyId = pln.iPayrollAttendanceDetailsId
                                                where  1= 1
					                            --and tpad.iRevisionId = (select max(iRevisionId) from tuPay_PayrollAttendance_Details where iEmpId = tpad.iEmpId and tpad.iPayrollDetailsId = iPayrollDetailsId) 
                                                and e.iRevisionDate = (select max(iRevisionDate) from vaPay_Employee where iStatus <> 5 and iMasterId = e.iMasterId)
                                                -- and iPaymentType = 163 
                                            and Freq.dFromDate >= {0} and Freq.dToDate <= {1}
                                            {2}
						                ) DT
                            Group by sName ,MonthNo
                            ORDER BY MonthNo ",
                iStartDate, iEndDate, strEmployeeRoleCondition);
            string strErrorMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objDep = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objDep.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                
                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // Each month becomes one series with the earnings sum as its value.
                            obj.xAxis = Helper.GetStringValue(rows[j]["sName"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["iValue"]));
							dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(rows[j]["sName"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["sName"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["iValue"])); // value

                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Month");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrorMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }

        /// <summary>
        /// Works like GetPayrollEarningsDashlet, with the same joins, scope and month grouping, but
        /// sums deductions instead.
        /// </summary>
        public List<DashletSeries> GetPayrollDeductionsDashlet(Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate, 
            int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strQuery = string.Empty;
            string strSummaryResult = string.Empty;
            var strErrMsg = string.Empty;
            var empId = Helper.LoginEmpId;
            var strEmployeeRoles = string.Empty;
            string strEmployeeRoleCondition = string.Empty;

            if (Helper.IsLoginFromFocus)
            {

                IGeneralService generalService = Factory.GetObject<IGeneralService>(AppServices.GeneralService);
                strEmployeeRoles = generalService.GetRoleWiseMasterIds(null, (int)PayScreens.EMPLOYEE);
                if (!string.IsNullOrEmpty(strEmployeeRoles))
                {
                    strEmployeeRoleCondition = string.Format(" and e.iMasterId in ({0}) ", strEmployeeRoles);
                }
            }
            else if (empId > 0)
            {
                strEmployeeRoleCondition = string.Format(" and e.iMasterId in ({0}) ", empId);
            }

            // The derived table is identical to the earnings query; only the outer SELECT changes,
            // to SUM(fTotalDeductions).
            strQuery = string.Format(@" SELECT sName ,MonthNo iMasterId
                            --, SUM(fTotalEarnings) fTotalEarnings
                            , SUM(fTotalDeductions) iValue 
                            --, SUM(fTotalEarnings)- SUM(fTotalDeductions) Net
                           From
                            (
                            SELECT  
                            DATEPART(MM, dbo.IntToDate(Freq.dToDate)) MonthNo
                            ,dbo.fCore_GetMonthName(DATEPART(MONTH, dbo.IntToDate(Freq.dToDate))) + '-' + CAST( DATEPART(Year,dbo.IntToDate(Freq.dToDate) ) AS VARCHAR(10)) [sName]		
                            , ISNULL(tped.fTotalEarnings,0) fTotalEarnings
                            , ISNULL(pded.fTotalDeductions,0) fTotalDeductions
				            --, SUM(ISNULL(tped.fTotalEarnings,0)) fTotalEarnings
				            --, SUM(ISNULL(pded.fTotalDeductions,0)) fTotalDeductions
				            --,SUM(ISNULL(tped.fTotalEarnings,0)) - SUM(ISNULL(pded.fTotalDeductions,0)) fNet
                            FROM
                                cuPay_PayFrequencyPeriod_Details Freq 
                                inner join tPay_Payroll tp on Freq.iPayFrequencyPeriodId = tp.iPayFrequencyPeriodId  
                                inner join tuPay_Payroll_Details tpd on tp.iTransId = tpd.iPayrollId and iPayrollRefType not in (2, 1) 
                                inner join tuPay_PayrollAttendance_Details tpad on tpd.iBodyId = tpad.iPayrollDetailsId  
	                            AND tpad.iRevisionId = (select max(iRevisionId) from tuPay_PayrollAttendance_Details where iEmpId = tpad.iEmpId and tpad.iPayrollDetailsId = iPayrollDetailsId) 
                                inner join vaPay_Employee e on tpad.iEmpId = e.iMasterId 
                                --left join tuPay_PayrollLeave_Details plv on tpad.iBodyId = plv.iPayrollAttendanceDetailsId  
                                --left join cuPay_PayBatchDetails PayBatchDet on PayBatchDet.iPayGroupId = e.iPayGroup  
                                --left join cPay_PayBatch PayBatch on PayBatch.iTransId = PayBatchDet.iTransId 
                                left join tuPay_PayrollEarning_Details tped on tpad.iBodyId = tped.iPayrollAttendanceDetailsId 
	                            AND tped.iRevisionId = (select max(iRevisionId) from tuPay_PayrollEarning_Details where iPayrollAttendanceDetailsId = tped.iPayrollAttendanceDetailsId  ) 
                                left join tuPay_PayrollDeduction_Details pded on tpad.iBodyId = pded.iPayrollAttendanceDetailsId 
				                            AND pded.iRevisionId = (select max(iRevisionId) from tuPay_PayrollDeduction_Details where iPayrollAttendanceDetailsId = pded.iPayrollAttendanceDetailsId  ) 
                                --left join tuPay_PayrollLoan_Details pln on tpad.iBodyId = pln.iPayrollAttendanceDetailsId
                                                where  1= 1
					                            --and tpad.iRevisionId = (select max(iRevisionId) from tuPay_PayrollAttendance_Details where iEmpId = tpad.iEmpId and tpad.iPayrollDetailsId = iPayrollDetailsId) 
                                                and e.iRevisionDate = (select max(iRevisionDate) from vaPay_Employee where iStatus <> 5 and iMasterId = e.iMasterId)
                                                -- and iPaymentType = 163 
                                            and Freq.dFromDate >= {0} and Freq.dToDate <= {1}
                                            {2}
						                ) DT
                            Group by sName ,MonthNo
                            ORDER BY MonthNo ",
                iStartDate, iEndDate, strEmployeeRoleCondition);
            string strErrorMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objDep = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objDep.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                
                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The label is the month name with its year, and the value is the
                            // deductions sum.
                            obj.xAxis = Helper.GetStringValue(rows[j]["sName"]);
							obj.yAxis.Add(Helper.GetStringValue(rows[j]["iValue"]));
							
                            dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(rows[j]["sName"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["sName"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["iValue"])); // value
						
                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Month");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrorMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }

        /// <summary>
        /// Works like GetPayrollEarningsDashlet, but the value is the monthly net, SUM of earnings
        /// minus SUM of deductions.
        /// </summary>
        public List<DashletSeries> GetPayrollNetDashlet(Dashlets objDashlets, DashletsDetail dashletsDetail, int iStartDate, 
            int iEndDate, string strSummary = "")
        {
            List<DashletSeries> dashletSeries = new List<DashletSeries>();

            string strQuery = string.Empty;
            string strSummaryResult = string.Empty;
            var strErrMsg = string.Empty;
            var empId = Helper.LoginEmpId;
            var strEmployeeRoles = string.Empty;
            string strEmployeeRoleCondition = string.Empty;

            if (Helper.IsLoginFromFocus)
            {

                IGeneralService generalService = Factory.GetObject<IGeneralService>(AppServices.GeneralService);
                strEmployeeRoles = generalService.GetRoleWiseMasterIds(null, (int)PayScreens.EMPLOYEE);
                if (!string.IsNullOrEmpty(strEmployeeRoles))
                {
                    strEmployeeRoleCondition = string.Format(" and e.iMasterId in ({0}) ", strEmployeeRoles);
                }
            }
            else if (empId > 0)
            {
                strEmployeeRoleCondition = string.Format(" and e.iMasterId in ({0}) ", empId);
            }

            // Both sums run over the same joined rows before they are subtracted. A month with
            // earnings of 5000 and deductions of 1200 yields 3800.
            strQuery = string.Format(@" SELECT sName ,MonthNo iMasterId
                            --, SUM(fTotalEarnings) fTotalEarnings 
                            --, SUM(fTotalDeductions) fTotalDeductions
                            , SUM(fTotalEarnings)- SUM(fTotalDeductions) iValue
                           From
                            (
                            SELECT  
                            DATEPART(MM, dbo.IntToDate(Freq.dToDate)) MonthNo
                            ,dbo.fCore_GetMonthName(DATEPART(MONTH, dbo.IntToDate(Freq.dToDate))) + '-' + CAST( DATEPART(Year,dbo.IntToDate(Freq.dToDate) ) AS VARCHAR(10)) [sName]		
                            , ISNULL(tped.fTotalEarnings,0) fTotalEarnings
                            , ISNULL(pded.fTotalDeductions,0) fTotalDeductions
				            --, SUM(ISNULL(tped.fTotalEarnings,0)) fTotalEarnings
				            --, SUM(ISNULL(pded.fTotalDeductions,0)) fTotalDeductions
				            --,SUM(ISNULL(tped.fTotalEarnings,0)) - SUM(ISNULL(pded.fTotalDeductions,0)) fNet
                            FROM
                                cuPay_PayFrequencyPeriod_Details Freq 
                                inner join tPay_Payroll tp on Freq.iPayFrequencyPeriodId = tp.iPayFrequencyPeriodId  
                                inner join tuPay_Payroll_Details tpd on tp.iTransId = tpd.iPayrollId and iPayrollRefType not in (2, 1) 
                                inner join tuPay_PayrollAttendance_Details tpad on tpd.iBodyId = tpad.iPayrollDetailsId  
	                            AND tpad.iRevisionId = (select max(iRevisionId) from tuPay_PayrollAttendance_Details where iEmpId = tpad.iEmpId and tpad.iPayrollDetailsId = iPayrollDetailsId) 
                                inner join vaPay_Employee e on tpad.iEmpId = e.iMasterId 
                                --left join tuPay_PayrollLeave_Details plv on tpad.iBodyId = plv.iPayrollAttendanceDetailsId  
                                --left join cuPay_PayBatchDetails PayBatchDet on PayBatchDet.iPayGroupId = e.iPayGroup  
                                --left join cPay_PayBatch PayBatch on PayBatch.iTransId = PayBatchDet.iTransId 
                                left join tuPay_PayrollEarning_Details tped on tpad.iBodyId = tped.iPayrollAttendanceDetailsId 
	                            AND tped.iRevisionId = (select max(iRevisionId) from tuPay_PayrollEarning_Details where iPayrollAttendanceDetailsId = tped.iPayrollAttendanceDetailsId  ) 
                                left join tuPay_PayrollDeduction_Details pded on tpad.iBodyId = pded.iPayrollAttendanceDetailsId 
				                            AND pded.iRevisionId = (select max(iRevisionId) from tuPay_PayrollDeduction_Details where iPayrollAttendanceDetailsId = pded.iPayrollAttendanceDetailsId  ) 
                                --left join tuPay_PayrollLoan_Details pln on tpad.iBodyId = pln.iPayrollAttendanceDetailsId
                                                where  1= 1
					                            --and tpad.iRevisionId = (select max(iRevisionId) from tuPay_PayrollAttendance_Details where iEmpId = tpad.iEmpId and tpad.iPayrollDetailsId = iPayrollDetailsId) 
                                                and e.iRevisionDate = (select max(iRevisionDate) from vaPay_Employee where iStatus <> 5 and iMasterId = e.iMasterId)
                                                -- and iPaymentType = 163 
                                            and Freq.dFromDate >= {0} and Freq.dToDate <= {1}
                                            {2}
						                ) DT
                            Group by sName ,MonthNo
                            ORDER BY MonthNo ",
                iStartDate, iEndDate, strEmployeeRoleCondition);
            string strErrorMsg = string.Empty;
            try
            {
                ICommonMethodsRepository objDep = Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository);
                List<RowValue> rows = objDep.GetSQLQueryRowsValueList(strQuery, ref strErrMsg);
                
                if (rows.Count > 0)
                {
                    if (objDashlets.DashletType == DashletType.Chart)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            // The label is the month name with its year, and the value is the net
                            // amount as text.
                            obj.xAxis = Helper.GetStringValue(rows[j]["sName"]);
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["iValue"]));
							dashletSeries.Add(obj);
                        }
                    }
                    else if (objDashlets.DashletType == DashletType.Pivot)
                    {
                        for (int j = 0; j < rows.Count; j++)
                        {
                            DashletSeries obj = new DashletSeries();
                            obj.yAxis = new List<string>();
                            obj.xAxis = Helper.GetStringValue(rows[j]["sName"]);
                            obj.yAxis.Add(Helper.GetStringValue(j + 1)); //id
                            obj.yAxis.Add(DateTime.Now.ToShortDateString()); // date
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["sName"])); // status
                            obj.yAxis.Add(Helper.GetStringValue(rows[j]["iValue"])); // value
					
                            if (j == 0)
                            {
                                obj.yAxisTitle = new List<string>();
                                obj.yAxisTitle.Add("SNo");
                                obj.yAxisTitle.Add("Date");
                                obj.yAxisTitle.Add("Month");
                                obj.yAxisTitle.Add("Value");
                            }
                            dashletSeries.Add(obj);
                        }
                    }
                }
                return dashletSeries;
            }
            catch (Exception exception)
            {
                strErrorMsg = Helper.GetErrorMessage(exception);
                throw;
            }
        }
        #endregion
    }
}
