/*
 * Request message carrying a single AirTicketDS record on top of what the RequestMessage base
 * holds.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class AirTicketRequestMessage  : RequestMessage
    {
        #region Data Members
        public AirTicketDS airTicketDS { get; set; }
        #endregion
    }
}
