/*
 * Defines four serializable payroll records derived from EntityBase. The first is a header keyed
 * by transaction id with pay-period, pay-code and approval fields. The other three are loan,
 * attendance and leave detail rows, each carrying a body id and a revision id. The loan and leave
 * rows carry an iPayrollAttendanceDetailsId field, and the attendance row carries
 * iPayrollDetailsId and an employee id. Each class has an empty constructor and one that fills its
 * core fields, and leaves the rest at their defaults.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class RowwisePayrollDS : EntityBase
    {
        public RowwisePayrollDS() { }

        /// <summary>
        /// Sets the four header fields. iNextToApprove and iVersion are not parameters and stay 0
        /// until assigned.
        /// </summary>
        public RowwisePayrollDS(int iTransId, int iPayFrequencyPeriodId, int iPayCode, int iApprovalStatus)
        {
            this.iTransId = iTransId;
            this.iPayFrequencyPeriodId = iPayFrequencyPeriodId;
            this.iPayCode = iPayCode;
            this.iApprovalStatus = iApprovalStatus;
        }

        public int iTransId { get; set; }
        public int iPayFrequencyPeriodId { get; set; }
        public int iPayCode { get; set; }
        public int iApprovalStatus { get; set; }
        public int iNextToApprove { get; set; }
        public int iVersion { get; set; }
    }

    /// <summary>
    /// Loan detail row whose installment and adjusted amounts are doubles, so sums over many rows
    /// can carry binary rounding differences.
    /// </summary>
    [Serializable]
    public class RowwisePayrollLoan_DetailsDS : EntityBase
    {
        public RowwisePayrollLoan_DetailsDS() { }

        /// <summary>
        /// Every field except iVersion is set from the arguments, in the order of the parameter
        /// list.
        /// </summary>
        public RowwisePayrollLoan_DetailsDS(int iBodyId, int iRevisionId, int iPayrollAttendanceDetailsId,
                                            int iLoanApprovalId, int iInstallmentId, double fInstallmentAmount, double fAdjustedAmount)
        {
            this.iBodyId = iBodyId;
            this.iRevisionId = iRevisionId;
            this.iPayrollAttendanceDetailsId = iPayrollAttendanceDetailsId;
            this.iLoanApprovalId = iLoanApprovalId;
            this.iInstallmentId = iInstallmentId;
            this.fInstallmentAmount = fInstallmentAmount;
            this.fAdjustedAmount = fAdjustedAmount;
        }

        public int iBodyId { get; set; }
        public int iRevisionId { get; set; }
        public int iPayrollAttendanceDetailsId { get; set; }
        public int iLoanApprovalId { get; set; }
        public int iInstallmentId { get; set; }
        public double fInstallmentAmount { get; set; }
        public double fAdjustedAmount { get; set; }
        public int iVersion { get; set; }
    }

    /// <summary>
    /// Attendance detail row for one employee. It holds worked days and several overtime and late
    /// figures as doubles, absent days as a string, and two numbered input values, each with its
    /// own remarks string.
    /// </summary>
    [Serializable]
    public class RowwisePayrollAttendance_DetailsDS : EntityBase
    {
        public RowwisePayrollAttendance_DetailsDS() { }

        /// <summary>
        /// Copies fifteen arguments in order, with the lower-case mInp parameters landing in the
        /// upper-case MInp properties. iVersion stays 0.
        /// </summary>
        public RowwisePayrollAttendance_DetailsDS(int iBodyId, int iRevisionId, int iPayrollDetailsId,
                                                  double fWorkedDays, double fOTHours, double fWeeklyOffOTHours, double fHolidayOTHours
                                                  , double fNormalLate, double fBreakTimeLate, string sAbsentDays, int iEmpId, double mInp0, string mInp0Remarks, double mInp1, string mInp1Remarks)
        {
            this.iBodyId = iBodyId;
            this.iRevisionId = iRevisionId;
            this.iPayrollDetailsId = iPayrollDetailsId;
            this.fWorkedDays = fWorkedDays;
            this.fOTHours = fOTHours;
            this.fWeeklyOffOTHours = fWeeklyOffOTHours;
            this.fHolidayOTHours = fHolidayOTHours;
            this.fNormalLate = fNormalLate;
            this.fBreakTimeLate = fBreakTimeLate;
            this.sAbsentDays = sAbsentDays;
            this.iEmpId = iEmpId;
            this.MInp0 = mInp0;
            this.MInp0Remarks = mInp0Remarks;
            this.MInp1 = mInp1;
            this.MInp1Remarks = mInp1Remarks;
        }

        public int iBodyId { get; set; }
        public int iRevisionId { get; set; }
        public int iPayrollDetailsId { get; set; }
        public double fWorkedDays { get; set; }
        public double fOTHours { get; set; }
        public double fWeeklyOffOTHours { get; set; }
        public double fHolidayOTHours { get; set; }
        public double fNormalLate { get; set; }
        public double fBreakTimeLate { get; set; }
        public string sAbsentDays { get; set; }
        public int iEmpId { get; set; }
        public double MInp0 { get; set; }
        public string MInp0Remarks { get; set; }
        public double MInp1 { get; set; }
        public string MInp1Remarks { get; set; }
        
        public int iVersion { get; set; }
    }

    /// <summary>
    /// Leave detail row with two numbered leave slots, fLV0/sLV0Days and fLV1/sLV1Days, each a
    /// count plus a days string. It also holds further balance, usage and encashment fields.
    /// </summary>
    [Serializable]
    public class RowwisePayrollLeave_DetailsDS : EntityBase
    {
        public RowwisePayrollLeave_DetailsDS() { }

        /// <summary>
        /// Only the seven slot fields are set here. The fields below, from iTotalLeaves to
        /// fUsedNow, and iVersion keep their defaults until assigned.
        /// </summary>
        public RowwisePayrollLeave_DetailsDS(int iBodyId, int iRevisionId, int iPayrollAttendanceDetailsId,
                                             double fLV0, string sLV0Days, double fLV1, string sLV1Days)
        {
            this.iBodyId = iBodyId;
            this.iRevisionId = iRevisionId;
            this.iPayrollAttendanceDetailsId = iPayrollAttendanceDetailsId;
            this.fLV0 = fLV0;
            this.sLV0Days = sLV0Days;
            this.fLV1 = fLV1;
            this.sLV1Days = sLV1Days;
        }

        public int iBodyId { get; set; }
        public int iRevisionId { get; set; }
        public int iPayrollAttendanceDetailsId { get; set; }
        public double fLV0 { get; set; }
        public string sLV0Days { get; set; }
        public double fLV1 { get; set; }
        public string sLV1Days { get; set; }

        /// <summary>
        /// iTotalLeaves, iUsed, iBalance, fEncashNow, fMaxAllowedLvs and fUsedNow are float, unlike
        /// the double slot counts above. Copying a double into them needs an explicit cast and
        /// keeps only single precision.
        /// </summary>
        public float iTotalLeaves { get; set; }
        public float iUsed { get; set; }
        public string sLeaveName { get; set; }
        public float iBalance { get; set; }
        public float fEncashNow { get; set; }
        public float fMaxAllowedLvs { get; set; }
        public int iTransId { get; set; }
        public int iLeaveType { get; set; }
        public int iSequenceId { get; set; }
        public float fUsedNow { get; set; }

        public int iVersion { get; set; }
    }
}
