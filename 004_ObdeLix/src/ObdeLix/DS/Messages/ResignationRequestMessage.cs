/*
 * Wraps one ResignationDS in each direction, under the same property name in the request and in
 * the response.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class ResignationRequestMessage : RequestMessage
    {
        public ResignationDS resignationDS { get; set; }

        public ResignationRequestMessage() { }
    }
    public class ResignationResponseMessage : ResponseMessage
    {
        public ResignationDS resignationDS { get; set; }

        public ResignationResponseMessage() { }
    }
}
