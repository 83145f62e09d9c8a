/*
 * Groups a master's tab and table identifiers, names and flags with one nested Fields definition.
 * Every property is a DataMember written under its own name, so renaming one changes the
 * serialized contract.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [DataContract]
    [Serializable]
    public class AddField
    {
        [DataMember]
        public string TabCaption { get; set; }
        [DataMember]
        public string MasterName { get; set; }
        [DataMember] 
        public int TabId { get; set; }
        [DataMember]
        public bool TableType { get; set; }
        [DataMember]
        public bool Default { get; set; }
        [DataMember]
        public int TableId { get; set; }
        [DataMember]
        public int ViewId { get; set; }
        [DataMember]
        public int MasterTypeId { get; set; }
        [DataMember]
        public string TableName { get; set; }
        /// <summary>
        /// A single Fields object rather than an array; it is null unless the sender sets it.
        /// </summary>
        [DataMember]
        public Fields FieldsDetails { get; set; }
    }
}
