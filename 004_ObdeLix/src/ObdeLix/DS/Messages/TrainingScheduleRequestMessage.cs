/*
 * Request message carrying one TrainingScheduleDS and an iTransId that is 0 unless set.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class TrainingScheduleRequestMessage : RequestMessage
    {
        #region Data Members
        public int iTransId { get; set; }
        public TrainingScheduleDS trainingScheduleDS { get; set; }
        #endregion
    }
}
