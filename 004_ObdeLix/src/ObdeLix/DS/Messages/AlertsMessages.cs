/*
 * Request and response types for alert settings. Each carries one setting, a list of settings, a
 * transaction id and a message. The request exposes these as properties; the response uses public
 * fields that start as null or zero.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class AlertsRequestMessage : RequestMessage
    {
        public Alerts_SettingsDS alerts_SettingsDS { get; set; }
        public List<Alerts_SettingsDS> lstAlerts_SettingsDS { get; set; }
        public int iTransId { get; set; }
        public string Message { get; set; }
    }
    public class AlertsResponseMessage : ResponseMessage
    {
        public Alerts_SettingsDS alerts_SettingdDS = null;
        public List<Alerts_SettingsDS> lstAlerts_SettingsDS = null;
        public int iTransId = 0;
        public string Message;
    }
}
