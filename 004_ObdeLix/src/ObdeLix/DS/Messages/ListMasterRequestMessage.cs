/*
 * Carries one ListMasterDS under the same property name, lstmaster, in both the request and the
 * response.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class ListMasterRequestMessage : RequestMessage
    {
        public ListMasterDS lstmaster { get; set; }
        public ListMasterRequestMessage() { }
    }
    public class ListMasterResponseMessage : ResponseMessage
    {
        public ListMasterDS lstmaster { get; set; }
        public ListMasterResponseMessage() { }
    }
}
