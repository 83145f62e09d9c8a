/*
 * The request sends one OnlineTestDS together with an IUnitOfWork reference, and the response
 * returns a list of OnlineTestDS.
 */
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class OnlineTestRequestMessage : RequestMessage
    {
        public OnlineTestDS onlineTestDS { get; set; }
        public IUnitOfWork unitWork { get; set; }
        public OnlineTestRequestMessage() { }
    }
    public class OnlineTestResponseMessage : ResponseMessage
    {
        public List<OnlineTestDS> lstOnlineTestDS { get; set; }
        public OnlineTestResponseMessage() { }
    }
}
