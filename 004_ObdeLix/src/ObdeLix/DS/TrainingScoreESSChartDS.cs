/*
 * Holds training chart data: a per-employee, per-course total with its individual score rows,
 * request-versus-schedule counts, employee profile text, and dashlet axis labels. The classes only
 * store values and compute nothing.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
namespace ObdeLix.DS
{
    public class TrainingScoreESSChartDS
    {
        public TrainingScoreESSChartDS()
        {
            // The list is created here so callers can add detail rows at once. It stays non-null
            // unless reassigned.
            trainingScoreESSChartDSDetails = new List<TrainingScoreESSChartDSDetails>();

        }
        public string sEmpName { get; set; }
        public string sCourseName { get; set; }
        /// <summary>
        /// Not summed from the detail rows here; it holds whatever the caller sets.
        /// </summary>
        public decimal dTotalScore { get; set; }
        public int iEmpId { get; set; }
        public int iCourseId { get; set; }
        
        public List<TrainingScoreESSChartDSDetails> trainingScoreESSChartDSDetails { get; set; }


    }
    public class TrainingScoreESSChartDSDetails
    {
        public TrainingScoreESSChartDSDetails()
        {

        }
        public string sEmpName { get; set; }
        public string sCourseName { get; set; }
        public string sTrainingOn { get; set; }
        /// <summary>
        /// The training period bounds are long values rather than DateTime.
        /// </summary>
        public long iTrainingFrom { get; set; }
        public long iTrainingTo { get; set; }
        public decimal dScore { get; set; }
    }

    public class TrainingRequestVsSchedule
    {
        public TrainingRequestVsSchedule()
        {
        }
        public string sEmpName { get; set; }
        public string sCourseName { get; set; }
        public int iEmpId { get; set; }
        public int iCourseId { get; set; }
        public int iTotalRequest { get; set; }
        public int iTotalSchedule { get; set; }
    }

    public class EmployeeDetailsDS
    {
        public EmployeeDetailsDS()
        {

        }
        public string Empname { get; set; }
        public string Designation { get; set; }
        public string Department { get; set; }
        public string sPosition { get; set; }
        public string sReportingToName { get; set; }
        public string sBankName { get; set; }
        public string sBranchName { get; set; }
        public string sAccountType { get; set; }
        public string sAccountNumber { get; set; }
        /// <summary>
        /// Dates are kept as strings, so this class does no parsing or format check.
        /// </summary>
        public string sRevisionDate { get; set; }
        public string sStartDate { get; set; }
        public string sEndDate { get; set; }
    }

    public class DashletSeries
    {
        public string xAxis { get; set; }
        /// <summary>
        /// Both lists stay null until assigned, and nothing keeps yAxis and yAxisTitle the same
        /// length.
        /// </summary>
        public List<string> yAxis { get; set; }
        public List<string> yAxisTitle { get; set; }
        public DashletSeries()
        {
        }
    }
}
