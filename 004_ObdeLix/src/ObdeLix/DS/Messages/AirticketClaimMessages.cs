/*
 * Request and response message types that each carry a single air-ticket claims object under the
 * same member name.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class AirTicketClaimRequestMessage: RequestMessage
    {
        public AirTicketClaimsDS aitticketclaimDS { get; set; }
    }
    public class AirTicketClaimResponseMessage : ResponseMessage
    {
        public AirTicketClaimsDS aitticketclaimDS { get; set; }
    }
}
