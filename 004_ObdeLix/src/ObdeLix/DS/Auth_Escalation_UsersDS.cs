/*
 * Serializable EntityBase link from iEscLevelId to iMasterId, collected in lists on
 * Auth_EscalationDS and AuthorizationDS.
 */
using System;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class Auth_Escalation_UsersDS : EntityBase
    {
        public Auth_Escalation_UsersDS()
        {

        }

        /// <summary>
        /// Leaves iVersion at 0.
        /// </summary>
        public Auth_Escalation_UsersDS(int iEscLevelId, int iMasterId)
        {
            this.iEscLevelId = iEscLevelId;
            this.iMasterId = iMasterId;
        }

        public int iEscLevelId { get; set; }
        public int iMasterId { get; set; }
        public int iVersion { get; set; }
    }
}
