/*
 * Request wrapping a single InitiateOnlineTrainingDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class InitiateOnlineTrainingRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public InitiateOnlineTrainingDS initiateOnlineTrainingDS { get; set; }
    }
}
