/*
 * Declares an empty request and response pair that add no members to RequestMessage and
 * ResponseMessage.
 */
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    public class PTEarDecDetailsRequestMessage : RequestMessage
    {
        public PTEarDecDetailsRequestMessage() { }
    }
    public class PTEarDecDetailsResponseMessage : ResponseMessage
    {
        public PTEarDecDetailsResponseMessage() { }
    }
}
