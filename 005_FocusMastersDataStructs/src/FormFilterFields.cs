/*
 * Carries one form filter field through data-contract serialization: its id, name, caption, data
 * and display control type codes, link type, multi-selection flag, external table and member
 * names, and an array of id-name pairs as values.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;


namespace Focus.Masters.DataStructs
{
	[Serializable()]
	[DataContract()]
	public class FormFilterFields
	{
    [DataMember]
    public Int32 FieldId { get; set; }
    [DataMember]
    public string FieldName { get; set; }
    [DataMember]
    public string FieldCaption { get; set; }
    [DataMember]
    public Int32 DataTypeId { get; set; }
    [DataMember]
    public Int32 DisplayControlType { get; set; }
    [DataMember]
    public Int32 LinkType { get; set; }
    [DataMember]
    public Boolean IsMultiSelection { get; set; }
    [DataMember]
    public string ExternalTableName { get; set; }
    [DataMember]
    public string ExternalDisplayMember { get; set; }
    [DataMember]
    public string ExternalValueMember { get; set; }
    /// <summary>
    /// Stays null unless assigned, so callers must check before iterating.
    /// </summary>
    [DataMember]
    public IdNamePair[] Values { get; set; }
	}
}
