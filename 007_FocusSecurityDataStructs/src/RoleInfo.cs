using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
    /// <summary>
    /// Role summary. ProfileId is an array, so one role can map to several profiles, and it is null
    /// when unset.
    /// </summary>
    [Serializable]
    [DataContract]
    public class RoleInfo
    {
        /// <summary>
        /// Gets or Sets the Role Id
        /// </summary>
        [DataMember]
        public int RoleId { get; set; }

        /// <summary>
        /// Gets or Sets the Role Name
        /// </summary>
        [DataMember]
        public string RoleName { get; set; }

        /// <summary>
        /// Gets or Sets the profile id.
        /// </summary>
        [DataMember]
        public int[] ProfileId { get; set; }
    }
}
