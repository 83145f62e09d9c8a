/*
 * Serializable set of three boolean flags, FATag, InvTag and IsImportedData, each a data member.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable()]
    public class PrefTagData
    {
        [DataMember]
        public bool FATag { get; set; }
        [DataMember]
        public bool InvTag { get; set; }
        [DataMember]
        public bool IsImportedData { get; set; }
    }
}
