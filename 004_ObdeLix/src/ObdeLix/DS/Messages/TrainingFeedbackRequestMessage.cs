/*
 * Declares only a request, which carries a transaction id and one TrainingFeedbackDS.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class TrainingFeedbackRequestMessage : RequestMessage
    {
        public int iTransId { get; set; }
        public TrainingFeedbackDS trainingFeedbackDS { get; set; }
        public TrainingFeedbackRequestMessage() { }
    }
}
