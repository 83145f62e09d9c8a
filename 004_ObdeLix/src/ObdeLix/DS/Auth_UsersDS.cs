/*
 * Serializable EntityBase link from iAuthLevelId to iMasterId, held in lists on Auth_LevelDS and
 * AuthorizationDS.
 */
using System;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class Auth_UsersDS : EntityBase
    {
        public Auth_UsersDS()
        {

        }

        /// <summary>
        /// Leaves iusertype and iVersion at 0.
        /// </summary>
        public Auth_UsersDS(int iAuthLevelId, int iMasterId)
        {
            this.iAuthLevelId = iAuthLevelId;
            this.iMasterId = iMasterId;
        }

        public int iAuthLevelId { get; set; }
        public int iMasterId { get; set; }
        public int iusertype { get; set; }
        public int iVersion { get; set; }
    }
}
