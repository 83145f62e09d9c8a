/*
 * Holds serializable data with selected row ids, tree, master and parent ids, a master name and a
 * module; MasterDataInfo carries it as its AddGroup member.
 */
using System;
using System.Runtime.Serialization;
namespace Focus.Masters.DataStructs
{
	[Serializable]
	[DataContract]
	public class AddGroup
	{
		[DataMember]
		public int[] SelectedRows { get; set; }
		[DataMember]
		public int TreeId { get; set; }
		[DataMember]
		public int MasterId { get; set; }
		[DataMember]
		public int ParentId { get; set; }
		[DataMember]
		public string MasterName { get; set; }

		[DataMember]
		public string Module { get; set; }
	}
}
