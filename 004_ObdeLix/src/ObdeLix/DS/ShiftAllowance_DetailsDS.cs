/*
 * Holds one allowance row for a shift, with a working-time value kept as a long and the allowance
 * amount as a float. The four-argument constructor copies each argument, and iVersion is not an
 * argument, so it stays 0 until assigned.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class ShiftAllowance_DetailsDS : EntityBase
    {
        public ShiftAllowance_DetailsDS()
        {
        }

        public ShiftAllowance_DetailsDS
            (
                 int iShiftAllowanceId,
                 int iShiftId,
                 long dWorkingTime,
                 float fAllowance
            )
        {
            this.iShiftAllowanceId = iShiftAllowanceId;
            this.iShiftId = iShiftId;
            this.dWorkingTime = dWorkingTime;
            this.fAllowance = fAllowance;
        }



        public int iShiftAllowanceId { get; set; }
        public int iShiftId { get; set; }
        public long dWorkingTime { get; set; }
        public float fAllowance { get; set; }
        public int iVersion { get; set; }
    }
}
