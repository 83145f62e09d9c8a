/*
 * Request message carrying one LeaveApplicationDS, which can be passed straight to the
 * constructor.
 */
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    public class LeaveApplicationRequestMessage : RequestMessage
    {
        /// <summary>
        /// The parameter defaults to null, so new LeaveApplicationRequestMessage() leaves the
        /// property null.
        /// </summary>
        public LeaveApplicationRequestMessage(LeaveApplicationDS leaveApplicationDS = null)
        {
             this.leaveApplicationDS = leaveApplicationDS;
        }
        #region Data Members
        public LeaveApplicationDS leaveApplicationDS { get; set; }
        #endregion
    }
}
