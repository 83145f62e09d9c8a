/*
 * Data-contract record describing a form: its type ID, names, module, HTML text, menu placement,
 * view ID, caption, error message and several flags. Every property except UniqueField is a
 * DataMember, so UniqueField is left out of data-contract serialization, while [Serializable]
 * field-based serialization still keeps its backing field.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class Form
    {
        [DataMember]
        public int FormTypeId { get; set; }

        [DataMember]
        public string FormName { get; set; }

        [DataMember]
        public string VariableName { get; set; }

        [DataMember]
        public string Module { get; set; }

        [DataMember]
        public bool IsDefault { get; set; }

        [DataMember]
        public bool AllowRevision { get; set; }

        [DataMember]
        public int LastDefaultId { get; set; }

        [DataMember]
        public bool AllowSave { get; set; }

        [DataMember]
        public bool OpenFromMenu { get; set; }

        [DataMember]
        public string HTML { get; set; }

        [DataMember]
        public int MenuUnder { get; set; }

        [DataMember]
        public int ViewId { get; set; }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        public string UniqueField { get; set; }
    }
}
