/*
 * Wraps one RoasterRequestDS in the request and one in the response, under the same property name,
 * and each stays null until set.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class RoasterRequestRequestMessage : RequestMessage
    {
        public RoasterRequestDS roasterRequestDS { get; set; }
        public RoasterRequestRequestMessage() { }
    }
    public class RoasterRequestResponseMessage : ResponseMessage
    {
        public RoasterRequestDS roasterRequestDS { get; set; }
        public RoasterRequestResponseMessage() { }
    }
}
