/*
 * Response wrapping a single PayrollApprovalsDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class PayrollApprovalsResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public PayrollApprovalsDS payrollApprovalsDS { get; set; }
    }
}
