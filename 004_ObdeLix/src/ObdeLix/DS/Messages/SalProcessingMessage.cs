/*
 * Declares an empty gratuity request and response pair that add no members to their base types.
 */
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    public class GratuityRequestMessage : RequestMessage
    {
        public GratuityRequestMessage() { }
    }
    public class GratuityResponseMessage : ResponseMessage
    {
        public GratuityResponseMessage() { }
    }
}
