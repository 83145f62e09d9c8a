/*
 * Serializable contract describing one view: id, caption, alias, visibility and default flags, and
 * user-or-role ids. IsAvlblOnMobile has no DataMember, so DataContractSerializer neither writes
 * nor reads it.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class MasterViewDetails
    {
        [DataMember]
        public int ViewId { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public string Alias { get; set; }
        [DataMember]
        public bool IsVisible { get; set; }
        [DataMember]
        public bool Default { get; set; }
        [DataMember]
        public bool IsUserOrRole { get; set; }
        [DataMember]
        public int[] UserOrRoleIds { get; set; }
        public bool IsAvlblOnMobile { get; set; }
    }
}
