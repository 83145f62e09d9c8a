/*
 * Carries a document or image file for a master record. Only FileName, FieldName, TableName and
 * imageData are [DataMember]s, so data contract serialization drops UniqueId, MasterId and
 * MasterIdColName.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [DataContract, Serializable]
    public class MasterDocumentData
    {
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public byte[] imageData { get; set; }
        public string UniqueId { get; set; }        
        public int MasterId { get; set; }
        public string MasterIdColName { get; set; }
    }
}
