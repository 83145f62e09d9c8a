/*
 * Data contracts that carry audit-log data through serialization. AuditLogFields holds one
 * IdNamePair per tracked master field, plus a list of AuditLogMAPI rows. Each row ties a master id
 * and a field id to a table name, a field name and a value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// KnownType registers AuditLogMAPI and IdNamePair with DataContractSerializer, so it can
    /// resolve them wherever they appear in this graph.
    /// </summary>
    [DataContract]
    [KnownType(typeof(AuditLogMAPI))]
    [KnownType(typeof(IdNamePair))]
    [Serializable]
    public class AuditLogFields
    {
        [DataMember]
        public IdNamePair NameFieldId { get; set; }

        [DataMember]
        public IdNamePair CodeFieldId { get; set; }

        [DataMember]
        public IdNamePair AccountTypeFieldId { get; set; }

        [DataMember]
        public IdNamePair CreditLimitFieldId { get; set; }

        [DataMember]
        public IdNamePair CreditDaysFieldId { get; set; }

        [DataMember]
        public IdNamePair StatusFieldId { get; set; }

        [DataMember]
        public IdNamePair ProductTypeFieldId { get; set; }

        [DataMember]
        public IdNamePair ReorderLevelFieldId { get; set; }

        [DataMember]
        public IdNamePair BinCapacityFieldId { get; set; }

        [DataMember]
        public IdNamePair ValuationMethodFieldId { get; set; }

        [DataMember]
        public IdNamePair NoOfDecimalsFieldId { get; set; }

        [DataMember]
        public IdNamePair RoundingTypeFieldId { get; set; }

        /// <summary>
        /// Can be null after deserialization when the payload omits it, since
        /// DataContractSerializer runs no constructor here.
        /// </summary>
        [DataMember]
        public List<AuditLogMAPI> AuditLogMAPI { get; set; }
    }

    [DataContract]
    [Serializable]
    public class AuditLogMAPI
    {
        [DataMember]
        public int MasterId { get; set; }

        [DataMember]
        public int FieldId { get; set; }

        [DataMember]
        public string TableName { get; set; }

        /// <summary>
        /// The value is held as a string whatever the field's data type, so numbers and dates
        /// arrive as text and the reader must convert them.
        /// </summary>
        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string FieldName { get; set; }
    }
}
