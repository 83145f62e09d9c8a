/*
 * Represents one node of a master hierarchy for DataContract transfer: an id, name, code, group
 * flag and the parent id that links the node to its parent.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [DataContract()]
    [Serializable()]
    public class MasterHierarchyInfo
    {
        [DataMember()]
        public int iMasterId { get; set; }
        [DataMember()]
        public string Name { get; set; }
        [DataMember()]
        public string Code { get; set; }
        [DataMember()]
        public Boolean IsGroup { get; set; }
        [DataMember()]
        public int iParentId { get; set; }//ParentId

    }
}
