/*
 * Response wrapping a single ReimbursementClaimsDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class ReimbursementResponseMessage :ObdeLix.Infrastructure.ResponseMessage
    {
        public ReimbursementClaimsDS reimbursementClaimsDS { get; set; }
    }
}
