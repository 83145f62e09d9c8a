/*
 * Data-contract settings object. Each property is a [DataMember] without a Name, so its serialized
 * name is the property name, and renaming one breaks data stored or exchanged earlier.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    [Serializable]
    [DataContract]
    public class AreaClass
    {
        [DataMember]
        public PageList PageSelect { get; set; }

        [DataMember]
        public bool AutoExpand { get; set; }

        [DataMember]
        public string Condition { get; set; }

        [DataMember]
        public _Format Format { get; set; }

        [DataMember]
        public bool DisplayBorder { get; set; }

        [DataMember]
        public bool IgnorePageAfterPreviousPage { get; set; }
    }
}
