/*
 * Runs the dashboard, menu, report, formula and login jobs against company 36's sample database
 * and a stubbed HR server, and checks the values each one returns. xUnit builds a new instance for
 * every test, so the constructor rebuilds the database, starts the server and resets the static
 * FAppContext.sessionDTO before each one. Tests that need another login or other component rows
 * change them after that reset. Expected date ranges are built from DateTime.Today with
 * Date.DateToInt, so they follow the day the tests run. The collection attribute keeps these tests
 * from running in parallel with the other tests in the PostgreSQL collection.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Focus.Common.DataStructs;
using Focus.DashBoard.DataStructs;
using Focus.DatabaseFactory;
using Focus.RD.DataStructs;
using Focus.Security.DataStructs;
using Focus.Web.Mvc.Session;
using ObdeLix.DS;
using ObdeLix.DS.Common;
using ObdeLix.DS.Repository;
using ObdeLix.Infrastructure;
using MenuActions = ObdeLix.DS.MenuActions;
using Xunit;

namespace Enterprise.Tests
{
    // 004's jobs that ask the HR/payroll server (stubs/HrServer) for its repositories, on company 36's
    // sample database.
    [Collection("PostgreSQL")]
    public class Part004ServerJobsTests
    {
        public Part004ServerJobsTests()
        {
            SampleDatabase.Create();
            HrServer.Server.Start();
            // The login's session as the web app sets it: company 36, user 2, logged in from the ERP.
            FAppContext.sessionDTO = new SessionDTO();
            // The fields are set on a brand-new SessionDTO, so any IsLoginFrom, EmpId or Actions
            // an earlier test left on the old object is gone.
            FAppContext.sessionDTO.globalPref.CompId = 36;
            FAppContext.sessionDTO.globalPref.UserId = 2;
            FAppContext.sessionDTO.globalPref.IsLoginFromFocus = true;
            FAppContext.sessionDTO.globalPref.iCalendarType = (int)CalendarType.Gregorean;
            FAppContext.sessionDTO.globalPref.sDateFormat = "dd/MM/yyyy";
        }

        [Fact]
        public void DashletsAreReadFromTheCompanyDatabase()
        {
            var engine = new DashBoardEngine();
            int iStart = 0, iEnd = 0;
            // For the sample company the financial year runs from 1 January to 31 December of the
            // current year, as the next assertion requires.
            engine.GetStartEndDate_Dashlets(DashletsRange.FinancialYear, ref iStart, ref iEnd);
            Assert.Equal(new[] { Date.DateToInt(new DateTime(DateTime.Today.Year, 1, 1)), Date.DateToInt(new DateTime(DateTime.Today.Year, 12, 31)) }, new[] { iStart, iEnd });
            // The T-SQL batches: local variables and an if (the half of today's month), convert(date, x) (the week
            // from Sunday), an alias in quotes (the quarter up to the next one's first day).
            DateTime today = DateTime.Today;
            // today.AddDays(d - today.Day) moves to day d of this month. On the 20th of a 30-day
            // month, for example, the range is the 16th to the 30th; before the 16th it is the 1st
            // to the 15th.
            engine.GetStartEndDate_Dashlets(DashletsRange.CurHalfMonth, ref iStart, ref iEnd);
            Assert.Equal((today.Day < 16 ? new[] { 1, 15 } : new[] { 16, DateTime.DaysInMonth(today.Year, today.Month) }).Select(d => Date.DateToInt(today.AddDays(d - today.Day))), new[] { iStart, iEnd });
            engine.GetStartEndDate_Dashlets(DashletsRange.CurWeek_Pivot, ref iStart, ref iEnd);
            // The week runs from Sunday to Saturday. On a Wednesday (DayOfWeek 3), the range
            // starts three days back and ends three days ahead.
            Assert.Equal(new[] { 0, 6 }.Select(d => Date.DateToInt(today.AddDays(d - (int)today.DayOfWeek))), new[] { iStart, iEnd });
            engine.GetStartEndDate_Dashlets(DashletsRange.CurQuarter_Pivot, ref iStart, ref iEnd);
            // Month minus (Month - 1) % 3 gives the quarter's first month: May gives 5 - 1 = 4, so
            // 1 April. The end is three months later, the first day of the next quarter, not the
            // last day of this one.
            Assert.Equal(new[] { 0, 3 }.Select(m => Date.DateToInt(new DateTime(today.Year, today.Month - (today.Month - 1) % 3, 1).AddMonths(m))), new[] { iStart, iEnd });

            // A chart with one detail that counts the gender dataset over the financial year,
            // captioned so the series name can be checked.
            var dashlet = new Dashlets { DashletType = DashletType.Chart, DashletsDetail = new[] { new DashletsDetail
                { DatasetId = (int)DashletIdType.Gender, Summary = DataSetSummary.COUNT, DashletsRange = DashletsRange.FinancialYear, Caption = "Head count" } } };
            var info = (DashletInfo)engine.GetDashletData(1, ref dashlet, 2);
            Assert.Equal(new[] { "Head count" }, info.yAxisSeriesName);
            // Each x-axis label carries exactly one y value (Single would throw otherwise), and
            // the sample holds two female employees and one male.
            Assert.Equal(new Dictionary<string, string> { ["FEMALE"] = "2", ["MALE"] = "1" }, info.lstDashletData.ToDictionary(d => d.xAxis, d => d.yAxis.Single()));

            // Index 1 is the second HR variable in the list the engine returns.
            Assert.Equal("Total Employees", engine.GetVariables(DashletModuleType.Hr)[1].Name);
            Assert.Equal("Head Count by Gender", engine.GetDataSetType(DashletModuleType.Hr).Single(p => p.ID == (int)DashletIdType.Gender).Name);
            Assert.Equal("Gender", engine.GetXAxisFields(new[] { (int)DashletIdType.Gender }, false).Single().FieldCaption);
        }

        /// <summary>A chart dashlet of one kind this year: its values by x-axis label.</summary>
        static Dictionary<string, string> Dashlet(DashletIdType kind)
        {
            // Every call builds a fresh engine and a one-detail COUNT chart over the financial
            // year, with no caption.
            var dashlet = new Dashlets { DashletType = DashletType.Chart, DashletsDetail = new[] { new DashletsDetail { DatasetId = (int)kind, Summary = DataSetSummary.COUNT, DashletsRange = DashletsRange.FinancialYear } } };
            // A label with several y values comes back joined by commas. ToDictionary throws if
            // two points share an x-axis label, so the labels must be unique.
            return ((DashletInfo)new DashBoardEngine().GetDashletData(1, ref dashlet, 2)).lstDashletData.ToDictionary(d => d.xAxis, d => string.Join(",", d.yAxis));
        }

        /// <summary>
        /// Invariant culture keeps the three-letter English month abbreviation, whatever the
        /// culture of the machine running the tests.
        /// </summary>
        static string ThisMonth => DateTime.Today.ToString("MMM-yyyy", CultureInfo.InvariantCulture);

        [Fact]
        public void HeadCountDashletsCountTheEmployees()
        {
            Assert.Equal(new Dictionary<string, string> { ["Emirati"] = "1", ["Indian"] = "2" }, Dashlet(DashletIdType.Nationality));
            Assert.Equal(new Dictionary<string, string> { ["MARRIED"] = "1", ["UNMARRIED"] = "2" }, Dashlet(DashletIdType.MaritalStatus));
            // Three confirmed employees and one resigned employee: four in all, as in the
            // department and age counts below.
            Assert.Equal(new Dictionary<string, string> { ["Confirmed"] = "3", ["Resigned"] = "1" }, Dashlet(DashletIdType.EmployeeCountByEmployeeStatus));
            // The joiners and the leavers by status this year, as a chart and as a pivot (SNo, date, status, count).
            int iStart = Date.DateToInt(new DateTime(DateTime.Today.Year, 1, 1)), iEnd = Date.DateToInt(new DateTime(DateTime.Today.Year, 12, 31));
            // Chart rows carry a single count. Pivot rows carry SNo, date, status and count, so
            // yAxis[3] is the count. Status 0 returns this year's confirmed joiner.
            Assert.Equal(new[] { "Confirmed 1" }, new DashBoardEngine().LoadEmployeeByStatus(new Dashlets { DashletType = DashletType.Chart }, null, iStart, iEnd, 0, "COUNT").Select(s => s.xAxis + " " + s.yAxis.Single()));
            Assert.Equal(new[] { "Confirmed 1" }, new DashBoardEngine().LoadEmployeeByStatus(new Dashlets { DashletType = DashletType.Pivot }, null, iStart, iEnd, 0, "COUNT").Select(s => s.xAxis + " " + s.yAxis[3]));
            // Passing RESIGNED instead of 0 switches the same query to this year's leaver.
            Assert.Equal(new[] { "Resigned 1" }, new DashBoardEngine().LoadEmployeeByStatus(new Dashlets { DashletType = DashletType.Chart }, null, iStart, iEnd, (int)EmployeeStatus.RESIGNED, "COUNT").Select(s => s.xAxis + " " + s.yAxis.Single()));
            Assert.Equal(new[] { "Resigned 1" }, new DashBoardEngine().LoadEmployeeByStatus(new Dashlets { DashletType = DashletType.Pivot }, null, iStart, iEnd, (int)EmployeeStatus.RESIGNED, "COUNT").Select(s => s.xAxis + " " + s.yAxis[3]));
            // The joiners of one status by year: this year's confirmed joiner.
            Assert.Equal(new[] { DateTime.Today.Year + " 1" }, new DashBoardEngine().LoadEmployeePivotByStatus(new Dashlets { DashletType = DashletType.Chart }, null, iStart, iEnd, (int)EmployeeStatus.PERMANENT, "COUNT").Select(s => s.xAxis + " " + s.yAxis.Single()));
            Assert.Equal(new Dictionary<string, string> { ["Accounts"] = "2", ["Production"] = "2" }, Dashlet(DashletIdType.EmployeeCountByDepartment));
            // Only one employee falls in an experience bucket, labelled "0".
            Assert.Equal(new Dictionary<string, string> { ["0"] = "1" }, Dashlet(DashletIdType.EmployeeCountByExperience));
            // The age buckets add up to four, the same total as the status counts.
            Assert.Equal(new Dictionary<string, string> { ["<30"] = "1", ["41-50"] = "2", ["50+"] = "1" }, Dashlet(DashletIdType.AgeDemographicsbyGender));
            // Hired and resigned: every month of the year, the sample's joiner and leaver in this one.
            foreach (var kind in new[] { DashletIdType.HiredEmployeesByMonth, DashletIdType.ResignedEmployeesByMonth })
                Assert.Equal(Enumerable.Range(1, 12).Select(m => new DateTime(DateTime.Today.Year, m, 1).ToString("MMM-yyyy", CultureInfo.InvariantCulture)).ToDictionary(m => m, m => m == ThisMonth ? "1" : "0"), Dashlet(kind));
        }

        [Fact]
        public void RecruitmentAndAppraisalDashletsCountTheirRecords()
        {
            // Two job openings, one open and one on hold.
            Assert.Equal(new Dictionary<string, string> { ["OPEN"] = "1", ["HOLD"] = "1" }, Dashlet(DashletIdType.JobOpeningsByStatus));
            // The TOTAL row equals the SHORTLISTED count, because both applications are
            // shortlisted.
            Assert.Equal(new Dictionary<string, string> { ["SHORTLISTED"] = "2", ["TOTAL"] = "2" }, Dashlet(DashletIdType.JobApplicationsbyStatus));
            Assert.Equal(new Dictionary<string, string> { ["Referral"] = "1", ["Job portal"] = "1" }, Dashlet(DashletIdType.CandidatesbySource));
            Assert.Equal(new Dictionary<string, string> { ["Accounts"] = "1" }, Dashlet(DashletIdType.PendingPositions));
            Assert.Equal(new Dictionary<string, string> { ["Initiated"] = "2", ["Approved"] = "1" }, Dashlet(DashletIdType.GoalSheetApprovals));
            // The ERP's user 2 logs in as employee 1, whose scores alone show.
            Assert.Equal(new Dictionary<string, string> { ["Ravi Kumar"] = "4.5" }, Dashlet(DashletIdType.AppraisalScores));
            // The employee variant returns the same single score for the same login.
            Assert.Equal(new Dictionary<string, string> { ["Ravi Kumar"] = "4.5" }, Dashlet(DashletIdType.AppraisalScores_Employee));
        }

        /// <summary>
        /// Row 0 is a login from the ERP with EmpId 0. Row 1 is employee 1's own login. In both
        /// rows net equals earnings minus deductions: 90000 - 9000 = 81000, and 50000 - 5000 =
        /// 45000.
        /// </summary>
        [Theory]
        [InlineData(0, "90000", "9000", "81000", "2")] // from the ERP: the employees of the role (1, 2, 4)
        [InlineData(1, "50000", "5000", "45000", "1")] // employee 1's own login
        public void LeaveAndPayrollDashletsAndTheInfoPanelFollowTheLogin(int isLoginFrom, string earnings, string deductions, string net, string leaves)
        {
            // IsLoginFromFocus is kept consistent with IsLoginFrom, and EmpId reuses the row
            // value, so the own-login row is employee 1.
            FAppContext.sessionDTO.globalPref.IsLoginFrom = isLoginFrom;
            FAppContext.sessionDTO.globalPref.IsLoginFromFocus = isLoginFrom == 0;
            FAppContext.sessionDTO.globalPref.EmpId = isLoginFrom;
            // All the payroll amounts fall in January of the current year, keyed like ThisMonth.
            string january = new DateTime(DateTime.Today.Year, 1, 1).ToString("MMM-yyyy", CultureInfo.InvariantCulture);
            foreach (var kind in new[] { DashletIdType.Earnings, DashletIdType.Earnings_Employee })
                Assert.Equal(new Dictionary<string, string> { [january] = earnings }, Dashlet(kind));
            Assert.Equal(new Dictionary<string, string> { [january] = deductions }, Dashlet(DashletIdType.Deductions_Employee));
            Assert.Equal(new Dictionary<string, string> { [january] = net }, Dashlet(DashletIdType.TotalNet));
            // Each leave type's total follows the login: 2 from the ERP, 1 for employee 1.
            Assert.Equal(new Dictionary<string, string> { ["annual leave"] = leaves, ["sick leave"] = leaves }, Dashlet(DashletIdType.TotalLeaves_Employee));
            // Used leaves, leave history and daily payroll give the same values under both logins.
            Assert.Equal(new Dictionary<string, string> { ["Annual Leave"] = "1", ["Sick Leave"] = "0" }, Dashlet(DashletIdType.UsedLeaves_Employee));
            foreach (var kind in new[] { DashletIdType.LeaveHistory, DashletIdType.LeaveApplications_Employee })
                Assert.Equal(new Dictionary<string, string> { [ThisMonth] = "1" }, Dashlet(kind));
            Assert.Equal(new Dictionary<string, string> { ["Present"] = "2", ["Absent"] = "1" }, Dashlet(DashletIdType.DailyPayrollCount));
            // As pivots, a row per department (SNo, date, department, present): employee 1 of Accounts is absent today.
            foreach (var kind in new[] { DashletIdType.DailyPayrollCount, DashletIdType.DailyPayrollCount_Employee })
            {
                // The current-month pivot range is used here instead of the financial year.
                var pivot = new Dashlets { DashletType = DashletType.Pivot, DashletsDetail = new[] { new DashletsDetail { DatasetId = (int)kind, Summary = DataSetSummary.COUNT, DashletsRange = DashletsRange.CurMonth_Pivot } } };
                // OrderBy removes any dependence on row order. yAxis[3] is the present count, and
                // Accounts shows 0 because its employee is absent.
                Assert.Equal(new[] { "Accounts 0", "Production 2" }, ((DashletInfo)new DashBoardEngine().GetDashletData(1, ref pivot, 2)).lstDashletData.Select(d => d.xAxis + " " + d.yAxis[3]).OrderBy(r => r));
            }

            // The info panel: employees, employee 1's net, leaves today, joined in a year, resigned, earnings, deductions.
            var panel = new Dashlets { DashletType = DashletType.InfoPanel, DashletsDetail = Enumerable.Range(1, 7).Select(v => new DashletsDetail { VariableId = v, DashletsRange = DashletsRange.FinancialYear }).ToArray() };
            // Variables 1 to 7 come back in the order requested. These values are the same under
            // both logins, including employee 1's net of 45000.
            Assert.Equal(new[] { "3", "45000", "1", "1", "1", "50000", "5000" }, ((DashletInfo)new DashBoardEngine().GetDashletData(1, ref panel, 2)).lstDashletData.Select(d => d.yAxis.Single()));
        }

        [Fact]
        public void MenusAndRightsComeFromTheCompanyDatabaseAndTheSession()
        {
            // The static HCM menus are read from company 36's database. The checks only require
            // that a leaves menu and an employee menu group exist.
            var menus = HCMStaticMenuItems.GetHCMStaticMenus(2, 0, 36);
            Assert.Contains(menus, m => m.MenuId == 81001 && m.MenuText == "Leaves");
            Assert.Contains(menus, m => m.MenuGroupId == 81002 && m.MenuText == "Employee");
            // Compared in lower case, so a difference in case in the connection string does not
            // fail the check.
            Assert.Contains("focus8010", HCMStaticMenuItems.GetDatabase(36).ConnectionString.ToLower());

            // The session grants ACCESS and ADD on menu 9020 (type 9), and actions 1, 10025 and
            // 10030 on menu 1004 (type 0).
            FAppContext.sessionDTO.Actions = new[]
            {
                new DetailedMenuPermission { MenuType = 9, MenuId = 9020, TypeId = 9020, ActionId = new[] { (int)MenuActions.ACCESS, (int)MenuActions.ADD } },
                new DetailedMenuPermission { MenuType = 0, MenuId = 1004, TypeId = 1004, ActionId = new[] { 1, 10025, 10030 } },
            };
            // The leave application screen resolves to menu 9020 through the type 9 permission.
            Assert.Equal(9020, MenuHelper.GetMenuId((int)PayScreens.LEAVE_APPLICATION, 9));
            // An empty string means the action is allowed. A refused action (DELETE is not
            // granted) yields a disabled attribute to put in the page.
            Assert.Equal("", MenuHelper.GetRights(PayScreens.LEAVE_APPLICATION, MenuActions.ADD, iMenuId: 13));
            Assert.Equal("disabled=disabled", MenuHelper.GetRights(PayScreens.LEAVE_APPLICATION, MenuActions.DELETE, iMenuId: 13));
            Assert.Equal(new[] { 1, 2 }, MenuHelper.GetActions(PayScreens.LEAVE_APPLICATION));
            // The 10025 and 10030 entries come back as 25 and 30; action 1 does not appear.
            Assert.Equal(new[] { 25, 30 }, MenuHelper.MasterGroupRights(1004));
            // The clearance and hand-over screens' menus are two menus, each by its own name.
            Assert.Equal(new[] { (int)MenuEnums.mnuEmployeeClearance, (int)MenuEnums.mnuHandOverForm }, new[] { PayScreens.Employee_Clearance, PayScreens.HAND_OVER_FORM }.Select(p => MenuHelper.GetPayScreenMenuId()[p]));
            // The two enum members print under their own names, so they are two separate members
            // and not one member with two names.
            Assert.Equal("mnuEmployeeClearance mnuHandOverForm", MenuEnums.mnuEmployeeClearance + " " + MenuEnums.mnuHandOverForm);
        }

        [Fact]
        public void PayReportFieldsAndQueryComeFromTheRepositories()
        {
            var report = new PayReportDS();
            var evaluation = report.GetModuleFields((int)Modules.PayRecruitmentEvaluation);
            // The evaluation module's first field is the job opening column, and the module has 13
            // distinct field ids.
            Assert.Equal("jobopening", evaluation.First().ColumnName);
            Assert.Equal(13, evaluation.Select(f => f.FieldId).Distinct().Count());

            var fields = report.GetModuleFields_Payroll();
            var chosen = new[] { "Net", "Basic_Calc", "Branch", "Name" }.Select(n => new FieldData { FieldId = fields.Single(f => f.ColumnName == n).FieldId }).ToList();
            // Bit 28 (268435456) set on Start Date's field id makes the query select the year of
            // the period's from-date through DATENAME, as the next assertion shows.
            chosen.Add(new FieldData { FieldId = fields.Single(f => f.ColumnName == "Start Date").FieldId | (1 << 28) });
            string sql = report.GetRDQuery(chosen, (int)Modules.PayrollTransaction, null, 132644865, 132645919, new _Reports(), new RepRecord { IsSelectAll = true });
            // Columns keep the order chosen: Net, Basic_Calc as fE0, Branch through the m0 join,
            // Name from emp, then the year.
            Assert.Contains("select  0[HeaderId],(fTotalEarnings-fTotalDeductions) Net,fE0,m0.sName,emp.sName,DATENAME(year,dbo.IntToDate(freq.dFromDate)) ", sql);
            Assert.Contains("pd.iPayrollRefType in(0)", sql);
            // The two integer bounds passed to GetRDQuery reach the where clause unchanged, on
            // dToDate.
            Assert.Contains("dToDate between 132644865 and 132645919", sql);
            Assert.Contains("left join mCore_Branch m0 WITH (READUNCOMMITTED) on m0.iMasterId=iTag3", sql);
            Assert.Contains("and attn.iApprovalStatus=1", sql);

            // Employee master: with deductions only the pivot columns start with the first one; with no components there is no query.
            DatabaseWrapper.ExecuteScalar(36, "update cPay_Components set iType = 3 where iComponentId = 1", out string error);
            try
            {
                Assert.Contains("for Col in ([Basic],[Basic_Currency],[Basic_Account],[Provident Fund],", report.GetRDReportQueryCallBack((int)Modules.EmployeeMaster, 132644865));
                // With components 1 and 2 both set to type 5, no components are left, and the
                // callback returns an empty string instead of a query.
                DatabaseWrapper.ExecuteScalar(36, "update cPay_Components set iType = 5 where iComponentId < 3", out error);
                Assert.Equal(string.Empty, report.GetRDReportQueryCallBack((int)Modules.EmployeeMaster, 132644865));
            }
            finally
            {
                // Runs even when an assertion fails: components 1 and 2 get types 2 and 3 again
                // (iComponentId + 1).
                DatabaseWrapper.ExecuteScalar(36, "update cPay_Components set iType = iComponentId + 1 where iComponentId < 3", out error);
            }
        }

        [Fact]
        public void PayReportSetsAreOneUnionFilteredAsAWhole()
        {
            var report = new PayReportDS();
            // The Net field id is used both for the filter and as the single report column.
            int iNet = report.GetModuleFields_Payroll().Single(f => f.ColumnName == "Net").FieldId;
            var reports = new _Reports
            {
                TransactionSets = new[] { new _TransactionSet { VoucherType = (int)Modules.PayrollTransaction }, new _TransactionSet { VoucherType = (int)Modules.Vacation } },
                Filters = new[] { new _Filter { FieldId = iNet, Operator = Operator.GreaterThan, CompareValue = "1000" } },
                Layout = new _Layout { Columns = new _Column[0] },
            };
            var repRecord = new RepRecord { Columns = new[] { new IdNamePair { ID = iNet, Name = "Net" } }, ReportCustomize = new _Reports(), IsSelectAll = true, StartingDate = 132644865, EndingDate = 132645919 };
            string sql = report.GeRDQueryForPayroll(reports, repRecord, 36);
            // The \b anchors split only on the whole word "union". Two parts means the two
            // transaction sets became two selects.
            string[] parts = Regex.Split(sql, @"\bunion\b");
            Assert.Equal(2, parts.Length);
            // Both selects have the same shape (note the double space after select), as a union
            // requires.
            Assert.All(parts, p => Assert.Matches(@"select  0\[HeaderId\],\(fTotalEarnings-fTotalDeductions\) Net\s+from", p));
            Assert.StartsWith("select * from (", sql);
            // The Net filter wraps the whole union as a derived table q and is not repeated inside
            // each select. No order by is appended.
            Assert.EndsWith(") q where Net > '1000'", sql);
            Assert.DoesNotContain("order by", sql);
        }

        [Fact]
        public void FormulaAndFaPostingReportReadTheModuleLayouts()
        {
            // Leave application 1's fields: fLeaves = 2 (PostgreSQL gives the names in lower case).
            string result = null;
            // With fleaves = 2 the formula gives 2 * 8 = 16, and the call returns true.
            Assert.True(Helper.FormulaEvalution((int)PayScreens.LEAVE_APPLICATION, 1, "fleaves*8", ref result));
            Assert.Equal("16", result);
            // This formula makes the call return false, and result is reset to an empty string
            // rather than left at "16".
            Assert.False(Helper.FormulaEvalution((int)PayScreens.LEAVE_APPLICATION, 1, "round(fleaves,40)", ref result));
            Assert.Equal(string.Empty, result);

            var report = new PayReportDS();
            var fields = report.GetModuleFields((int)Modules.FAPosting);
            var chosen = new[] { "Amount", "DrAcc" }.Select(n => new FieldData { FieldId = fields.Single(f => f.ColumnName == n).FieldId }).ToList();
            // With zero dates and an empty RepRecord, the FA posting query is a plain select of
            // the chosen columns with no filters.
            string sql = report.GetRDQuery(chosen, (int)Modules.FAPosting, null, 0, 0, new _Reports(), new RepRecord());
            Assert.Equal("select Amount, DrAcc from tuPay_FAPosting_Details", sql);
            string error = null;
            // The rows come back in table order: two postings to Salaries, of 45000 and 36000.
            Assert.Equal(new[] { "45000 Salaries", "36000 Salaries" }, Factory.GetObject<ICommonMethodsRepository>(AppFxRepository.CommonMethodsRepository).GetSQLQueryRowsValueList(sql, ref error).Select(r => r["Amount"] + " " + r["DrAcc"]));
        }

        [Fact]
        public void LoginsAreLoggedInTheCompanyDatabase()
        {
            // A save with no log id inserts a login row and leaves the new id in
            // Helper.LoginLoggerId. The name contains an apostrophe.
            LoginLogger.Save(new LoginLoggerDS { sLoginName = "o'neil", iUserType = 1, iInDateTime = 20250410093000, sIPAddress = "127.0.0.1", iLoginId = 2 });
            int iLoginLogId = Helper.LoginLoggerId;
            Assert.True(iLoginLogId > 0);
            // A save that carries the id records the logout time on that row and resets
            // Helper.LoginLoggerId to 0.
            LoginLogger.Save(new LoginLoggerDS { iLoginLogId = iLoginLogId, iOutDateTime = 20250410180000 });
            Assert.Equal(0, Helper.LoginLoggerId);
            var db = DatabaseWrapper.GetDatabase(36);
            // The name is passed as a parameter, so the apostrophe needs no quoting in the SQL.
            DbCommand command = db.GetSqlStringCommand("select iOutDateTime from tPay_LogLoginDetails where sLoginName = @name");
            DbParameter name = command.CreateParameter();
            name.ParameterName = "name";
            name.Value = "o'neil";
            command.Parameters.Add(name);
            // The L suffix makes the expected value a long, so the boxed value from ExecuteScalar
            // must be a long as well.
            Assert.Equal(20250410180000L, db.ExecuteScalar(command));

            // The logged-in employee (1) has no photo stored.
            Assert.Null(Helper.LoginEmpPhoto);
        }

        [Fact]
        public void DayBeforeYesterdayIsThatOneDay()
        {
            int iStart = 0, iEnd = 0;
            // Start and end are the same day, two days before today.
            new DashBoardEngine().GetStartEndDate_Dashlets(DashletsRange.DayBeforeYesterday, ref iStart, ref iEnd);
            int day = Date.DateToInt(DateTime.Today.AddDays(-2));
            Assert.Equal(new[] { day, day }, new[] { iStart, iEnd });
        }
    }
}
