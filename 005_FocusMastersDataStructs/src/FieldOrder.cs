/*
 * Serializable contract pairing a field id with an integer Sequence value; both are data members.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class FieldOrder
    {
        [DataMember]
        public int FieldId { get; set; }
        [DataMember]
        public int Sequence { get; set; }
    }
}
