/*
 * Declares the small enumerations used for report layout and query options, each marked
 * Serializable and opted into data-contract serialization member by member through EnumMember.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
	[DataContract]
    [Serializable]
    public enum VAlignment : byte
	{
		[EnumMember]
		Top = 0,
		[EnumMember]
		Bottom,
		[EnumMember]
		Center
	}

	[ DataContract]
    [Serializable]
    public enum VariableType : byte
	{
		[ EnumMember]
		None = 0,
		[ EnumMember]
		Image = 1,
		[ EnumMember]
		Formula = 2,
		[ EnumMember]
		Date = 3,
		[ EnumMember]
		PageNo = 4,
		[ EnumMember]
		ImageBackground = 5,
		/// <summary>
		/// Takes the implicit value 6, one after ImageBackground = 5.
		/// </summary>
		[EnumMember]
		QRCode
	}

	[ DataContract]
    [Serializable]
    public enum _FilterType : byte
	{
		[ EnumMember]
		Report=0,
		[ EnumMember]
		Column,
		[ EnumMember]
		Row,
		[ EnumMember]
		InvoiceArea,
		[EnumMember]
		InvoiceColumn
	}

	[DataContract]
    [Serializable]
    public enum _FunctionType : byte
	{
		[EnumMember]
		Formula = 0,
		[EnumMember]
		Function,
		[EnumMember]
		FormulaFunction,
		[EnumMember]
		SQLFunction
	}

	[DataContract]
    [Serializable]
    public enum _FieldType : byte
	{
		[EnumMember]
		Normal = 0,
		[EnumMember]
		Master,
		[EnumMember]
		ExtraFields
	}

	[DataContract]
	[Serializable]
	public enum _GroupingType : byte
	{
		[EnumMember]
		Row = 0,
		[EnumMember]
		Column
	}

	/// <summary>
	/// Unlike its neighbours, this enum keeps the default int underlying type rather than byte.
	/// </summary>
	[DataContract]
	[Serializable]
	public enum _SelectClause
	{
		[Description("None")]
		[EnumMember]
		None =0,

		[Description("Top")]
		[EnumMember]
		Top =1,

		[Description("Bottom")]
		[EnumMember]
		Bottom =2
	}

	[DataContract]
	[Serializable]
	public enum _SelectionMode : byte
	{
		[EnumMember]
		Single=0,
		[EnumMember]
		Multiple,
		[EnumMember]
		Group,
		[EnumMember]
		Default,
		/// <summary>
		/// None and Nothing carry no EnumMember, so the data-contract serializer rejects the value
		/// 4 they share. Nothing is an alias equal to None, and Enum.ToString may return either
		/// name for 4.
		/// </summary>
		None = 4,
		Nothing = None,
	}
}
