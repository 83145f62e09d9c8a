/*
 * Response message returning components and alert settings, each both as a list and as a single
 * object, plus one SettingsDS.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class ComponentsResMessage:ResponseMessage
    {
        public List<ComponentsDS> lstData;
        public ComponentsDS componentsDS;
        public SettingsDS settingsDS;
        public List<Alerts_SettingsDS> latAlertsSettingsDS;
        public Alerts_SettingsDS alertsSettingsDS;
    }
}
