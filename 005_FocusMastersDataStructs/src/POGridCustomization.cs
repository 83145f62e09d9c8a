/*
 * Data-contract record for one grid column setting: an Exist flag, field names, header text,
 * width, field ID, column position, data type and caption. All nine properties are data members,
 * and DataType is kept as a plain int.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class POGridCustomization
    {
        [DataMember]
        public bool Exist { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string InternalFieldName { get; set; }

        [DataMember]
        public string HeaderText { get; set; }

        [DataMember]
        public int Width { get; set; }

        [DataMember]
        public int FieldId { get; set; }

        [DataMember]
        public int ColumnIndex { get; set; }

        [DataMember]
        public int DataType { get; set; }

        [DataMember]
        public string Caption { get; set; }
    }
}
