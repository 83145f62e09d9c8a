/*
 * Holds one field's caption, field type, tab name, linked master name and master id as a
 * serializable data contract with no behavior of its own.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
	[Serializable]
	[DataContract]
	public class Dependencies 
	{
		[DataMember]
		public string FieldCaption { get; set; }
        [DataMember]
		public string FieldType { get; set; }
		[DataMember]
		public string TabName { get; set; }
		[DataMember]
		public string LinkMasterName { get; set; }
		[DataMember]
		public int MasterId { get; set; }
	}
}
