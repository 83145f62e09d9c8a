/*
 * Data holders for a leave request and its lines. LeaveApplicationDS carries the request header
 * (employee, dates as long values, day counts as floats, approval state) and owns a list of
 * LeaveApplication_DetailsDS lines, each with a leave type and its totals, usage, balances and
 * payroll-related counts. LeavePayrollCalculated separately holds worked days, working days and a
 * month count. None of the classes computes or checks values; they only carry them.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class LeaveApplicationDS : EntityBase
    {
        /// <summary>
        /// Gives a fresh instance empty strings instead of null and an empty, non-null details
        /// list. The numeric zeros match the defaults the fields would hold anyway. dReturnDate,
        /// iVersion, iLeaveGroup, iPaymentType and iMinExperienceEligibility are not touched and
        /// stay zero.
        /// </summary>
        public LeaveApplicationDS()
        {
            iTransId = 0;
            iEmpId = 0;
            dDate = 0;
            dFromDate = 0;
            dToDate = 0;
            iHalfDay = 0;
            iPublicHolidays = 0;
            iWeeklyOffs = 0;
            fDuration = 0;
            fLeaves = 0;
            sContactNumber = string.Empty;
            iSubstituteEmpId = 0;
            sAddress = string.Empty;
            sLeaveReason = string.Empty;
            fLOP = 0;
            iApprovalStatus = 0;
            iNextToApprove = 0;
            sDocNo = string.Empty;
            iIsAnnualLeave = 0;
            bIsReturnFromLeave = false;
            leaveApplication_DetailsDS = new List<LeaveApplication_DetailsDS>();
        }

        /// <summary>
        /// Strings are stored as passed, so null can get in here, whereas the empty constructor
        /// uses empty strings. iNextToApprove is not a parameter, so it keeps its default of zero.
        /// dReturnDate, iVersion and iLeaveGroup are not set either. The four trailing parameters
        /// are optional and default to zero or false.
        /// </summary>
        public LeaveApplicationDS(int iTransId, int iEmpId, long dDate, long dFromDate,
            long dToDate, int iHalfDay, float iPublicHolidays, float iWeeklyOffs, float fDuration,
            float fLeaves, string sContactNumber, int iSubstituteEmpId, string sAddress,
            string sLeaveReason, float fLOP, int iApprovalStatus, string sDocNo, int iIsAnnualLeave = 0, int iPaymentType = 0, int iMinExperienceEligibility=0, bool bIsReturnFromLeave = false)
        {
            this.iTransId = iTransId;
            this.iEmpId = iEmpId;
            this.dDate = dDate;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
            this.iHalfDay = iHalfDay;
            this.iPublicHolidays = iPublicHolidays;
            this.iWeeklyOffs = iWeeklyOffs;
            this.fDuration = fDuration;
            this.fLeaves = fLeaves;
            this.sContactNumber = sContactNumber;
            this.iSubstituteEmpId = iSubstituteEmpId;
            this.sAddress = sAddress;
            this.sLeaveReason = sLeaveReason;
            this.fLOP = fLOP;
            this.iApprovalStatus = iApprovalStatus;
            this.iNextToApprove = iNextToApprove;
            this.sDocNo = sDocNo;
            this.iIsAnnualLeave = iIsAnnualLeave;
            this.iMinExperienceEligibility = iMinExperienceEligibility;
            // The constructor takes no detail lines, so the list always starts new and empty and
            // callers add lines afterwards.
            leaveApplication_DetailsDS = new List<LeaveApplication_DetailsDS>();
            this.iPaymentType = iPaymentType;
            this.bIsReturnFromLeave = bIsReturnFromLeave;
        }

        public int iMinExperienceEligibility { get; set; }
        public int iIsAnnualLeave { get; set; }
        public string sDocNo { get; set; }
        public int iTransId { get; set; }
        public int iApprovalStatus { get; set; }
        public int iNextToApprove { get; set; }
        public int iEmpId { get; set; }
        public long dDate { get; set; }
        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        public long dReturnDate { get; set; }
        public int iHalfDay { get; set; }
        /// <summary>
        /// iPublicHolidays and iWeeklyOffs are floats, so they can hold fractional day counts.
        /// </summary>
        public float iPublicHolidays { get; set; }
        public float iWeeklyOffs { get; set; }
        public float fDuration { get; set; }
        public float fLeaves { get; set; }
        public string sContactNumber { get; set; }
        public int iSubstituteEmpId { get; set; }
        public string sAddress { get; set; }
        public string sLeaveReason { get; set; }
        public float fLOP { get; set; }
        public int iVersion { get; set; }
        public int iLeaveGroup { get; set; }
        public bool bIsReturnFromLeave { get; set; }
        public IList<LeaveApplication_DetailsDS> leaveApplication_DetailsDS { get; set; }
        public int iPaymentType { get; set; }
    }

    /// <summary>
    /// Has no constructor; all three values start at zero.
    /// </summary>
    public class LeavePayrollCalculated : EntityBase
    {
        public float fWorkedDays { get; set; }
        public float fWorkingDays { get; set; }
        public int iMonths { get; set; }
    }

    [System.Serializable]
    public class LeaveApplication_DetailsDS : EntityBase
    {
        /// <summary>
        /// Apart from sLeaveName, which becomes an empty string instead of null, every value set
        /// here equals the default the field would have anyway.
        /// </summary>
        public LeaveApplication_DetailsDS()
        {
            iBodyId = 0;
            iTransId = 0;
            iLeaveType = 0;
            fUsedNow = 0;
            iTotalLeaves = 0;
            iUsed = 0;
            sLeaveName = string.Empty;
            iBalance = 0;
            iHalfDayType = 0; //First Half -1, Second Half -2
            iArrears = 0;
        }
        /// <summary>
        /// Counts and balances such as iTotalLeaves, iUsed and iBalance are floats, so they can
        /// hold fractional days.
        /// </summary>
        public int iLeaveTypeApplied { get; set; }
        public float iTotalLeaves { get; set; }
        public float fPayrollAdjustmentUsedLeaves { get; set; }//Leaves Used In Past Payroll
        public float fCurrentPayrollAdjustmentUsedLeaves { get; set; }//Leaves Used For Current Payroll
        public float iUsed { get; set; }
        public string sLeaveName { get; set; }
        public float iBalance { get; set; }
        public int iBodyId { get; set; }
        public int iTransId { get; set; }
        public int iLeaveType { get; set; }
        public int iSequenceId { get; set; }
        public float fUsedNow { get; set; }
        public float fEncashNow { get; set; }
        public float fPayrollCalculatedLeaves { get; set; }
        public float fPayrollCalculatedEncashLeaves { get; set; }
        public float fPublicHolidays { get; set; }
        public float fWeeklyOffs { get; set; }
        public float fLeaveEntitled { get; set; }
        public int iVersion { get; set; }
        public int iHalfDayLeave { get; set; }
        /// <summary>
        /// Start, end and last-leave dates are long values, like the parent's dates.
        /// </summary>
        public long dLeaveStartDate { get; set; }
        public long dLeaveEndDate { get; set; }
        public int iHalfDayType { get; set; }
        public int iArrears { get; set; }
        public float fMonthlyEntitlement { get; set; }
        public float fBFLeaves { get; set; }
        public float fAdjustmentLeaves { get; set; }
        public float fCurrentMonthUsedNow { get; set; } //During Payroll Processing, this property stores the leaves applied for the payroll which has to be deducted from balance leaves
        public float fMaxAllowedLvs { get; set; }
        public int iminExperiencePeriod { get; set; }
        /// <summary>
        /// isSlabBasedLeave and bisBFLeaves are ints, not bools, so callers compare them against
        /// numbers.
        /// </summary>
        public int isSlabBasedLeave { get; set; }
        public int bisBFLeaves { get; set; }
        public long dLastLeaveDate { get; set; }
        public string sAbbreviation { get; set; }
        public int iLeaveDetailsId { get; set; }
    }
}
