/*
 * Serializable data contract pairing a tab name and table name with an array of IENamePair fields.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class MAIE
    {
        [DataMember]
        public string TabName { get; set; }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public IENamePair[] Field { get; set; }
    }
}
