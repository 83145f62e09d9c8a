/*
 * Data-contract pairing of a FormId with a field Name, both sent as data members.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class FormField
    {
        [DataMember]
        public int FormId { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
