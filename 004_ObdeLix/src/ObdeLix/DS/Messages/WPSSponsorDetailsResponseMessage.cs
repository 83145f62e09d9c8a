/*
 * Response message returning one WPSSponsorDetailsDS.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class WPSSponsorDetailsResponseMessage : ResponseMessage
    {
        #region Data Members
        public WPSSponsorDetailsDS wPSSponsorDetailsDS { get; set; }
        #endregion
    }
}
