/*
 * Request holding one ProbationInitiateDS and an integer iTransId, which defaults to 0.
 */
namespace ObdeLix.DS.Messages
{
    public class ProbationReqMsg : ObdeLix.Infrastructure.RequestMessage
    {
        public ProbationInitiateDS probationInitiateDS { get; set; }
        public int iTransId { get; set; }
    }
}
