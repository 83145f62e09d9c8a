/*
 * Carries one set of late-calculation settings tied to a body id and a shift id. It holds an
 * average in-time and an average of worked hours, each with an int operator code, plus a
 * calculation type, int switches, a month count and a cap on late informs. ShiftDS keeps a list of
 * these objects, and nothing here computes with them.
 */
using System;

namespace ObdeLix.DS
{
    public class LateCalculation_DetailsDS : Infrastructure.EntityBase
    {
        public LateCalculation_DetailsDS()
        { 
        }

        /// <summary>
        /// Sets every property except iVersion, which stays 0. The Int64 fAvgWorkedHours argument
        /// converts implicitly to the float property and is exact only up to 16,777,216.
        /// </summary>
        public LateCalculation_DetailsDS(int iBodyId, int iShiftId, Int64 dAvgInTime, int iInTimeOperator, int iHoursOperator, Int64 fAvgWorkedHours, int iCalculationType, int iIsConsiderPrevAvg, int iIsAvgTimin, int iIsAvgWorkedhrs, int iPrevAvgMonths, int iMaxLateInforms, bool bIsDeleted)
        {
            this.iBodyId = iBodyId;
            this.iShiftId = iShiftId;
            this.dAvgInTime = dAvgInTime;
            this.bIsDeleted = bIsDeleted;
            this.iInTimeOperator = iInTimeOperator;
            this.iHoursOperator = iHoursOperator;
            this.fAvgWorkedHours = fAvgWorkedHours;
            this.iCalculationType = iCalculationType;
            this.iIsConsiderPrevAvg = iIsConsiderPrevAvg;
            this.iIsAvgTimin = iIsAvgTimin;
            this.iIsAvgWorkedhrs = iIsAvgWorkedhrs;
            this.iPrevAvgMonths = iPrevAvgMonths;
            this.iMaxLateInforms = iMaxLateInforms;
        }


        public int iBodyId { get; set; }
        public int iShiftId { get; set; }
        public Int64 dAvgInTime { get; set; }
        public bool bIsDeleted { get; set; }
        public int iInTimeOperator { get; set; }
        public int iHoursOperator { get; set; }
        public float fAvgWorkedHours { get; set; }
        public int iCalculationType  { get; set; }
        public int iIsConsiderPrevAvg { get; set; }
        public int iIsAvgTimin { get; set; }
        public int iIsAvgWorkedhrs { get; set; }
        public int iPrevAvgMonths { get; set; }

        public int iMaxLateInforms { get; set; }

        public int iVersion { get; set; }
    }
}
