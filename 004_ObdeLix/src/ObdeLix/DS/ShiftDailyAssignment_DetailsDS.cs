/*
 * Holds one shift assigned to an employee for a date range, with the body, assignment, employee
 * and shift ids. It also carries a nested list of further objects of the same type and a list of
 * ValueNamePair tags.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class ShiftDailyAssignment_DetailsDS : Infrastructure.EntityBase
    {
        /// <summary>
        /// Creates only the nested shiftdailyassignmentDSList; lstTagKeyValue stays null here.
        /// </summary>
        public ShiftDailyAssignment_DetailsDS()
        {
            shiftdailyassignmentDSList = new List<ShiftDailyAssignment_DetailsDS>();
        }
        /// <summary>
        /// Creates only lstTagKeyValue and leaves shiftdailyassignmentDSList null. iFromTime,
        /// iToTime, IsChecked, bRosterDelete and iVersion keep their defaults.
        /// </summary>
        public ShiftDailyAssignment_DetailsDS (int iBodyId, int iShiftAssignmentId, int iEmpId, int iShiftId,Int64 dDateIn,Int64 dDateOut)
        {
            this.iBodyId = iBodyId;
            this.iShiftAssignmentId = iShiftAssignmentId;
            this.iEmpId = iEmpId;
            this.iShiftId = iShiftId;
            this.dDateIn = dDateIn;
            this.dDateOut = dDateOut;
            lstTagKeyValue = new List<ValueNamePair>();
        }

        #region Properties
        public int iBodyId { get; set; }
        public int iShiftAssignmentId { get; set; }
        public int iEmpId { get; set; }
        public int iShiftId { get; set; }
        public Int64 dDateIn { get; set; }
        public Int64 dDateOut { get; set; }
        public int iVersion { get; set; }
        public int IsChecked { get; set; }
        public Int32 iFromTime { get; set; }
        public Int32 iToTime { get; set; }
        public bool bRosterDelete { get; set; }
        public List<ValueNamePair> lstTagKeyValue { get; set; }
        public List<ShiftDailyAssignment_DetailsDS> shiftdailyassignmentDSList { get; set; }
        #endregion
    }
}
