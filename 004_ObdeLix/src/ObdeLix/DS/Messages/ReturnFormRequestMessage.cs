/*
 * Carries one ReturnFormDS under the same property name in both the request and the response, and
 * it stays null until assigned.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class ReturnFormRequestMessage : RequestMessage
    {
        public ReturnFormDS returnFormDS { get; set; }
        public ReturnFormRequestMessage() { }
    }
    public class ReturnFormResponseMessage : ResponseMessage
    {
        public ReturnFormDS returnFormDS { get; set; }
        public ReturnFormResponseMessage() { }
    }
}
