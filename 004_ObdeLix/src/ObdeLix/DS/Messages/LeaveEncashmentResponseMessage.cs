/*
 * Response message returning one LeaveEncashDS, named leaveEncashmentDs rather than leaveEncash as
 * on the request.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class LeaveEncashmentResponseMessage : ResponseMessage
    {
        #region Data Members
        public LeaveEncashDS leaveEncashmentDs { get; set; }
        #endregion
    }
}
