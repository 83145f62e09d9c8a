/*
 * Request wrapping a single PayrollApprovalsDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class PayrollApprovalsRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public PayrollApprovalsDS payrollApprovalsDS { get; set; }
    }
}
