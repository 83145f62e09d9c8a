/*
 * Holds one schedule row of a training initiation. It stores a recurrence date, a weekday, date
 * and time ranges as longs, a duration, and the same ranges again as strings. The constructor
 * copies all fourteen parameters, and iVersion stays 0.
 */
using ObdeLix.Infrastructure;
using System;
using System.Web;
using Focus.Common.DataStructs;

namespace ObdeLix.DataStructs
{
    /// <summary>
    /// This class is used to describe initiate training details 
    /// </summary>
    [Serializable]
    public class InitiateTraining_DetailsDS : EntityBase
    {
        public InitiateTraining_DetailsDS()
        {
        }
        public InitiateTraining_DetailsDS(int iBodyId, int iInitiateTrainingId, int iSyncPatternId, long dRecurOn, string sWeekDay, long dFromDate, long dToDate, long fFromTime, long fToTime, double fDuration, string sFromDate, string sToDate, string sFromTime, string sToTime)
        {
            this.iBodyId = iBodyId;
            this.iInitiateTrainingId = iInitiateTrainingId;
            this.iSyncPatternId = iSyncPatternId;
            this.dRecurOn = dRecurOn;
            this.sWeekDay = sWeekDay;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
            this.fFromTime = fFromTime;
            this.fToTime = fToTime;
            // fDuration is passed in rather than computed from fFromTime and fToTime. It matches
            // them only if the caller derives it that way.
            this.fDuration = fDuration;
            this.sFromDate = sFromDate;
            this.sToDate = sToDate;
            this.sFromTime = sFromTime;
            this.sToTime = sToTime;
        }
       
        public int iBodyId {get;set;}
        public int iInitiateTrainingId {get;set;}
        public int iSyncPatternId {get;set;}
        public long dRecurOn {get;set;}
        public string sWeekDay {get;set;}
        public long dFromDate {get;set;}
        public long dToDate {get;set;}
        public long fFromTime {get;set;}
        public long fToTime {get;set;}
        public double fDuration {get;set;}
        /// <summary>
        /// The string forms are stored alongside the long values and are not derived from them, so
        /// callers set both.
        /// </summary>
        public string sFromDate {get;set;}
        public string sToDate {get;set;}
        public string sFromTime {get;set;}
        public string sToTime { get; set; }
        public int iVersion {get;set;}

    }
}
