/*
 * Response message returning the same header and detail list as WPSSettingsRequestMessage.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class WPSSettingsResponseMessage : ResponseMessage
    {
        #region Data Members
        public WPSSettingsDS wpsSettingsDS { get; set; }
        public List<WPSSettings_DetailsDS> listWPSSettings_DetailsDS { get; set; }
        #endregion
    }
}
