/*
 * Describes one shift and gathers its child rows in separate lists: allowances, break times,
 * half-day break times, variant rules, notifications and late-calculation settings. Scalar fields
 * hold the calendar id, half-day and working time bounds, tolerances, minimum hours for half and
 * full days, late marks, overtime limits and template ids. The parameterless constructor creates
 * the six child lists. The full constructor sets scalars only, so code using it must assign the
 * lists before adding to them.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class ShiftDS : Infrastructure.EntityBase
    {
        /// <summary>
        /// Creates all six lists empty so child rows can be added straight away.
        /// shiftBreakTimedetailsDSList and shiftBreakTimeHalfDaysDSList get separate List instances
        /// even though they share an element type.
        /// </summary>
        public ShiftDS()
        {
            shiftallowancedetailsDSList = new List<ShiftAllowance_DetailsDS>();
            shiftBreakTimedetailsDSList = new List<ShiftBreakTime_DetailsDS>();
            shiftVariantRuledetailsDSList = new List<ShiftVariantRule_DetailsDS>();
            shiftNotificationDetailsDSList = new List<ShiftNotification_DetailsDS>();
            shiftBreakTimeHalfDaysDSList = new List<ShiftBreakTime_DetailsDS>();
            LateCalculation_DetailsDSList = new List<LateCalculation_DetailsDS>();
        }

        /// <summary>
        /// Leaves every list property null. It does not set iSwipeCode, iWorkingTimeIn/Out,
        /// iEndInTolerance, iEndOutTolerance, the OT per-day limits, iMinWorkingHrsPerDay,
        /// iMinWorkingForOT or iVersion, which keep their default of 0.
        /// </summary>
        public ShiftDS(int iShiftId, string sName, string sCode, string sRemarks, int iCalendarId,
            Int64 dHalfDayTimeIn, Int64 dHalfDayTimeOut, bool bShiftType, Int64 dBeginTolerance,
            Int64 dBeginEndTolerance, float fMinimumHrsforHalfDay, float fMinimumHrsforFullDay,
            float fInTimeLateMark, float fOutTimeLateMark, int iOTTemplateId, int iHOTTemplateId,
            double fMinimumHrsforHalfDayOT, Int64 iWorkingInTimeForOT, Int64 iWorkingOutTimeForOT, int iMaxLateInforms)
        {
            this.iShiftId = iShiftId;
            this.sName = sName;
            this.sCode = sCode;
            this.sRemarks = sRemarks;
            this.iCalendarId = iCalendarId;

            this.dHalfDayTimeIn = dHalfDayTimeIn;
            this.dHalfDayTimeOut = dHalfDayTimeOut;
            this.bShiftType = bShiftType;
            this.dBeginTolerance = dBeginTolerance;
            this.dBeginEndTolerance = dBeginEndTolerance;
            this.fMinimumHrsforHalfDay = fMinimumHrsforHalfDay;
            this.fMinimumHrsforFullDay = fMinimumHrsforFullDay;
            this.fInTimeLateMark = fInTimeLateMark;
            this.fOutTimeLateMark = fOutTimeLateMark;
            this.iOTTemplateId = iOTTemplateId;
            this.iHOTTemplateId = iHOTTemplateId;

            this.fMinimumHrsforHalfDayOT = fMinimumHrsforHalfDayOT;
            this.iWorkingInTimeForOT = iWorkingInTimeForOT;
            this.iWorkingOutTimeForOT = iWorkingOutTimeForOT;
            this.iMaxLateInforms = iMaxLateInforms;
        }

        #region Properties
        public int iShiftId { get; set; }
        public string sName { get; set; }
        public string sCode { get; set; }
        public string sRemarks { get; set; }
        public int iCalendarId { get; set; }
        public int iSwipeCode { get; set; }
        public Int64 dHalfDayTimeIn { get; set; }
        public Int64 dHalfDayTimeOut { get; set; }
        public Int64 iWorkingTimeIn { get; set; }
        public Int64 iWorkingTimeOut { get; set; }
        public Int64 iEndInTolerance { get; set; }
        public Int64 iEndOutTolerance { get; set; }

        public bool bShiftType { get; set; }
        public Int64 dBeginTolerance { get; set; }
        public Int64 dBeginEndTolerance { get; set; }
        public float fMinimumHrsforHalfDay { get; set; }
        public float fMinimumHrsforFullDay { get; set; }
        public float fInTimeLateMark { get; set; }
        public float fOutTimeLateMark { get; set; }
        public int iOTTemplateId { get; set; }
        public int iHOTTemplateId { get; set; }
        /// <summary>
        /// iMaxOTHrsPerDay, iMinOTHrsPerDay and iMinWorkingForOT are float and can hold fractional
        /// hours, whereas iMinWorkingHrsPerDay is int.
        /// </summary>
        public float iMaxOTHrsPerDay { get; set; }
        public float iMinOTHrsPerDay { get; set; }
        public int iMinWorkingHrsPerDay { get; set; }
        public float iMinWorkingForOT { get; set; }
        /// <summary>
        /// fMinimumHrsforHalfDayOT is double, unlike the float minimum-hours fields above.
        /// </summary>
        public double fMinimumHrsforHalfDayOT { get; set; }
        public Int64 iWorkingInTimeForOT { get; set; }
        public Int64 iWorkingOutTimeForOT { get; set; }
        public int iMaxLateInforms { get; set; }

        public int iVersion { get; set; }

        public List<ShiftAllowance_DetailsDS> shiftallowancedetailsDSList { get; set; }
        public List<ShiftVariantRule_DetailsDS> shiftVariantRuledetailsDSList { get; set; }
        public List<ShiftBreakTime_DetailsDS> shiftBreakTimedetailsDSList { get; set; }
        public List<ShiftNotification_DetailsDS> shiftNotificationDetailsDSList { get; set; }
        /// <summary>
        /// Has the same element type as shiftBreakTimedetailsDSList. The two sets of break rows are
        /// kept apart only by which property holds them.
        /// </summary>
        public List<ShiftBreakTime_DetailsDS> shiftBreakTimeHalfDaysDSList { get; set; }
        public List<LateCalculation_DetailsDS> LateCalculation_DetailsDSList { get; set; }
        #endregion

    }
}
