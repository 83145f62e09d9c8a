/*
 * Response wrapping a single ExitInterviewDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class ExitInterviewResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public ExitInterviewDS exitInterviewDS { get; set; }
    }
}
