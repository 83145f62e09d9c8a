/*
 * Response wrapping a single InitiateTrainingFeedbackDS, which is null until a caller assigns it.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Messages
{
    public class InitiateTrainingFeedbackResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public InitiateTrainingFeedbackDS initiateTrainingFeedbackDS { get; set; }
    }
}
