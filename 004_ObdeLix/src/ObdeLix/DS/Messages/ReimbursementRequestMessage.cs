/*
 * Request wrapping a single ReimbursementClaimsDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class ReimbursementRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public ReimbursementClaimsDS reimbursementClaimsDS { get; set; }
    }
}
