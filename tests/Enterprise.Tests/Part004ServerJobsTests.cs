using System;
using System.Collections.Generic;
using System.Data.Common;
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
            FAppContext.sessionDTO.globalPref.CompId = 36;
            FAppContext.sessionDTO.globalPref.UserId = 2;
            FAppContext.sessionDTO.globalPref.iCalendarType = (int)CalendarType.Gregorean;
            FAppContext.sessionDTO.globalPref.sDateFormat = "dd/MM/yyyy";
        }

        [Fact]
        public void DashletsAreReadFromTheCompanyDatabase()
        {
            var engine = new DashBoardEngine();
            int iStart = 0, iEnd = 0;
            engine.GetStartEndDate_Dashlets(DashletsRange.FinancialYear, ref iStart, ref iEnd);
            Assert.Equal(new[] { Date.DateToInt(new DateTime(DateTime.Today.Year, 1, 1)), Date.DateToInt(new DateTime(DateTime.Today.Year, 12, 31)) }, new[] { iStart, iEnd });
            // The T-SQL batches: local variables and an if (the half of today's month), convert(date, x) (the week
            // from Sunday), an alias in quotes (the quarter up to the next one's first day).
            DateTime today = DateTime.Today;
            engine.GetStartEndDate_Dashlets(DashletsRange.CurHalfMonth, ref iStart, ref iEnd);
            Assert.Equal((today.Day < 16 ? new[] { 1, 15 } : new[] { 16, DateTime.DaysInMonth(today.Year, today.Month) }).Select(d => Date.DateToInt(today.AddDays(d - today.Day))), new[] { iStart, iEnd });
            engine.GetStartEndDate_Dashlets(DashletsRange.CurWeek_Pivot, ref iStart, ref iEnd);
            Assert.Equal(new[] { 0, 6 }.Select(d => Date.DateToInt(today.AddDays(d - (int)today.DayOfWeek))), new[] { iStart, iEnd });
            engine.GetStartEndDate_Dashlets(DashletsRange.CurQuarter_Pivot, ref iStart, ref iEnd);
            Assert.Equal(new[] { 0, 3 }.Select(m => Date.DateToInt(new DateTime(today.Year, today.Month - (today.Month - 1) % 3, 1).AddMonths(m))), new[] { iStart, iEnd });

            var dashlet = new Dashlets { DashletType = DashletType.Chart, DashletsDetail = new[] { new DashletsDetail
                { DatasetId = (int)DashletIdType.Gender, Summary = DataSetSummary.COUNT, DashletsRange = DashletsRange.FinancialYear, Caption = "Head count" } } };
            var info = (DashletInfo)engine.GetDashletData(1, ref dashlet, 2);
            Assert.Equal(new[] { "Head count" }, info.yAxisSeriesName);
            Assert.Equal(new Dictionary<string, string> { ["FEMALE"] = "2", ["MALE"] = "1" }, info.lstDashletData.ToDictionary(d => d.xAxis, d => d.yAxis.Single()));

            Assert.Equal("Total Employees", engine.GetVariables(DashletModuleType.Hr)[1].Name);
            Assert.Equal("Head Count by Gender", engine.GetDataSetType(DashletModuleType.Hr).Single(p => p.ID == 102).Name);
            Assert.Equal("Gender", engine.GetXAxisFields(new[] { (int)DashletIdType.Gender }, false).Single().FieldCaption);
        }

        [Fact]
        public void MenusAndRightsComeFromTheCompanyDatabaseAndTheSession()
        {
            var menus = HCMStaticMenuItems.GetHCMStaticMenus(2, 0, 36);
            Assert.Contains(menus, m => m.MenuId == 81001 && m.MenuText == "Leaves");
            Assert.Contains(menus, m => m.MenuGroupId == 81002 && m.MenuText == "Employee");
            Assert.Contains("focus8010", HCMStaticMenuItems.GetDatabase(36).ConnectionString.ToLower());

            FAppContext.sessionDTO.Actions = new[]
            {
                new DetailedMenuPermission { MenuType = 9, MenuId = 9020, TypeId = 9020, ActionId = new[] { (int)MenuActions.ACCESS, (int)MenuActions.ADD } },
                new DetailedMenuPermission { MenuType = 0, MenuId = 1004, TypeId = 1004, ActionId = new[] { 1, 10025, 10030 } },
            };
            Assert.Equal(9020, MenuHelper.GetMenuId((int)PayScreens.LEAVE_APPLICATION, 9));
            Assert.Equal("", MenuHelper.GetRights(PayScreens.LEAVE_APPLICATION, MenuActions.ADD, iMenuId: 13));
            Assert.Equal("disabled=disabled", MenuHelper.GetRights(PayScreens.LEAVE_APPLICATION, MenuActions.DELETE, iMenuId: 13));
            Assert.Equal(new[] { 1, 2 }, MenuHelper.GetActions(PayScreens.LEAVE_APPLICATION));
            Assert.Equal(new[] { 25, 30 }, MenuHelper.MasterGroupRights(1004));
        }

        [Fact]
        public void PayReportFieldsAndQueryComeFromTheRepositories()
        {
            var report = new PayReportDS();
            Assert.Equal("jobopening", report.GetModuleFields((int)Modules.PayRecruitmentEvaluation).First().ColumnName);

            var fields = report.GetModuleFields_Payroll();
            var chosen = new[] { "Net", "Basic_Calc", "Branch", "Name" }.Select(n => new FieldData { FieldId = fields.Single(f => f.ColumnName == n).FieldId }).ToList();
            chosen.Add(new FieldData { FieldId = fields.Single(f => f.ColumnName == "Start Date").FieldId | (1 << 28) });
            string sql = report.GetRDQuery(chosen, (int)Modules.PayrollTransaction, null, 132644865, 132645919, new _Reports(), new RepRecord { IsSelectAll = true });
            Assert.Contains("select  0[HeaderId],(fTotalEarnings-fTotalDeductions) Net,fE0,m0.sName,emp.sName,DATENAME(year,dbo.IntToDate(freq.dFromDate)) ", sql);
            Assert.Contains("pd.iPayrollRefType in(0)", sql);
            Assert.Contains("dToDate between 132644865 and 132645919", sql);
            Assert.Contains("left join mCore_Branch m0 WITH (READUNCOMMITTED) on m0.iMasterId=iTag3", sql);
            Assert.Contains("and attn.iApprovalStatus=1", sql);
        }

        [Fact]
        public void PayReportSetsAreOneUnionFilteredAsAWhole()
        {
            var report = new PayReportDS();
            int iNet = report.GetModuleFields_Payroll().Single(f => f.ColumnName == "Net").FieldId;
            var reports = new _Reports
            {
                TransactionSets = new[] { new _TransactionSet { VoucherType = (int)Modules.PayrollTransaction }, new _TransactionSet { VoucherType = (int)Modules.Vacation } },
                Filters = new[] { new _Filter { FieldId = iNet, Operator = Operator.GreaterThan, CompareValue = "1000" } },
                Layout = new _Layout { Columns = new _Column[0] },
            };
            var repRecord = new RepRecord { Columns = new[] { new IdNamePair { ID = iNet, Name = "Net" } }, ReportCustomize = new _Reports(), IsSelectAll = true, StartingDate = 132644865, EndingDate = 132645919 };
            string sql = report.GeRDQueryForPayroll(reports, repRecord, 36);
            string[] parts = Regex.Split(sql, @"\bunion\b");
            Assert.Equal(2, parts.Length);
            Assert.All(parts, p => Assert.Matches(@"select  0\[HeaderId\],\(fTotalEarnings-fTotalDeductions\) Net\s+from", p));
            Assert.StartsWith("select * from (", sql);
            Assert.EndsWith(") q where Net > '1000'", sql);
            Assert.DoesNotContain("order by", sql);
        }

        [Fact]
        public void LoginsAreLoggedInTheCompanyDatabase()
        {
            LoginLogger.Save(new LoginLoggerDS { sLoginName = "o'neil", iUserType = 1, iInDateTime = 20250410093000, sIPAddress = "127.0.0.1", iLoginId = 2 });
            int iLoginLogId = Helper.LoginLoggerId;
            Assert.True(iLoginLogId > 0);
            LoginLogger.Save(new LoginLoggerDS { iLoginLogId = iLoginLogId, iOutDateTime = 20250410180000 });
            Assert.Equal(0, Helper.LoginLoggerId);
            var db = DatabaseWrapper.GetDatabase(36);
            DbCommand command = db.GetSqlStringCommand("select iOutDateTime from tPay_LogLoginDetails where sLoginName = @name");
            DbParameter name = command.CreateParameter();
            name.ParameterName = "name";
            name.Value = "o'neil";
            command.Parameters.Add(name);
            Assert.Equal(20250410180000L, db.ExecuteScalar(command));
        }

        [Fact]
        public void DayBeforeYesterdayIsThatOneDay()
        {
            int iStart = 0, iEnd = 0;
            new DashBoardEngine().GetStartEndDate_Dashlets(DashletsRange.DayBeforeYesterday, ref iStart, ref iEnd);
            int day = Date.DateToInt(DateTime.Today.AddDays(-2));
            Assert.Equal(new[] { day, day }, new[] { iStart, iEnd });
        }
    }
}
