/*
 * Serializable row recording a leave type and the amount used against a daily payroll leave entry,
 * with a body id and a version.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
   [Serializable]
    public class DailyPayrollLeaveApplication_DetailsDS : EntityBase
    {
        public DailyPayrollLeaveApplication_DetailsDS()
        { }
        /// <summary>
        /// iUsedNow arrives as an int and widens to the float property, so a fractional amount such
        /// as 0.5 can be set only through the property.
        /// </summary>
        public DailyPayrollLeaveApplication_DetailsDS(int iBodyId,int iLeaveType,int iUsedNow,int iDailyPayrollLeaveDetails)
        {
            this.iBodyId = iBodyId;
            this.iLeaveType = iLeaveType;
            this.iUsedNow = iUsedNow;
            this.iDailyPayrollLeaveDetails = iDailyPayrollLeaveDetails;
        }
        public int iBodyId { get; set; }

        public int iLeaveType { get; set; }
        public float iUsedNow { get; set; }
        public int iDailyPayrollLeaveDetails { get; set; }
        public int iVersion { get; set; }
    }
}
