/*
 * A data contract for one document tied to a master by MasterId: file and document names, the raw
 * bytes, integer creation and last-modified values, and an integer file size.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable, DataContract]
    public class IEDocumentTab
    {
        [DataMember]
        public int MasterId { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public byte[] DocumentArray { get; set; }
        [DataMember]
        public string DocumentName { get; set; }
        [DataMember]
        public int CreateDate { get; set; }
        [DataMember]
        public int LastModified { get; set; }
        [DataMember]
        public int FileSize { get; set; }
    }
    
}
