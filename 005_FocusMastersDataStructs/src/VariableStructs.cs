/*
 * Carries variable and info panel data for DataContract transfer. VariableDtls describes a
 * variable with its code, caption and an optional master type. IPData and InfoPanelRecords hold a
 * panel id with a jagged object array, and IPData adds a record id. VariableValues pairs a source
 * string with an object value.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Focus.Masters.DataStructs
{
    [DataContract()]
    [Serializable()]
    public class VariableDtls
    {
        [DataMember()]
        public string Code { set; get; }
        [DataMember()]
        public string VariableName { set; get; }
        [DataMember()]
        public string Caption { set; get; }
        [DataMember()]
        public Boolean IsMasterType { get; set; }
        [DataMember()]
        public int MasterTypeId { set; get; }
    }
    [DataContract()]
    [Serializable()]
    public class IPData
    {
        [DataMember()]
        public int PanelId { set; get; }

        [DataMember()]
        public object[][] Data { get; set; }
        [DataMember()]
        public int RecordId { get; set; }
    }

    [DataContract()]
    [Serializable()]
    public class InfoPanelRecords
    {
        [DataMember()]
        public int PanelId { set; get; }

        [DataMember()]
        public object[][] Data { get; set; }
    }

    [DataContract()]
    [Serializable()]
    public class VariableValues
    {
        [DataMember()]
        public string Source { set; get; }
        /// <summary>
        /// Typed object, so the serializer writes the runtime type, and non-primitive values must
        /// be known to the serializer.
        /// </summary>
        [DataMember()]
        public object Value { set; get; }
    }
}
