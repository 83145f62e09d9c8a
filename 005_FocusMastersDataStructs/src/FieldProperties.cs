/*
 * A narrower field record than FieldInfo, with caption, id, column name, data type, three flags
 * and the value, and no link-master members. FieldValue is a string for every DataTypeId.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [DataContract]
    [Serializable] 
    public class FieldProperties
    {
        [DataMember]
        public string FieldCaption { get; set; }
        [DataMember]
        public int FieldId { get; set; }
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public bool InformationField { get; set; }
        [DataMember]
        public bool AuditTrial { get; set; }
        [DataMember]
        public int DataTypeId { get; set; }
        [DataMember]
        public bool IncrementalField { get; set; }
        [DataMember]
        public string FieldValue { get; set; }
    }
}
