/*
 * Describes a field's place in a tree as a serializable data contract: its id, sub-parent and
 * parent ids, a data type code and a group flag.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract()]
    public class TreeHierarchyDetails
    {
        [DataMember()]
        public Int32 FieldId { get; set; }
        [DataMember()]
        public Int32 SubParentId { get; set; }
        [DataMember()]
        public Int32 ParentId { get; set; }
        [DataMember()]
        public Int32 DataType { get; set; }
        [DataMember()]
        public bool IsGroup { get; set; }
    }
}
