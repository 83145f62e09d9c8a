/*
 * Carries the shortlisting screen. ShortListDS wraps a job request with a list of
 * ShortListDetailsDS candidate rows. Each row bundles candidate facts, round results, recruiter
 * calendar values and four field-definition lists. ShortlistLeftDS, ShortlistLeftDetailDS and
 * ShortlistLeftListItems nest into titled groups of counted items, and ShortListFilterParamsDS
 * holds one key/value filter. ShortlistProcess and BreakTimes describe a recruiter's round
 * capacity and breaks. Only ShortListDetailsDS's constructor creates any lists, and only four of
 * its seven.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class ShortListDS : EntityBase
    {
        public ShortListDS()
        { }
        /// <summary>
        /// Get or Set the CreatedDate
        /// </summary>
        public Int64 iDate
        {
            get;
            set;
        }
        public int iJobRequestId { get; set; }
        public int iPosition { get; set; }
        /// <summary>
        /// An int used as a flag, so any integer value is accepted.
        /// </summary>
        public int iScheduleAllRounds { get; set; }

        /// <summary>
        /// Null until assigned, because the constructor body is empty.
        /// </summary>
        public List<ShortListDetailsDS> lstShortListDetailsDS { get; set; }

        public int iVersion
        {
            get;
            set;
        }
    }
    /// <summary>
    /// This class and the next three have the same four properties. Because they are distinct
    /// types, a list of one cannot be passed where another is expected.
    /// </summary>
    public class ShortListDetailsListDS
    {
        public int iFieldId { get; set; }
        public string sCaption { get; set; }
        public int iTypeId { get; set; }
        public int iSequenceId { get; set; }
    }
    public class ShortListSearchDetailsDS
    {
        public int iFieldId { get; set; }
        public string sCaption { get; set; }
        public int iTypeId { get; set; }
        public int iSequenceId { get; set; }
    }
    public class ShortListCandidateDetailsDS
    {
        public int iFieldId { get; set; }
        public string sCaption { get; set; }
        public int iTypeId { get; set; }
        public int iSequenceId { get; set; }
    }
    public class ShortListResumeDetailsDS
    {
        public int iFieldId { get; set; }
        public string sCaption { get; set; }
        public int iTypeId { get; set; }
        public int iSequenceId { get; set; }
    }
    [Serializable]
    public class ShortListDetailsDS : EntityBase
    {
        public ShortListDetailsDS()
        {
            // The four field lists start empty. lstCandidateInfo, the employment-history and
            // education lists, and candidateDS are not created here and stay null until set.
            ShortListSearchDS = new List<ShortListSearchDetailsDS>();
            ShortListCandidateDS = new List<ShortListCandidateDetailsDS>();
            ShortListResumeDS = new List<ShortListResumeDetailsDS>();
            ShortListDetailsListDS = new List<ShortListDetailsListDS>();
        }
        /// <summary>
        /// Get or Set Serial number
        /// </summary>
        public Int32 iSno
        {
            get;
            set;
        }
        /// <summary>
        /// Int32 rather than bool, so the checked state is stored as a number.
        /// </summary>
        public Int32 bIsCheck
        {
            get;
            set;
        }
        public int iStatus { get; set; }
        // Status Display Purpose only
        public string sDocument { get; set; }
        public string sCandidateName { get; set; }
        public string sDob { get; set; }
        public string sSource { get; set; }
        public float fExpectedSal { get; set; }
        public int iSelectionCycleID { get; set; }
        public int iRoundID { get; set; }
        public int iApplicationID { get; set; }
        /// <summary>
        /// Round date, round time, recruiter availability date and time slot are all long values,
        /// matching the Int64 dates used elsewhere in these classes.
        /// </summary>
        public long iRoundDate { get; set; }
        public float fRoundScore { get; set; }
        public int iRecruiterID { get; set; }
        public long iRoundTime { get; set; }
        public float fCutoffMarks { get; set; }
        public long RecAvailDate { get; set; }
        public long TimeSlat { get; set; }
        public int iJobOpeningId { get; set; }
        public int iPositionId { get; set; }
        public int EvalutionId { get; set; }
        public bool IsLocked { get; set; }
        public int CandidateStatus { get; set; }
        public int iVersion { get; set; }
        public int iCalenderId { get; set; }
        public long iRecruitmentStartDate { get; set; }
        public long iRecruitmentEndDate { get; set; }
        public string sAddress { get; set; }

        public CandidateDS candidateDS { get; set; }

        public List<ValueNamePair> lstCandidateInfo { get; set; }
        public List<CandidateEmploymentHistory_DetailsDS> lstCandidateEmploymentHistory_DetailsDS { get; set; }
        public List<CandidateEducation_DetailsDS> lstCandidateEducation_DetailsDS { get; set; }

        public List<ShortListDetailsListDS> ShortListDetailsListDS { get; set; }
        public List<ShortListSearchDetailsDS> ShortListSearchDS { get; set; }
        public List<ShortListCandidateDetailsDS> ShortListCandidateDS { get; set; }
        public List<ShortListResumeDetailsDS> ShortListResumeDS { get; set; }
    }
    [Serializable]
    public class ShortlistProcess
    {
        public ShortlistProcess()
        { }
        /// <summary>
        /// Durations and intervals here are Int32, while RoundTimeings stores them as float, so
        /// copying from one to the other needs a conversion.
        /// </summary>
        public Int32 MaxRoundsPerDay { get; set; }
        public Int32 RecruiterId { get; set; }
        public Int32 RoundId { get; set; }
        public long TimeSlat { get; set; }
        public Int32 InteriewDuration { get; set; }
        public Int32 TimeInterval { get; set; }
        public int CalenderId { get; set; }
        public Int32 Status { get; set; }
        public Int64 RecAvailDate { get; set; }
        /// <summary>
        /// Null until assigned, because the constructor does nothing.
        /// </summary>
        public List<BreakTimes> breakTimes { get; set; }
    }
    public class BreakTimes
    {
        public BreakTimes()
        { }
        /// <summary>
        /// Holds two pairs of Int64 values in one row: a break start and end, and a start and end
        /// time.
        /// </summary>
        public Int64 StartBreakTime { get; set; }
        public Int64 EndBreakTime { get; set; }
        public Int64 StartTime { get; set; }
        public Int64 EndTime { get; set; }
    }
    public class GeneralListDS
    {
        public GeneralListDS()
        {

        }
        public string Code { get; set; }
        public int ID { get; set; }
        public string ItemType { get; set; }
        public string ItemValue { get; set; }
        public string Name { get; set; }
        public bool Selected { get; set; }
    }

    public class ListofHolidays
    {
        public ListofHolidays()
        {

        }

        public Int64 HolidayDate { get; set; }

        public int HolidayType { get; set; }
    }
    public class ShortlistLeftDS : EntityBase
    {
        public List<ShortlistLeftDetailDS> lstShortlistLeftDetailDS { get; set; }
        public ShortlistLeftDS()
        { }
    }
    public class ShortlistLeftDetailDS
    {
        public string Title { get; set; }
        public int Id { get; set; }
        public List<ShortlistLeftListItems> lstShortlistLeftListItems { get; set; }
        public int iDataType { get; set; } //For Search = 1, For Candidate = 2 and For Resume = 3
        public ShortlistLeftDetailDS()
        { }
    }
    public class ShortlistLeftListItems
    {
        public string ListItem { get; set; }
        /// <summary>
        /// Id is a string here, unlike the int Id on ShortlistLeftDetailDS, so items and groups are
        /// keyed differently.
        /// </summary>
        public string Id { get; set; }
        public Int32 iCount { get; set; }

        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public ShortlistLeftListItems()
        { }
    }
    [Serializable]
    public class ShortListFilterParamsDS
    {
        /// <summary>
        /// Key and Val are both strings, so a numeric or date filter value travels as text, with
        /// iDataTypeId beside it.
        /// </summary>
        public string Key { get; set; }
        public string Val { get; set; }
        public int iDataTypeId { get; set; }
    }
}
