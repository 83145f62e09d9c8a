/*
 * Data-contract entry of a value list, with its own id, the ListDefinitionId shared with
 * ListOfValuesHeader, a code, a name and a language id.
 */
using System;
using System.Runtime.Serialization;


namespace Focus.Masters.DataStructs
{
	[Serializable()]
	[DataContract()]
	public class ListOfValuesDetails
	{
    [DataMember]
    public Int32 ListDetailId { get; set; }
    [DataMember]
    public Int32 ListDefinitionId { get; set; }
    [DataMember]
    public string Code { get; set; }
    [DataMember]
    public string Name { get; set; }
    [DataMember]
    public Int32 LanguageId { get; set; }
	}
}
