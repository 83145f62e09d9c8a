/*
 * Response wrapping a single LeaveAdjustmentDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class LeaveAdjustmentResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public LeaveAdjustmentDS leaveAdjustmentDS { get; set; }
    }
}
