using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
    /// <summary>
    /// Export bundle of roles, their password policies and profiles, without users. Any array may
    /// be null.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ExportRoles
    {
        /// <summary>
        /// Get or Set Roles
        /// </summary>
        [DataMember]
        public Role[] ArrRoles { get; set; }

        /// <summary>
        /// Get or Set Password policy
        /// </summary>
        [DataMember]
        public PasswordPolicyData[] ArrPasswordPolicy { get; set; }

        /// <summary>
        /// Get or Set Profile
        /// </summary>
        [DataMember]
        public Profile[] ArrProfiles { get; set; }
    }
}
