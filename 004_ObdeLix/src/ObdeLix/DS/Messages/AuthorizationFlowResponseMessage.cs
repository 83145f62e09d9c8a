/*
 * Response message mirroring AuthorizationFlowRequestMessage, returning the same header and lists
 * plus an untyped objResult.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class AuthorizationFlowResponseMessage : ResponseMessage
    {
        #region Data Members
        public AuthorizationDS authorizationDS { get; set; }
        /// <summary>
        /// Named Auth_LevelDS here but auth_LevelDS on the request, so code copying between the two
        /// must map this member by name.
        /// </summary>
        public List<Auth_LevelDS> Auth_LevelDS { get; set; }
        public List<Auth_UsersDS> auth_UsersDS { get; set; }
        public List<Auth_ActionsDS> auth_ActionsDS { get; set; }
        public List<Auth_Action_UsersDS> auth_Action_UsersDS { get; set; }
        public List<Auth_Escalation_UsersDS> auth_Escalation_UsersDS { get; set; }
        public List<Auth_EscalationDS> auth_EscalationDS { get; set; }
        public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }
        public List<Dictionary<string, string>> UserType;
        public object objResult { get; set; }
        #endregion
    }
}
