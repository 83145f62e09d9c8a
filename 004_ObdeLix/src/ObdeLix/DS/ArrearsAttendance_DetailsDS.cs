/*
 * Holds one employee's attendance figures for an arrears run: working days, three overtime values,
 * a mid-month revision date as a long, and lists of monthly input and leave values.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;
using System.Transactions;

namespace ObdeLix.DS
{
    [Serializable]
    public class ArrearsAttendance_DetailsDS : IEntityBase
    {
        public ArrearsAttendance_DetailsDS()
        {
        }

        /// <summary>
        /// None of the six IdValuePair lists is created by either constructor, so each is null
        /// until assigned; iPayFrequencyId, sCode, iSelected and iVersion also keep their defaults.
        /// </summary>
        public ArrearsAttendance_DetailsDS(int iArrearsDetailsId, int iBodyId, string iEmpId, int iWorkingDays, float OT, float HOT, float WOT, long iMidMonthRevisionDate)
        {
            this.iArrearsDetailsId = iArrearsDetailsId;
            this.iBodyId = iBodyId;
            this.iEmpId = iEmpId;
            this.iWorkingDays = iWorkingDays;
            this.OT = OT;
            this.HOT = HOT;
            this.WOT = WOT;
            this.iMidMonthRevisionDate = iMidMonthRevisionDate;
        }

       
        public long iMidMonthRevisionDate { get; set; }
        public int iArrearsDetailsId { get; set; }

        public int iPayFrequencyId { get; set; }
        public int iBodyId { get; set; }
        /// <summary>
        /// A string despite the i prefix, as in Arrears_DetailsDS.
        /// </summary>
        public string iEmpId { get; set; }
        public string sCode { get; set; }
        public float WOT { get; set; }
        public float HOT { get; set; }
        public float OT { get; set; }
        public int iWorkingDays { get; set; }
        public int iSelected { get; set; }
        /// <summary>
        /// Values, remarks and ints sit in three separate lists; nothing here keeps their counts or
        /// order in step.
        /// </summary>
        public List<IdValuePair<Double>> MonthlyInputList { get; set; }
        public List<IdValuePair<string>> MonthlyInputRemarksList { get; set; }
        public List<IdValuePair<int>> MonthlyInputIDList { get; set; }
        public List<IdValuePair<Double>> LeavesList { get; set; }
        public List<IdValuePair<Double>> LeavesEncashList { get; set; }
        public List<IdValuePair<int>> LeavesIDList { get; set; }
        public int iVersion { get; set; }
    }
}
