/*
 * Serializable contract bundling, for one MasterID, field and tab ordering, unique constraints,
 * rules and external modules; unique constraints and rules each have a companion int array of ids
 * named as deletions.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class MasterInfo
    {
        [DataMember]
        public int MasterID { get; set; }
        [DataMember]
        public FieldOrder[] FieldOrder { get; set; }
        [DataMember]
        public TabsOrder[] TabsOrder { get; set; }
        [DataMember]
        public UniqueConstraints[] UniqConstrainst { get; set; }
        [DataMember]
        public int[] DeletedUniqueConstraints { get; set; }
        [DataMember]
        public Rules[] Rules { get; set; }
        [DataMember]
        public int[] DeletedRules { get; set; }
        [DataMember]
        public ExternalModules[] ExternalModule { get; set; }
    }
}
