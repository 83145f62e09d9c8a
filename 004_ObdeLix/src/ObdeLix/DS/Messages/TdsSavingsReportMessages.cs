/*
 * Declares an empty request and response pair for TDS savings process details, and neither type
 * adds members to its base type.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class TdsSavingsProcessDetailsRequestMessage : RequestMessage
    {
        public TdsSavingsProcessDetailsRequestMessage() { }
    }
    public class TdsSavingsProcessDetailsResponseMessage : ResponseMessage
    {
        public TdsSavingsProcessDetailsResponseMessage() { }
    }
}
