/*
 * Request message carrying one TrainingRequestDS and an iTransId that is 0 unless set.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class TrainingRequestRequestMessage:RequestMessage
    {
        #region Data Members
        public int iTransId { get; set; }
        public TrainingRequestDS trainingRequestDS { get; set; }
        #endregion
    }
}
