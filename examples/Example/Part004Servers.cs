/*
 * Reads through the HR server's data layer as user 2 of company 36: a head-count dashlet, the
 * static menus and two rights checks, report column lists and a generated payroll query, and
 * finally a login and logout written to the login log. The session preferences are filled before
 * any call. The logout is recorded by saving again with the id the first save produced.
 */
using System;
using System.Linq;
using Focus.Common.DataStructs;
using Focus.DashBoard.DataStructs;
using Focus.RD.DataStructs;
using Focus.Security.DataStructs;
using Focus.Web.Mvc.Session;
using ObdeLix.DS;
using ObdeLix.DS.Common;
using MenuActions = ObdeLix.DS.MenuActions;

namespace Example
{
    // 004's jobs that read through the HR server's repositories (stubs/HrServer) on company 36's sample
    // database (009_BraraViaControllers/Sql/setup.sh): dashboard, menus and rights, pay report, login log.
    static class Part004Servers
    {
        public static void Run()
        {
            HrServer.Server.Start();
            FAppContext.sessionDTO = new SessionDTO();
            SessionGlobalPref pref = FAppContext.sessionDTO.globalPref;
            pref.CompId = 36;
            pref.UserId = 2;
            pref.iCalendarType = (int)CalendarType.Gregorean;
            pref.sDateFormat = "dd/MM/yyyy";

            var engine = new DashBoardEngine();
            var dashlet = new Dashlets { DashletType = DashletType.Chart, DashletsDetail = new[] { new DashletsDetail
                { DatasetId = (int)DashletIdType.Gender, Summary = DataSetSummary.COUNT, DashletsRange = DashletsRange.FinancialYear, Caption = "Head count" } } };
            // The dashlet goes in by ref, and the cast to DashletInfo throws if another result
            // type comes back.
            var info = (DashletInfo)engine.GetDashletData(1, ref dashlet, 2);
            // Each point prints its x value with the first y value only.
            Console.WriteLine("J4.8 head count by gender this year: " + string.Join(", ", info.lstDashletData.Select(d => d.xAxis + " " + d.yAxis[0]))
                + "; the designer offers " + engine.GetDataSetType().Count + " data sets");

            var menus = HCMStaticMenuItems.GetHCMStaticMenus(2, 0, 36);
            // The permission lists ACCESS and ADD but not DELETE, so the two GetRights calls below
            // compare a listed action with one that is absent.
            FAppContext.sessionDTO.Actions = new[] { new DetailedMenuPermission { MenuType = 9, MenuId = 9020, TypeId = 9020, ActionId = new[] { (int)MenuActions.ACCESS, (int)MenuActions.ADD } } };
            Console.WriteLine("J4.9 customization menus: " + string.Join(", ", menus.Where(m => m.MenuGroupId == 81000).Select(m => m.MenuText))
                + "; leave application is menu " + MenuHelper.GetMenuId((int)PayScreens.LEAVE_APPLICATION, 9)
                + ", add [" + MenuHelper.GetRights(PayScreens.LEAVE_APPLICATION, MenuActions.ADD, iMenuId: 13)
                + "], delete [" + MenuHelper.GetRights(PayScreens.LEAVE_APPLICATION, MenuActions.DELETE, iMenuId: 13) + "]");

            var report = new PayReportDS();
            Console.WriteLine("J4.11 evaluation report columns: " + string.Join(", ", report.GetModuleFields((int)Modules.PayRecruitmentEvaluation).Select(c => c.ColumnName)));
            var fields = report.GetModuleFields_Payroll();
            // Single throws if any of the four names is missing from the payroll fields or appears
            // more than once.
            var chosen = new[] { "Net", "Basic_Calc", "Branch", "Name" }.Select(n => new FieldData { FieldId = fields.Single(f => f.ColumnName == n).FieldId }).ToList();
            // The date range spans all of 2025, and every record is selected.
            string sql = report.GetRDQuery(chosen, (int)Modules.PayrollTransaction, null, Date.DateToInt(new DateTime(2025, 1, 1)), Date.DateToInt(new DateTime(2025, 12, 31)), new _Reports(), new RepRecord { IsSelectAll = true });
            Console.WriteLine("     payroll report: " + sql.Trim().Split('\n')[0].Trim() + " ...");

            LoginLogger.Save(new LoginLoggerDS { sLoginName = "asha", iUserType = 1, iInDateTime = FPayDateTime.DateTimeToInt(DateTime.Now), sIPAddress = "127.0.0.1", iLoginId = 2 });
            // Read between the two saves so the second save can stamp the logout on the row the
            // first one created.
            int iLoginLogId = Helper.LoginLoggerId;
            LoginLogger.Save(new LoginLoggerDS { iLoginLogId = iLoginLogId, iOutDateTime = FPayDateTime.DateTimeToInt(DateTime.Now) });
            Console.WriteLine("J4.12 login logged in tPay_LogLoginDetails as " + iLoginLogId + ", logout stamped");
        }
    }
}
