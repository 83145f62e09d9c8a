/*
 * Serializable data contract pairing a display control id with its name for transport.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class ControlTypes
    {
        [DataMember]
        public int DisplayControlId { get; set; }
        [DataMember]
        public string Name { get; set; }
    }
}
