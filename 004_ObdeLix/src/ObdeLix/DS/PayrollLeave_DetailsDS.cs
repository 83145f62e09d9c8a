/*
 * Leave details for one employee in a payroll attendance row. It has id/value lists for leave,
 * encashment, used leave, and weekly offs and public holidays that fall in leave, plus leave days
 * as strings and per-leave scalar figures.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS
{
    [Serializable]
    public class PayrollLeave_DetailsDS : EntityBase
    {
        #region Public Properties
        public int iPayrollLeavesDetailsID { get; set; }
        public int iBodyId { get; set; }
        public int iRevisionId { get; set; }
        public int iPayrollAttendanceDetailsID { get; set; }

        /// <summary>
        /// Neither constructor of this type creates these lists.
        /// PayrollAttendance_DetailsDS.AllocMem creates all of them except LeaveDays.
        /// </summary>
        public List<IdValuePair<double>> Leave { get; set; }
        public List<IdValuePair<double>> LeaveEncash { get; set; }
        public List<IdValuePair<double>> UsedLeave { get; set; }
        public List<IdValuePair<double>> WeeklyOffsInLvs { get; set; }
        public List<IdValuePair<double>> PublicHolidaysInLvs { get; set; }

        public List<IdValuePair<string>> LeaveDays { get; set; }

        public float fUsedNow { get; set; }
        public int iEmpId { get; set; }
        public int iLeaveType { get; set; }
        public string sLeaveName { get; set; }
        public int iSequenceId { get; set; }
        public int iVersion { get; set; }
        public float fEncashNow { get; set; }
        public int iPayFrequencyPeriodId { get; set; }
        public float fPublicHolidaysInLvs { get; set; }
        public float fWeeklyOffsInLvs { get; set; }
        public int iPayrollRefType { get; set; }
        #endregion

        #region Constructors
        public PayrollLeave_DetailsDS() { }
        /// <summary>
        /// Sets iPayrollRefType to -1, while the parameterless constructor leaves it at 0, so the
        /// two ways of building an instance start with different values. iBodyId is not set here.
        /// </summary>
        public PayrollLeave_DetailsDS(int iPayrollLeavesDetailsID, int iRevisionId, int iPayrollAttendanceDetailsID, float fUsedNow, int iEmpId)
        {
            this.iPayrollLeavesDetailsID = iPayrollLeavesDetailsID;
            this.iRevisionId = iRevisionId;
            this.iPayrollAttendanceDetailsID = iPayrollAttendanceDetailsID;
            this.fUsedNow = fUsedNow;
            this.iEmpId = iEmpId;
            this.iPayrollRefType = -1;
        }
        #endregion
    }
}
