/*
 * Request holding one ExitInterviewDS and an integer iTransId, which defaults to 0 when it is not
 * set.
 */
namespace ObdeLix.DS.Messages
{
    public class ExitInterviewRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public ExitInterviewDS exitInterviewDS { get; set; }
        public int iTransId { get; set; }
    }
}
