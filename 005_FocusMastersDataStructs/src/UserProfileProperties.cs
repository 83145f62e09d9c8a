/*
 * Data-contract description of one user profile field: portal visibility and edit flags, name and
 * caption, numeric IDs for the field, data type, display control and linked master, external table
 * with value and display member names, a behaviour code, a default value and a table name. All
 * properties are data members, and none carries logic or defaults beyond the language's own.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class UserProfileProperties
    {
        [DataMember]
        public bool AvailableInCustomerPortal { get; set; }

        [DataMember]
        public bool EditableInCustomerPortal { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string FieldCaption { get; set; }

        [DataMember]
        public Int32 FieldId { get; set; }

        [DataMember]
        public Int32 DataTypeId { get; set; }

        [DataMember]
        public Int32 DisplayControlTypeId { get; set; }

        [DataMember]
        public Int32 LinkMasterId { get; set; }

        [DataMember]
        public string ExternalTableName { get; set; }

        [DataMember]
        public string ExternalValueMember { get; set; }

        [DataMember]
        public string ExternalDisplayMember { get; set; }

        [DataMember]
        public Int32 Behaviour { get; set; }

        [DataMember]
        public string DefaultValue { get; set; }

        [DataMember]
        public string TableName { get; set; }
    }
}
