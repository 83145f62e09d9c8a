/*
 * Request message carrying one LeaveEncashDS in leaveEncash.
 */
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    public class LeaveEncashmentRequestMessage : RequestMessage
    {
        #region Data Members
        public LeaveEncashDS leaveEncash { get; set; }
        #endregion
    }
}
