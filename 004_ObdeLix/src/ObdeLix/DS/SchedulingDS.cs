/*
 * Carries interview scheduling data. SchedulingDS holds the batch-level choices (date range,
 * recruiter, job opening, position, round, reschedule flag) and a list of SchedulingDetailDS rows.
 * The regions of each row follow the steps from candidate info through selection, date and time,
 * and email notice to calendar data. RoundTimeings describes one round's window, slot interval,
 * duration and break, and unlike the other two it does not derive from EntityBase. Dates and times
 * are Int64 values throughout.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{

    [Serializable]
    public class SchedulingDS : EntityBase
    {
        public SchedulingDS() { }
        #region VacScheduling_Interview
        public Int64 iFromDate { get; set; }
        public Int64 iToDate { get; set; }
        public Int32 iRecruiterId { get; set; }
        public Int32 iJobOpenId { get; set; }
        public Int32 iPositionId { get; set; }
        public Int32 iRoundId { get; set; }
        /// <summary>
        /// An Int32 flag rather than a bool, so the property accepts any int value.
        /// </summary>
        public Int32 bRescheduleAll { get; set; }
        /// <summary>
        /// The constructor does not create this list, so it is null until a caller assigns one.
        /// </summary>
        public List<SchedulingDetailDS> lstSchedulingDetailDS { get; set; }
        #endregion
        #region Version
        public int iVersion
        {
            get;
            set;
        }
        #endregion
    }

    [Serializable]
    public class SchedulingDetailDS : EntityBase
    {
        public SchedulingDetailDS() { }

        #region Step-1, Candidate Info
        public Int32 iApplicantId { get; set; }
        public Int32 iEvalutionId { get; set; }
        public Int64 dInterviewDate { get; set; }
        public string sApplicant { get; set; }
        public string sRecruiter { get; set; }
        public string sJobRequest { get; set; }
        public string sRound { get; set; }
        #endregion

        #region Step-2, Select or Deselect
        public Int32 bSelect { get; set; }
        #endregion

        #region Step-3, Interview Date & Time
        public Int64 dInterviewTime { get; set; }
        /// <summary>
        /// The previous date and time sit next to the new ones, so a single row carries both the
        /// old and the new values.
        /// </summary>
        public Int64 dPrevInterviewDate { get; set; }
        public Int64 dPrevInterviewTime { get; set; }
        #endregion

        #region Step-4, Email Notifications
        public Boolean bRecChanged { get; set; }
        public String sEmail { get; set; }
        public String sRecruiterEmail { get; set; }
        #endregion

        #region VCalendar
        /// <summary>
        /// Both are float, so fractional values fit.
        /// </summary>
        public float iInterviewDuration { get; set; }
        public float iTimeInterval { get; set; }

        /// <summary>
        /// These have the same types as CalGUID (string) and SequenceCount (int) in VCalenderDS, so
        /// the pair can be copied across directly.
        /// </summary>
        public string sVCalGUID { get; set; }
        public Int32 iVCalSeqNo { get; set; }

        /// <summary>
        /// These repeat the batch-level iRecruiterId and iRoundId on each row, so each row can
        /// carry its own values.
        /// </summary>
        public Int32 iRecruiterId { get; set; }
        public Int32 iRoundId { get; set; }
        #endregion

        #region Version
        public int iVersion
        {
            get;
            set;
        }
        #endregion

        #region Recruiter Calender Data
        public int iCalenderId { get; set; }
        public long dRecruitmentStartDate { get; set; }
        public long dRecruitmentEndDate { get; set; }
        #endregion

        #region Request Status
        public int iDecision { get; set; }
        #endregion
    }

    [Serializable]
    public class RoundTimeings
    {
        public Int32 iRoundId { get; set; }
        public Int32 iRoundTypeId { get; set; }
        public float fRoundWeight { get; set; }
        public Int32 iTimeTemplateId { get; set; }
        public Int32 iRecruiterId { get; set; }
        public Int64 dStartTime { get; set; }
        public Int64 dEndTime { get; set; }
        public float fTimeInterval { get; set; }
        public Int32 iCalenderId { get; set; }
        public float fInterviewDuration { get; set; }
        public Int64 dBreakStartTime { get; set; }
        public Int64 dBreakEndTime { get; set; }
    }
}
