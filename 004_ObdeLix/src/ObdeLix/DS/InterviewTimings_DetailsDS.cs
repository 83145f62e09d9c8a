/*
 * Holds one break row of an interview-timing record, linked to its parent by iInterviewTimingsId,
 * with break start and end times as long values and a deletion flag.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class InterviewTimings_DetailsDS : EntityBase
    {

        public InterviewTimings_DetailsDS()
        {
        }


        /// <summary>
        /// iVersion and bIsDeleted are not set here and stay at 0 and false.
        /// </summary>
        public InterviewTimings_DetailsDS(int iBodyId, int iInterviewTimingsId, long iBreakStartTime, long iBreakEndTime)
        {
            this.iBodyId= iBodyId;
            this.iInterviewTimingsId= iInterviewTimingsId;
            this.iBreakStartTime= iBreakStartTime;
            this.iBreakEndTime= iBreakEndTime;
        }

        
        public int iBodyId { get; set; }
        public int iInterviewTimingsId { get; set; }
        public long iBreakStartTime { get; set; }
        public long iBreakEndTime { get; set; }
        public int iVersion { get; set; }
         public bool  bIsDeleted{ get; set; }
    }
}
