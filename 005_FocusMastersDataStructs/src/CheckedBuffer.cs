/*
 * Pairs an Int32 ID with an IsGroup flag, and DataContract serialization carries both members.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Focus.Masters.DataStructs
{
    [DataContract()]
    [Serializable()]
    public class CheckedBuffer
    {
        [DataMember()]
        public Int32 ID { set; get; }
        [DataMember()]
        public Boolean IsGroup { set; get; }
    }
}
