/*
 * Declares trainer feedback request and response types whose constructors are empty and which add
 * no members.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class TrainerFeedbackRequestMessage : RequestMessage
    {
        public TrainerFeedbackRequestMessage() { }
    }
    public class TrainerFeedbackResponseMessage : ResponseMessage
    {
        public TrainerFeedbackResponseMessage() { }
    }
}
