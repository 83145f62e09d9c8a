/*
 * Pairs one table's name and tab name with its TableType and IsDefault flags and the FieldInfo
 * records of its fields. That array is null unless it is set.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [DataContract]
    [Serializable] 
    public class TableInfo
    {
        [DataMember] 
        public string TableName { get; set; }
        [DataMember] 
        public string TabName { get; set; }
        [DataMember]
        public bool TableType { get; set; }
        [DataMember]
        public FieldInfo[] FieldInfo { get; set; }
        [DataMember]
        public bool IsDefault { get; set; }

    }
}
