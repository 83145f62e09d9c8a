/*
 * Serializable data contract carrying a field's id, name, caption and integer data type; every
 * property is a data member, so all four travel together.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class FieldCustomize
    {
        [DataMember]
        public int DataType { get; set; }
        [DataMember]
        public int FieldId { get; set; }
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public string Caption { get; set; }
    }
}
