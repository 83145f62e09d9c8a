/*
 * Holds one employee-to-shift row under a ShiftAssignmentDS, referenced by iShiftAssignmentId. The
 * constructor sets the four ids, while sOldShift, IsChecked and iVersion keep their defaults until
 * assigned.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class ShiftAssignment_DetailsDS : EntityBase
    {

        public ShiftAssignment_DetailsDS()
        {
        }

        public ShiftAssignment_DetailsDS
            (
                int iBodyId,
                int iShiftAssignmentId,
                int iEmpId,
                int iShiftId,
                long dShiftDate
            )
        {
            this.iBodyId = iBodyId;
            this.iShiftAssignmentId = iShiftAssignmentId;
            this.iEmpId = iEmpId;
            this.iShiftId = iShiftId;
        }

        public int iBodyId { get; set; }
        public int iShiftAssignmentId { get; set; }
        public string sOldShift { get; set; }
        public int iEmpId { get; set; }
        public int iShiftId { get; set; }
        /// <summary>
        /// An int, so selection is tested numerically rather than as a bool.
        /// </summary>
        public int IsChecked { get; set; }
        public int iVersion { get; set; }


    }
}
