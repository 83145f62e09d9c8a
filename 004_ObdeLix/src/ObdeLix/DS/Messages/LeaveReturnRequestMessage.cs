/*
 * Wraps one ReturnFromLeaveDS in the request and one in the response, and each stays null until a
 * caller sets it.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class LeaveReturnRequestMessage : RequestMessage
    {
        public ReturnFromLeaveDS returnFromLeaveDS { get; set; }
        public LeaveReturnRequestMessage() { }
    }
    public class LeaveReturnResponseMessage : ResponseMessage
    {
        public ReturnFromLeaveDS returnFromLeaveDS { get; set; }
        public LeaveReturnResponseMessage() { }
    }
}
