/*
 * Request message that can carry one ComponentsDS, a list of them, a ComponentType and a
 * SettingsDS, all public fields.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class ComponentsReqMessage : RequestMessage
    {
        #region Data Members
        public ComponentsDS objData;        
        public ComponentType type;
        public List<ComponentsDS> lstData;        
        public SettingsDS settingsDS;        
        #endregion
    }
}
