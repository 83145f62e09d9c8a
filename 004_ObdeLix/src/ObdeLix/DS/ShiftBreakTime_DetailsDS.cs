/*
 * Holds one break period within a shift, with its time range as longs and its pay-related values.
 * The constructor copies the ids, times, fPaid, fUnpaid, fLateMarks and fIsHalfDay into the
 * matching properties, and iSwipeCode and iVersion stay 0 until assigned.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class ShiftBreakTime_DetailsDS : EntityBase
    {
        public ShiftBreakTime_DetailsDS()
        {
        }


        public ShiftBreakTime_DetailsDS
            (
                 int iShiftBreakTimeId,
                 int iShiftId,
                 int iShiftType,
                 long dFromTime,
                 long dToTime,
                 float fMinimumHoursForBreak,
                 int fPaid,
                 int fUnpaid,
                 float fLateMarks,
                int fIsHalfDay
            )
        {
            this.iShiftBreakTimeId = iShiftBreakTimeId;
            this.iShiftId = iShiftId;
            this.iShiftType = iShiftType;
            this.dFromTime = dFromTime;
            this.dToTime = dToTime;
            this.fPaid = fPaid;
            this.fUnpaid = fUnpaid;
            this.fLateMarks = fLateMarks;
            this.fIsHalfDay = fIsHalfDay;
        }
      

        public int iShiftBreakTimeId { get; set; }
        public int iShiftId { get; set; }
        public int iShiftType { get; set; }
        /// <summary>
        /// Nothing in this class checks that dFromTime precedes dToTime.
        /// </summary>
        public long dFromTime { get; set; }
        public long dToTime { get; set; }
        /// <summary>
        /// fPaid, fUnpaid and fIsHalfDay are ints while fLateMarks is a float, so the f prefix does
        /// not mean floating point here.
        /// </summary>
        public int fPaid { get; set; }
        public int fUnpaid { get; set; }
        public float fLateMarks { get; set; }
        public int iSwipeCode { get; set; }
        public int fIsHalfDay { get; set; }
        public int iVersion { get; set; }
    }
}
