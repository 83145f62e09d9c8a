/*
 * Holds one interview-timing record as a serializable entity. It keeps a parent row with start and
 * end times, an interval, a calendar reference, and approval and version fields. It also owns a
 * list of break rows of type InterviewTimings_DetailsDS.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class InterviewTimingsDS : EntityBase
    {

        public InterviewTimingsDS()
        {
        }

        public InterviewTimingsDS(int iTransId, string sName, string sCode, long iStartTime, long iEndTime, float iTimeInterval, int iCalenderId)
        {
            this.iTransId= iTransId;
            this.sName= sName;
            this.sCode= sCode;
            this.iStartTime= iStartTime;
            this.iEndTime= iEndTime;
            this.iTimeInterval= iTimeInterval;
            this.iCalenderId= iCalenderId;
            // Only this constructor creates the break list, so an object built with the
            // parameterless constructor has a null interviewTimingsDetailsList until a caller sets
            // it.
            this.interviewTimingsDetailsList = new List<InterviewTimings_DetailsDS>();
        }

        
        public int iTransId { get; set; }
        public string sName { get; set; }
        public string sCode { get; set; }
        public long iStartTime { get; set; }
        public long iEndTime { get; set; }
        public float iTimeInterval { get; set; }
        public int iCalenderId { get; set; }
        public int iApprovalStatus { get; set; }
        public float iInterviewDuration { get; set; }
        public string sInterviewDuration { get; set; }
        public int iVersion { get; set; }
        public int iRoundId { get; set; }
        public int iRecruiterId { get; set; }

        public List<InterviewTimings_DetailsDS> interviewTimingsDetailsList { get; set; }
    }
}
