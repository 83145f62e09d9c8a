/*
 * Declares serializable data contracts for master records and bulk field updates, holding data
 * with no logic of their own. MasterDataInfo bundles record data, tree info, unique constraints,
 * field increments, product attributes, an AddGroup, audit strings and an ErrorMessage into one
 * object. MassUpdate names a master type and tree, carries both SelectedRows and a FilterQuery
 * string, and lists MassUpdateField entries, each naming a field with its value and data type id.
 * GroupValues pairs an int Id with an array of IdNamePair and is referenced from FieldTag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.Masters.DataStructs
{
	#region MasterDataInfo

	/// <summary>
	/// Every array here is null, not empty, for an object made with new, and stays null when
	/// DataContractSerializer reads data that lacks the member, so readers should check for null
	/// before iterating.
	/// </summary>
	[Serializable]
	[DataContract]
	public class MasterDataInfo
	{
		[DataMember]
		public int[] TreeIds { get; set; }
		[DataMember]
		public bool bPickCode { get; set; }
		[DataMember]
		public bool bGroup { get; set; }
		[DataMember]
		public bool CreateNewRevision { get; set; }
		[DataMember]
		public bool InsertAt { get; set; }
		[DataMember]
		public int DestinationRowSequenceId { get; set; }
		[DataMember]
		public int LocationId { get; set; }
		[DataMember]
		public MasterTreeInfo MasterTreeInfo { get; set; }
		[DataMember]
		public MasterData[] MasterData { get; set; }
		[DataMember]
		public UniqueConstraints[] UniqueConstraints { get; set; }
		[DataMember]
		public AddGroup AddGroup { get; set; }
		[DataMember]
		public string ErrorMessage { get; set; }
		[DataMember]
		public SaveFieldIncrement[] SaveFieldIncrement { get; set; }
		[DataMember]
		public string Alias { get; set; }
		[DataMember]
		public int LogId { get; set; }
		[DataMember]
		public ProdAttributes[] ProdAttributes { get; set; }
		[DataMember]
		public ProdAttributeDtls[] ProdAttributeDtls { get; set; }

		[DataMember]
		public List<IdNamePair> ProductAttributesCombo { get; set; }

		[DataMember]
		public bool CreateDiffAssetsForEachQty { get; set; }

		[DataMember]
		public int iNoOfAssets { get; set; }
		[DataMember]
		public string CreatedBy { get; set; }
		[DataMember]
		public string CreatedDate { get; set; }
		[DataMember]
		public string ModifiedBy { get; set; }
		[DataMember]
		public string ModifiedDate { get; set; }
		[DataMember]
		public string RevisedBy { get; set; }
		[DataMember]
		public string RevisedOn { get; set; }
		[DataMember]
		public int CurrentRevisionId { get; set; }
		[DataMember]
		public int RevisionDate { get; set; }
	}

	#endregion

	#region Mass update

	[Serializable]
	[DataContract]
	public class MassUpdate
	{
		[DataMember]
		public int MasterTypeId { get; set; }
		[DataMember]
		public int TreeId { get; set; }
		[DataMember]
		public MassUpdateField[] MassUpdateField { get; set; }
		[DataMember]
		public string FilterQuery { get; set; }
		[DataMember]
		public int[] SelectedRows { get; set; }
		[DataMember]
		public int MassupdateType { get; set; }
		[DataMember]
		public bool IsCheck { get; set; }
        [DataMember]
        public int LangId { get; set; }
	}

	#endregion

	#region Mass update fields

	[Serializable]
	[DataContract]
	public class MassUpdateField
	{
		[DataMember]
		public string FieldName { get; set; }
		/// <summary>
		/// Value is typed object, so DataContractSerializer writes the runtime type along with it;
		/// primitive values round-trip, while any other runtime type must be a known type to the
		/// serializer.
		/// </summary>
		[DataMember]
		public object Value { get; set; }
		[DataMember]
		public byte ReplaceType { get; set; }
		[DataMember]
		public int FieldDataTypeId { get; set; }
	}

	#endregion

	[Serializable]
	[DataContract]
	public class GroupValues
	{
		[DataMember]
		public int Id { get; set; }
		[DataMember]
		public IdNamePair[] Radios { get; set; }
	}
}
