/*
 * Carries master data and call parameters through DataContract serialization. MasterValues pairs
 * an array of FieldNames column descriptions with a jagged object array of values and an error
 * text. FieldNames describes a field's name, alias, caption and data type, plus an optional link
 * to another master or external table. DuplicateMaster names a table for a master type. Parameters
 * packages a method name, a session id, language ids and an object argument array. MasterExport
 * flags which parts of a master to export.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Focus.Common.DataStructs;
namespace Focus.Masters.DataStructs
{
    [DataContract()]
    [Serializable()]
    public class DuplicateMaster
    {
        [DataMember()]
        public string TableName { get; set; }
        [DataMember()]
        public bool IsMainTable { get; set; }
        [DataMember()]
        public int MasterTypeId { get; set; }
        [DataMember()]
        public bool TableType { get; set; }
    }
    [DataContract()]
    [Serializable()]
    public class MasterValues
    {     
        [DataMember()]
        public FieldNames[] FieldNames { set; get; }
        [DataMember()]
        public string ErrorMessege { set; get; }
        /// <summary>
        /// Elements are typed object, so the serializer writes each value's runtime type. Primitive
        /// values pass through, while other types must be known to the serializer. The same holds
        /// for Parameters.Params.
        /// </summary>
        [DataMember()]
        public object[][] Values { set; get; }

    }
    [DataContract()]
    [Serializable()]
    public class FieldNames
    {
        [DataMember()]
        public string FieldName { set; get; }
        [DataMember()]
        public string JoinFieldName { get; set; }
        [DataMember()]
        public int FieldId { set; get; }
        [DataMember()]
        public string Alias { set; get; }
        [DataMember()]
        public string Caption { set; get; }
        [DataMember()]
        public int DataTypeId { set; get; }
        [DataMember()]
        public int LinkMsterId { set; get; }
        [DataMember()]
        public string ExternalTableName { set; get; }
        [DataMember()]
        public string ExternalValueMember { set; get; }
        [DataMember()]
        public string ExternalDisplayMember { set; get; }
        [DataMember()]
        public bool SearchByName { set; get; }
        [DataMember()]
        public string NameCodeField { set; get; }
    }

    [DataContract()]
    [Serializable()]
    public class Parameters
    {
        [DataMember()]
        public WebMetthodName MethodName { set; get; }
        [DataMember()]
        public string SessionId { set; get; }
        /// <summary>
        /// Has no DataMember attribute, so DataContract serialization omits it and the receiving
        /// side reads 0.
        /// </summary>
        public Int32 LanguageId { set; get; }
        [DataMember()]
        public int AlternateLanguageId { set; get; }
        [DataMember()]
        public Object[] Params { set; get; }
    }

    [DataContract()]
    [Serializable()]
    public class MasterExport
    {
        [DataMember()]
        public int MasterTypeID { get; set; }
        [DataMember()]
        public bool IsMasterSetting { get; set; }
        [DataMember()]
        public bool IsViews { get; set; }
        [DataMember()]
        public bool IsAutherization { get; set; }
        [DataMember()]
        public int ViewId { get; set; }
    }
}
