/*
 * Request wrapping a single LeaveAdjustmentDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class LeaveAdjustmentRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public LeaveAdjustmentDS leaveAdjustmentDS { get; set; }
    }
}
