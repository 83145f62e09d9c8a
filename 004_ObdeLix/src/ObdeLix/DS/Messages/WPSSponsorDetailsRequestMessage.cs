/*
 * Request message carrying one WPSSponsorDetailsDS.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class WPSSponsorDetailsRequestMessage : RequestMessage
    {
        #region Data Members
        public WPSSponsorDetailsDS wPSSponsorDetailsDS { get; set; }
        #endregion
    }
}
