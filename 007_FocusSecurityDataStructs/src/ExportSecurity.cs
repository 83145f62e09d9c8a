using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
    /// <summary>
    /// Full security export. It adds users to the role export, so it carries their passwords and
    /// mail passwords.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ExportSecurity
    {
        /// <summary>
        /// Get or Set Users
        /// </summary>
        [DataMember]
        public UserData[] ArrUsers { get; set; }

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
