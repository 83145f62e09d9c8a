/*
 * Describes one field of a master table: caption and column name, a link to another master through
 * LinkMaster, LinkValueField, LinkDisplayField and LinkMasterId, several flags and ids, and the
 * field's current value. TableInfo carries an array of these for each table, and no member holds
 * logic.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [DataContract]
    [Serializable] 
    public class FieldInfo
    {
        [DataMember]
        public string FieldCaption { get; set; }
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public string LinkMaster { get; set; }
        [DataMember]
        public string LinkValueField { get; set; }
        [DataMember]
        public string LinkDisplayField { get; set; }
        [DataMember]
        public bool InformationField { get; set; }
        [DataMember]
        public bool AuditTrial { get; set; }
        [DataMember]
        public int DataTypeId { get; set; }
        [DataMember]
        public int LinkMasterId { get; set; }
        [DataMember]
        public int FieldId { get; set; }
        [DataMember]
        public int MasterId { get; set; }
        [DataMember]
        public int IndexId { get; set; }               
        /// <summary>
        /// Held as text whatever DataTypeId says, so a number or date travels as a string and
        /// callers convert it both ways themselves.
        /// </summary>
        [DataMember]
        public string CurrentFieldValue { get; set; }
        [DataMember]
        public bool IncrementalField { get; set; }
        [DataMember]
        public int iTagType { get; set; } 
    }
}
