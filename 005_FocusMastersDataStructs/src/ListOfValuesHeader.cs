/*
 * Data-contract header naming a value list; detail entries point to it through the same
 * ListDefinitionId.
 */
using System;
using System.Runtime.Serialization;


namespace Focus.Masters.DataStructs
{
	[Serializable()]
	[DataContract()]
	public class ListOfValuesHeader
	{
    [DataMember]
    public Int32 ListDefinitionId { get; set; }
    [DataMember]
    public string ListName { get; set; }
	}
}
