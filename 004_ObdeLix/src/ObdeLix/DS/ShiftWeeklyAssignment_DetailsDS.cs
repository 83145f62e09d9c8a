/*
 * Holds an employee's weekly shift assignment as seven int slots, iWeekDay1 to iWeekDay7. It also
 * carries body, assignment and employee ids and a nested list of objects of the same type.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class ShiftWeeklyAssignment_DetailsDS : Infrastructure.EntityBase
    {
        /// <summary>
        /// Creates only the nested list; the full constructor below leaves it null.
        /// </summary>
        public ShiftWeeklyAssignment_DetailsDS()
        {
            shiftweeklyassignmentList = new List<ShiftWeeklyAssignment_DetailsDS>();
        }
        /// <summary>
        /// The seven day arguments map one to one onto iWeekDay1 through iWeekDay7 in order.
        /// IsChecked and iVersion stay 0.
        /// </summary>
        public ShiftWeeklyAssignment_DetailsDS(int iBodyId, int iShiftAssignmentId, int iEmpId,int iWeekDay1,int iWeekDay2,int iWeekDay3,int iWeekDay4,int iWeekDay5,int iWeekDay6,int iWeekDay7)
        {
            this.iBodyId = iBodyId;
            this.iShiftAssignmentId = iShiftAssignmentId;
            this.iEmpId = iEmpId;
            this.iWeekDay1 = iWeekDay1;
            this.iWeekDay2 = iWeekDay2;
            this.iWeekDay3 = iWeekDay3;
            this.iWeekDay4 = iWeekDay4;
            this.iWeekDay5 = iWeekDay5;
            this.iWeekDay6 = iWeekDay6;
            this.iWeekDay7 = iWeekDay7;
        }

        #region Properties
        public int iBodyId { get; set; }
        public int iShiftAssignmentId { get; set; }
        public int iEmpId { get; set; }
        public int iWeekDay1 { get; set; }
        public int iWeekDay2 { get; set; }
        public int iWeekDay3 { get; set; }
        public int iWeekDay4 { get; set; }
        public int iWeekDay5 { get; set; }
        public int iWeekDay6 { get; set; }
        public int iWeekDay7 { get; set; }
        public int IsChecked { get; set; }
        public int iVersion { get; set; }

        public List<ShiftWeeklyAssignment_DetailsDS> shiftweeklyassignmentList { get; set; }
        #endregion
    }
}
