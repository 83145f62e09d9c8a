/*
 * Declares four plain data classes used around recurring patterns and date ranges. SyncPatternDS
 * carries a stored pattern with start and end bounds, occurrence count, interval, day, month and
 * week fields, audit fields, and leave and event fields that are filled separately.
 * SyncPatternSummary spreads the recurrence settings into daily, weekly, monthly and yearly fields
 * with a weekDays list. weekDays pairs a day number with a checked flag, and
 * InitiateTraining_Details holds one date range in three forms; none of them computes anything.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class SyncPatternDS : Infrastructure.EntityBase
    {
        public SyncPatternDS()
        {

        }

        /// <summary>
        /// Sets the pattern, audit and identity fields. iVersion, iEmpId, fDuration, fLeaves,
        /// sApprovalStatus, iLeaveType, sLeaveName and iCalenderEventId are not parameters and keep
        /// their defaults.
        /// </summary>
        public SyncPatternDS(int iSyncPatternId, int iPatternType, Int64 dStartOn, Int64 dEndBy, 
                            int bEndAfterBy, int iOccurances, int iEvery, int bDayType, int iDay, 
                            int iMonth, int iWeekNo, int iWeekDay, string iWeeklyWeekDays, int iCreatedBy, 
                            Int64 iCreatedDate, int iModifiedBy, Int64 iModifiedDate, int iTransId, 
                            string sDescription, string sName, int bIsDefault, Int64 dDate, Int64 iStartTime)
        {
            this.iSyncPatternId = iSyncPatternId;
            this.iPatternType = iPatternType;
            this.dStartOn = dStartOn;
            this.dEndBy = dEndBy;
            this.bEndAfterBy = bEndAfterBy;
            this.iOccurances = iOccurances;
            this.iEvery = iEvery;
            this.bDayType = bDayType;
            this.iDay = iDay;
            this.iMonth = iMonth;
            this.iWeekNo = iWeekNo;
            this.iWeekDay = iWeekDay;
            this.iWeeklyWeekDays = iWeeklyWeekDays;
            this.iCreatedBy = iCreatedBy;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedBy = iModifiedBy;
            this.iModifiedDate = iModifiedDate;
            this.iTransId = iTransId;
            this.sDescription = sDescription;
            this.sName = sName;
            this.bIsDefault = bIsDefault;
            this.dDate = dDate;
            this.iStartTime = iStartTime;            
        }

        #region Properties
        public int iSyncPatternId { get; set; }
        /// <summary>
        /// bIsDefault, bEndAfterBy and bDayType are int, not bool, so any integer can be stored in
        /// them.
        /// </summary>
        public int bIsDefault { get; set; }
        public Int64 iStartTime { get; set; }
        public int iPatternType { get; set; }
        public Int64 dStartOn { get; set; }
        public Int64 dEndBy { get; set; }
        public Int64 dDate { get; set; }
        public int bEndAfterBy { get; set; }
        public int iOccurances { get; set; }
        public int iEvery { get; set; }
        public int bDayType { get; set; }
        public int iDay { get; set; }
        public int iMonth { get; set; }
        public int iWeekNo { get; set; }
        public int iWeekDay { get; set; }
        /// <summary>
        /// iWeeklyWeekDays is a string despite the i prefix; its format is set by the code that
        /// writes it.
        /// </summary>
        public string iWeeklyWeekDays { get; set; }
        public int iCreatedBy { get; set; }
        public Int64 iCreatedDate { get; set; }
        public int iModifiedBy { get; set; }
        public Int64 iModifiedDate { get; set; }
        public int iVersion { get; set; }
        public int iEmpId { get; set; }
        public float fDuration { get; set; }
        public float fLeaves { get; set; }
        public string sName { get; set; }
        public string sApprovalStatus { get; set; }

        public int iLeaveType { get; set; }
        public string sLeaveName { get; set; }
        public int iCalenderEventId { get; set; }
        public int iTransId { get; set; }
        public string sDescription { get; set; }
        #endregion
    }


    /// <summary>
    /// The class has no constructor, so weekDays starts null until a list is assigned.
    /// </summary>
    public class SyncPatternSummary
    {
        public int iSyncPatternId { get; set; }

        public int iPatternType { get; set; }

        public Int64 dStartOn { get; set; }

        public Int64 dEndBy { get; set; }

        public int bEndAfterBy { get; set; }

        public int iOccurances { get; set; }

        public int iDailyRecur { get; set; }

        public int bDayType { get; set; }

        public int iWeeklyRecur { get; set; }

        public int bMonthlyOnThe { get; set; }

        public int iMonthlyDay { get; set; }

        public int iMonthlyMonth { get; set; }

        public int iMonthlyTheWeekNo { get; set; }

        public int iMonthlyTheWeekDay { get; set; }

        public int iMonthlyTheMonth { get; set; }

        public int bYearlyOnThe { get; set; }

        public int iYearlyOnMonth { get; set; }

        public int iYearlyOnDay { get; set; }

        public int iYearlyTheWeekNo { get; set; }

        public int iYearlyTheWeekDay { get; set; }

        public int iYearlyTheMonth { get; set; }

        public string iWeeklyWeekDays { get; set; }

        public List<weekDays> weekDays { get; set; }
    }

    /// <summary>
    /// Shares its name with the SyncPatternSummary.weekDays property. iWeekDay is a short, and
    /// bChecked defaults to false.
    /// </summary>
    public class weekDays
    {
        public short iWeekDay { get; set; }
        public bool bChecked { get; set; }
       
    }


    /// <summary>
    /// Holds a range in three forms: Int64 dFromDate/dToDate, DateTime FromDate/ToDate and strings
    /// sFromDate/sToDate, plus a double duration and a weekday string. No code here derives one
    /// form from another, so whoever fills it must set each form it needs.
    /// </summary>
    public class InitiateTraining_Details
    {
        public Int64 dFromDate { get; set; }
        public Int64 dToDate { get; set; }
        public double fDuration { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string sWeekDay { get; set; }
        public string sFromDate { get; set; }
        public string sToDate { get; set; }
    }
}
