/*
 * Holds one daily time slot of a training initiation: a sync pattern reference, from and to times
 * as longs, and a deletion flag. The constructor copies all six parameters, and iVersion stays 0.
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
    public class InitiateTraining_DailyTiming_DetailsDS : EntityBase
    {
        public InitiateTraining_DailyTiming_DetailsDS()
        {
        }
        public InitiateTraining_DailyTiming_DetailsDS(int iBodyId, int iInitiateTrainingId, int iSyncPatternID, long fFromTime, long fToTime,bool bIsDeleted)
        {
            this.iBodyId = iBodyId;
            this.iInitiateTrainingId = iInitiateTrainingId;
            this.iSyncPatternID = iSyncPatternID;
            this.fFromTime = fFromTime;
            this.fToTime = fToTime;
            this.bIsDeleted = bIsDeleted;

        }

        public int iBodyId { get; set; }

        public int iInitiateTrainingId { get; set; }

        /// <summary>
        /// Spelled with a capital ID here, unlike iSyncPatternId elsewhere. Mapping by name must
        /// use this spelling.
        /// </summary>
        public int iSyncPatternID { get; set; }

        /// <summary>
        /// The times are longs despite the f prefix, and this class does not check that fToTime
        /// follows fFromTime.
        /// </summary>
        public long fFromTime { get; set; }

        public long fToTime { get; set; }

        public int iVersion { get; set; }
        public bool bIsDeleted { get; set; }
   }
}
