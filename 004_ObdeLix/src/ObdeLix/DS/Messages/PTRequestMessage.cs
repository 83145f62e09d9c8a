/*
 * Carries one PTDS under the property PT_Details, using the same name in the request and in the
 * response.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class PTRequestMessage : RequestMessage
    {
        public PTDS PT_Details { get; set; }
        public PTRequestMessage() { }
    }
    public class PTResponseMessage : ResponseMessage
    {
        public PTDS PT_Details { get; set; }
        public PTResponseMessage() { }
    }
}
