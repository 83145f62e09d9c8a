/*
 * Serializable EntityBase record that links iAuthActionId to a user type and iMasterId;
 * Auth_ActionsDS and AuthorizationDS both hold lists of it.
 */
using System;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class Auth_Action_UsersDS : EntityBase
    {
        public Auth_Action_UsersDS()
        { }

        /// <summary>
        /// Fills only the three key integers; bAuthorizationthroughMail and iVersion stay 0 until a
        /// caller sets them.
        /// </summary>
        public Auth_Action_UsersDS(int iAuthActionId, int iUserType, int iMasterId)
        {
            this.iAuthActionId = iAuthActionId;
            this.iUserType = iUserType;
            this.iMasterId = iMasterId;
        }

        public int iAuthActionId { get; set; }
        public int iUserType { get; set; }
        public int iMasterId { get; set; }
        /// <summary>
        /// Declared as int rather than bool, so callers store and compare numeric values here.
        /// </summary>
        public int bAuthorizationthroughMail { get; set; }
        public int iVersion { get; set; }
    }
}
