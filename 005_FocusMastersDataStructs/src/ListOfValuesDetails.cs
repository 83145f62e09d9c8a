using System;
using System.Runtime.Serialization;


namespace Focus.Masters.DataStructs
{
	[Serializable()]
	[DataContract()]
	public class ListOfValuesDetails
	{
    public Int32 ListDetailId { get; set; }
    /// <summary>
    /// Holds the same value as ListOfValuesHeader.ListDefinitionId, so each entry belongs to one
    /// list.
    /// </summary>
    public Int32 ListDefinitionId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// Code and Name are stored per language.
    /// </summary>
    public Int32 LanguageId { get; set; }
	}
}
