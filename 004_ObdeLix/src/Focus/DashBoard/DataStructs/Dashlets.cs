/*
 * Describes dashlets and the results drawn for them. A Dashlets entry gives a name, a display type
 * and an array of details. Each detail chooses a data set id, a variable, a summary function and a
 * date range. The figures come back in DashletInfo as DashletData rows, each with one x-axis label
 * and its y-axis values, together with a heading and series names.
 */
using System.Collections.Generic;

namespace Focus.DashBoard.DataStructs
{
    // The dashboard model that DashBoardEngine reads and fills, with the members it uses.
    public enum DashletType { Chart = 1, Pivot = 2, InfoPanel = 3 }

    public enum DashletModuleType { Hr = 1 }

    // Numbers as in the comment of DashBoardEngine.GetStartEndDate_Dashlets.
    public enum DashletsRange
    {
        /// <summary>
        /// The Pivot members (10-12) are values separate from CurMonth, CurQuarter and CurWeek
        /// (6-8). Every value is explicit, so member order doesn't change the numbers.
        /// </summary>
        FinancialYear = 1, CalenderYear = 2, PrevCalYear = 3, Last12Month = 4, LastHalfMonth = 5, CurMonth = 6,
        CurQuarter = 7, CurWeek = 8, CurHalfMonth = 9, CurMonth_Pivot = 10, CurQuarter_Pivot = 11, CurWeek_Pivot = 12,
        Today = 13, LastQuarter = 14, Yesterday = 15, DayBeforeYesterday = 16
    }

    public enum DataSetSummary { SUM = 1, AVERAGE = 2, COUNT = 3, MIN = 4, MAX = 5 }

    // Data set ids as DashBoardEngine.GetDataSetType lists them.
    public enum DashletIdType
    {
        /// <summary>
        /// The ids fall in two ranges: 101-120, and 501-508 for the members named _Employee.
        /// </summary>
        Nationality = 101, Gender = 102, MaritalStatus = 103, JobOpeningsByStatus = 104, JobApplicationsbyStatus = 105,
        CandidatesbySource = 106, PendingPositions = 107, GoalSheetApprovals = 108, AppraisalScores = 109,
        EmployeeCountByEmployeeStatus = 110, EmployeeCountByDepartment = 111, EmployeeCountByExperience = 112,
        HiredEmployeesByMonth = 113, ResignedEmployeesByMonth = 114, LeaveHistory = 115, AgeDemographicsbyGender = 116,
        DailyPayrollCount = 117, Earnings = 118, Deductions = 119, TotalNet = 120,
        LeaveApplications_Employee = 501, DailyPayrollCount_Employee = 502, TotalLeaves_Employee = 503, UsedLeaves_Employee = 504,
        AppraisalScores_Employee = 505, Earnings_Employee = 506, Deductions_Employee = 507, TotalNet_Employee = 508
    }

    public class Dashlets
    {
        public string DashletName { get; set; }
        public DashletType DashletType { get; set; }
        public DashletsDetail[] DashletsDetail { get; set; }
    }

    public class DashletsDetail
    {
        public int DatasetId { get; set; }
        public int VariableId { get; set; }
        public string Caption { get; set; }
        public DataSetSummary Summary { get; set; }
        public DashletsRange DashletsRange { get; set; }
    }

    public class DashletData
    {
        public string xAxis { get; set; }
        /// <summary>
        /// yAxis starts as an empty list so values can be added at once. The lists of DashletInfo
        /// start null and must be set first.
        /// </summary>
        public List<string> yAxis { get; set; } = new List<string>();
    }

    public class DashletInfo
    {
        public DashletType DashletType { get; set; }
        public string SummaryHeading { get; set; }
        public List<DashletData> lstDashletData { get; set; }
        public List<string> yAxisSeriesName { get; set; }
    }

    public interface IDashBoardEngine
    {
    }
}
