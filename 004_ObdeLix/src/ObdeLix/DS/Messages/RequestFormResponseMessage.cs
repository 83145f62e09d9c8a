/*
 * Declares only a response type, which holds one RequestFormDS that stays null until set.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class RequestFormResponseMessage : ResponseMessage
    {
        public RequestFormDS requestFormDS { get; set; }
        public RequestFormResponseMessage() { }
    }
}
