/*
 * Serializable holders for a month's payroll. MonthlyPayrollDS carries the date, working days and
 * employee ids and holds seven lists of related records. One of those record types,
 * MonthlyPayrollAttendenceDS, is defined here as the attendance line with worked days, overtime
 * hours and lateness. Both classes keep iVersion in a private backing field behind a property.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class MonthlyPayrollDS : EntityBase
    {
        private int _iVersion;
        /// <summary>
        /// The empty constructor allocates none of the seven lists, so each is null until a caller
        /// sets it.
        /// </summary>
        public MonthlyPayrollDS() { }
        public long dDate { get; set; }
        public int iCurrentRecord { get; set; }
        public float iWorkingDays { get; set; }
        public int Employee { get; set; }
        public int iEmployeeId { get; set; }
        public IList<MonthlyPayrollAttendenceDS> monthlyPayrollAttendenceDS { get; set; }
        public IList<MonthlyPayrollLeavesDS> monthlyPayrollLeavesDS { get; set; }
        public IList<MonthlyPayrollLoansDS> monthlyPayrollLoansDS { get; set; }
        public IList<MonthlyPayrollPreviousMonthAdjustmentsDS> monthlyPayrollPreviousMonthAdjustmentsDS { get; set; }
        public IList<MonthlyPayrollDeductionsDS> monthlyPayrollDeductionsDS { get; set; }
        public IList<MonthlyPayrollEarningsDS> monthlyPayrollEarningsDS { get; set; }
        public IList<MonthlyPayrollPreviewDS> monthlyPayrollPreviewDS { get; set; }
        /// <summary>
        /// The getter returns the backing field and the setter stores the value with no check, so
        /// the property behaves like an auto-property.
        /// </summary>
        public int iVersion
        {
            get
            {
                return _iVersion;
            }
            set
            {
                _iVersion = value;
            }
        }
    }

    [System.Serializable]
    public class MonthlyPayrollAttendenceDS : EntityBase
    {
        private int _iVersion;
        /// <summary>
        /// The attendance values are floats and all start at zero; nothing here links a line to its
        /// parent beyond the stored ids.
        /// </summary>
        public MonthlyPayrollAttendenceDS() { }
        public int iBodyId { get; set; }
        public int iRevisionID { get; set; }
        public int iPayrollDetailsID { get; set; }
        public float fWorkedDays { get; set; }
        public float fOTHours { get; set; }
        public float fWeeklyOffOTHours { get; set; }
        public float fHolidayOTHours { get; set; }
        public float fNormalLate { get; set; }
        public float fBreakTimeLate { get; set; }
        public int iVersion
        {
            get
            {
                return _iVersion;
            }
            set
            {
                _iVersion = value;
            }
        }
    }
}
