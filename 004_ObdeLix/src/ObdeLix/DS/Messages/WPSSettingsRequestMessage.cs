/*
 * Request message carrying a WPSSettingsDS header and a list of WPSSettings_DetailsDS rows.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class WPSSettingsRequestMessage : RequestMessage
    {
        #region Data Members
        public WPSSettingsDS wpsSettingsDS { get; set; }
        public List<WPSSettings_DetailsDS> listWPSSettings_DetailsDS { get; set; }
        #endregion
    }
}
