/*
 * Serializable data contract pairing a language id with a name; both properties are data members.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class AutoTreeLanguageWise
    {
        [DataMember]
        public int LanguageId { get; set; }
        [DataMember]
        public string Name { get; set; }
    }
}
