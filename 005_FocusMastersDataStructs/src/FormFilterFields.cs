using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;


namespace Focus.Masters.DataStructs
{
	[Serializable()]
	[DataContract()]
	public class FormFilterFields
	{
    public Int32 FieldId { get; set; }
    public string FieldName { get; set; }
    public string FieldCaption { get; set; }
    public Int32 DataTypeId { get; set; }
    public Int32 DisplayControlType { get; set; }
    public Int32 LinkType { get; set; }
    /// <summary>
    /// This is set independently of FormFilterSettings.IsMultiSelection for the same FieldId.
    /// </summary>
    public Boolean IsMultiSelection { get; set; }
    public string ExternalTableName { get; set; }
    public string ExternalDisplayMember { get; set; }
    public string ExternalValueMember { get; set; }
    /// <summary>
    /// Nothing initializes this array, so it is null until assigned. Callers must handle null as
    /// well as empty.
    /// </summary>
    public IdNamePair[] Values { get; set; }
	}
}
