/*
 * Wraps one JobRequestDS, which the request exposes as a property and the response exposes as a
 * public field.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class JobRequestRequestMessage : RequestMessage
    {
        public JobRequestDS jobrequestDS { get; set; }
        public JobRequestRequestMessage() { }
    }
    public class JobRequestResponseMessage : ResponseMessage
    {
        public JobRequestDS jobrequestDS;
        public JobRequestResponseMessage() { }
    }
}
