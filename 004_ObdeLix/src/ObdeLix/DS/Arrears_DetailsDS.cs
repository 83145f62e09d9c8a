/*
 * Holds one employee's row in an arrears transaction: pay frequency, working days, three overtime
 * values, a mid-month revision date, and nested attendance-period and arrears-attendance lists
 * alongside monthly input and leave values.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class Arrears_DetailsDS : IEntityBase
    {
        /// <summary>
        /// Only this constructor creates the two nested lists; the five-argument one leaves them
        /// null, and neither creates the six IdValuePair lists.
        /// </summary>
        public Arrears_DetailsDS()
        {
            attendancePeriods_DetailsDS = new List<AttendancePeriods_DetailsDS>();
            arrearsAttendance_DetailsDS = new List<ArrearsAttendance_DetailsDS>();
        }
        public Arrears_DetailsDS(int iArrearsId, int iBodyId, string iEmpId, int iPayFrequencyId, int iWorkingDays)
        {
            this.iArrearsId = iArrearsId;
            this.iBodyId = iBodyId;
            this.iEmpId = iEmpId;
            this.iPayFrequencyId = iPayFrequencyId;  
            this.iWorkingDays = iWorkingDays;
        }

        public int iArrearsId { get; set; }
        public int iBodyId { get; set; }
        public string iEmpId { get; set; }
        public int iPayFrequencyId { get; set; }
        public string sCode { get; set; }
        public int iWorkingDays { get; set; }
        public int iSelected { get; set; }
        public int iVersion { get; set; }
        /// <summary>
        /// Most fields here also appear, with the same names and types, in
        /// ArrearsAttendance_DetailsDS; this class adds iArrearsId and these two nested lists.
        /// </summary>
        public List<AttendancePeriods_DetailsDS> attendancePeriods_DetailsDS { get; set; }
        public List<ArrearsAttendance_DetailsDS> arrearsAttendance_DetailsDS { get; set; }
        public float WOT { get; set; }
        public float HOT { get; set; }
        public float OT { get; set; }
        public List<IdValuePair<Double>> MonthlyInputList { get; set; }
        public List<IdValuePair<string>> MonthlyInputRemarksList { get; set; }
        public List<IdValuePair<int>> MonthlyInputIDList { get; set; }
        public List<IdValuePair<Double>> LeavesList { get; set; }
        public List<IdValuePair<Double>> LeavesEncashList { get; set; }
        public List<IdValuePair<int>> LeavesIDList { get; set; }

        /// <summary>
        /// Int64 is the same type as the long used for this field in ArrearsAttendance_DetailsDS.
        /// </summary>
        public Int64 iMidMonthRevisionDate { get; set; }
    }
}
