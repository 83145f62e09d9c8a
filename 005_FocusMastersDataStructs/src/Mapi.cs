using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// A table of master fields sent to the client, with one MAPIField per column.
    /// </summary>
    [DataContract]
    [KnownType(typeof(MAPIField))]
    [Serializable]
    public class MAPITable
    {
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public List<MAPIField> MAPIFields { get; set; }
        [DataMember]
        public bool TableType { get; set; }
    }
    /// <summary>
    /// Metadata for one master field: storage, validation limits, external lookup and alert
    /// settings. Integer ids are only meaningful against the codes the service uses.
    /// </summary>
    [DataContract]
    [Serializable]
    public class MAPIField
    {
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public string VariableName { get; set; }
        [DataMember]
        public int DataTypeId { get; set; }
        [DataMember]
        public int MasterTypeId { get; set; }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public bool TableType { get; set; }
        [DataMember]
        public bool IsAuditTrial { get; set; }

        /// <summary>
        /// This field contains the field Id this class is helping with
        /// </summary>
        [DataMember]
        public int FieldId { get; set; }

        /// <summary>
        /// The default value that this field should have in the Master
        /// </summary>
        [DataMember]
        public string DefaultValue { get; set; }

        /// <summary>
        /// Is the field mandatory?
        /// </summary>
        [DataMember]
        public bool IsMandatory { get; set; }

        /// <summary>
        /// Is the field mandatory in a Master Group
        /// </summary>
        [DataMember]
        public bool IsMandatoryInGroup { get; set; }

        /// <summary>
        /// Is the field mandatory in a Master Group Revision
        /// </summary>
        [DataMember]
        public bool IsMandatoryInRevision { get; set; }

        /// <summary>
        /// Maximum Size, till what point in the length of a string or text area can go upto
        /// </summary>
        [DataMember]
        public int MaxSize { get; set; }

        /// <summary>
        /// The maximum numerical value this field can have
        /// </summary>
        [DataMember]
        public decimal MaximumValue { get; set; }

        /// <summary>
        /// The minimum numerical value this field can have
        /// </summary>
        [DataMember]
        public decimal MinimumValue { get; set; }

        /// <summary>
        /// The behaviour type of this filed
        /// </summary>
        [DataMember]
        public int BehaviourType { get; set; }

        /// <summary>
        /// This member has no summary like its neighbours. Its meaning is not shown here.
        /// </summary>
        [DataMember]
        public int LinkMasterId { get; set; }

        /// <summary>
        /// This member stores the external Table Name of this field
        /// </summary>
        [DataMember]
        public string ExternalTableName { get; set; }

        /// <summary>
        /// This member stores the External Value Member of the external table
        /// </summary>
        [DataMember]
        public string ExternalValueMember { get; set; }

        /// <summary>
        /// This will store the external Display Member of the external table
        /// </summary>
        [DataMember]
        public string ExternalDisplayMember { get; set; }

        /// <summary>
        /// Alert settings for the field. NoOfDays, RecuurenceType, AlertType and AlertTemplateId
        /// are read together with IsSendAlert.
        /// </summary>
        [DataMember]
        public bool IsSendAlert { get; set; }
        [DataMember]
        public int NoOfDays { get; set; }
        [DataMember]
        public short RecuurenceType { get; set; }
        [DataMember]
        public short AlertType { get; set; }
        [DataMember]
        public int AlertTemplateId { get; set; }
        [DataMember]
        public bool IsDefault { get; set; }


    }

    /// <summary>
    /// An escalation target paired with the schedules on which it fires.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AuthEsclationData
    {
        [DataMember]
        public IdNamePair EsclationData { get; set; }
        [DataMember]
        public List<TaskSchedule> EsclationSchedule { get; set; }
    }
}
