/*
 * Request message carrying a whole authorization setup at once: the AuthorizationDS header plus
 * lists of levels, users, actions, action users, escalations, escalation users and rule
 * conditions, each null until assigned.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class AuthorizationFlowRequestMessage : RequestMessage
    {
        #region Data Members
        public AuthorizationDS authorizationDS { get; set; }
        public List<Auth_LevelDS> auth_LevelDS { get; set; }
        public List<Auth_UsersDS> auth_UsersDS { get; set; }    
        public List<Auth_ActionsDS> auth_ActionsDS { get; set; }
        public List<Auth_Action_UsersDS> auth_Action_UsersDS { get; set; }
        public List<Auth_Escalation_UsersDS> auth_Escalation_UsersDS { get; set; }
        public List<Auth_EscalationDS> auth_EscalationDS { get; set; }
        public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }
        /// <summary>
        /// Keyed by string, unlike the object-typed Params of AuthorizationApprovalsRequestMessage.
        /// </summary>
        public Dictionary<string, object> Params { get; set; }
        /// <summary>
        /// A public field, not a property like its neighbours; each entry is a string-to-string
        /// map.
        /// </summary>
        public List<Dictionary<string, string>> UserType;
        #endregion
    }
}
