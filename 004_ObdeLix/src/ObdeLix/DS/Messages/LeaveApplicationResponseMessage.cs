/*
 * Response message returning a single LeaveApplicationDS.
 */
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    public class LeaveApplicationResponseMessage : ResponseMessage
    {
        #region Data Members
        public LeaveApplicationDS leaveApplicationDS { get; set; }
        #endregion
    }
}
