/*
 * Serializable contract pairing a tab id with an integer Sequence value; both are data members.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class TabsOrder
    {
        [DataMember]
        public int TabId { get; set; }
        [DataMember]
        public int Sequence { get; set; }
    }
}
