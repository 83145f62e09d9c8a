/*
 * Declares serializable data contracts for field rules and info panels, holding data with no logic
 * beyond a few constructor defaults. FieldTag gathers one field's settings, such as regular
 * expression, default value, mandatory flags, captions, increment values and range strings, and
 * owns arrays of Rules, ExternalModules and FilterCriteria. Each Rules entry carries ids, bool
 * flags such as Load, Edit, BeforeSave, onEnter and onLeave, and a RuleBody array; each RuleBody
 * groups RuleCondition, RuleFormatting and RuleAlertBody arrays with its message strings.
 * RuleCondition rows carry a Sequence, bracket strings and a Conjunction next to the field,
 * operator and compared value. InfoPanel, InfoPanelParam and FInfoPanels describe panels by id,
 * master type, query or table and column arrays.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;
namespace Focus.Masters.DataStructs
{
	#region Rule Engine

	#region Field Tag
	/// <summary>
	/// The wrapped properties start from "", 0 or false only for instances made with new;
	/// DataContractSerializer skips constructors and field initializers, so a string member absent
	/// from the serialized data comes back null rather than "", and code reading RegularExpression
	/// or DefaultValue should allow for null.
	/// </summary>
	[Serializable]
	[DataContract]
	public class FieldTag
	{
		/// <summary>
		/// These private fields are not data members; under the data contract their values travel
		/// through the [DataMember] properties below, while a [Serializable] formatter copies the
		/// fields themselves.
		/// </summary>
		private string strRegularExpression = "";
		private Rules[] objRules;
		private ExternalModules[] objExternalModules;
		private FilterCriteria[] objFilterCriteria;
		private int iDataTypeId = 0;
		private string strErrorMessage = "";
		private string strDefaultValue = "";
		private bool isMandatory = false;
		private bool isMandatoryInRevision = false;
		private bool isStandardNarration = false;
		private string strFieldCaption = "";
		private string strTabCaption = "";

        /// <summary>
        /// GroupValues and FieldIncrement have no initializer, so they are null until set, unlike
        /// the wrapped strings below that start as "".
        /// </summary>
        [DataMember]
        public GroupValues GroupValues { get; set; }
        [DataMember]
        public FieldIncrement[] FieldIncrement { get; set; }

		[DataMember]
		public Rules[] Rules
		{
			// The getter hands out the stored array itself, so a caller that edits an element
			// changes what every holder of this FieldTag sees.
			get { return objRules; }
			set { objRules = value; }
		}

		[DataMember]
		public ExternalModules[] ExternalModules
		{
			get { return objExternalModules; }
			set { objExternalModules = value; }
		}

		[DataMember]
		public FilterCriteria[] FilterCriteria
		{
			get { return objFilterCriteria; }
			set { objFilterCriteria = value; }
		}

		[DataMember]
		public string RegularExpression
		{
			get { return strRegularExpression; }
			set { strRegularExpression = value; }
		}

		[DataMember]
		public string ErrorMessage
		{
			get { return strErrorMessage; }
			set { strErrorMessage = value; }
		}

		/// <summary>
		/// LinkMasterId is used in the querybuilder
		/// </summary>
		[DataMember]
		public int LinkMasterId { get; set; }

		[DataMember]
		public int DataTypeId
		{
			get { return iDataTypeId; }
			set { iDataTypeId = value; }
		}

		[DataMember]
		public string DefaultValue
		{
			get { return strDefaultValue; }
			set { strDefaultValue = value; }
		}

		[DataMember]
		public bool Mandatory
		{
			// Mandatory and MandatoryInRevision are stored apart and nothing here keeps them in
			// step; setting one leaves the other at its current value.
			get { return isMandatory; }
			set { isMandatory = value; }
		}

		[DataMember]
		public bool MandatoryInRevision
		{
			get { return isMandatoryInRevision; }
			set { isMandatoryInRevision = value; }
		}

		[DataMember]
		public bool StandardNarration
		{
			get { return isStandardNarration; }
			set { isStandardNarration = value; }
		}

		[DataMember]
		public bool IsMainTable { get; set; }

		[DataMember]
		public string FieldCaption
		{
			get { return strFieldCaption; }
			set { strFieldCaption = value; }
		}

		[DataMember]
		public string TabCaption
		{
			get { return strTabCaption; }
			set { strTabCaption = value; }
		}

		[DataMember]
		public string FieldName { get; set; }

		[DataMember]
		public string ParentName { get; set; }

		[DataMember]
		public bool AuditTrial { get; set; }

		[DataMember]
		public int FieldId { get; set; }

		[DataMember]
		public string CurrentFieldValue { get; set; }

		/// <summary>
		/// IsIncrementalField, IncrementFieldName and GeneratedIncrementalValue are independent
		/// auto-properties; no member here derives one from another.
		/// </summary>
		[DataMember]
		public string IncrementFieldName { get; set; }

		[DataMember]
		public bool IsIncrementalField { get; set; }

		[DataMember]
		public string GeneratedIncrementalValue { get; set; }

		[DataMember]
		public string TableName { get; set; }

		[DataMember]
		public string StartingValue { get; set; }

		[DataMember]
		public string EndingValue { get; set; }

		[DataMember]
		public int ControlTypeId { get; set; }

		[DataMember]
		public int CharacterCasing { get; set; }
        
		[DataMember]
		public string CopyFromParent { get; set; }
	}
	#endregion Field Tag

	#region Rules
	/// <summary>
	/// Only NewRecord and onLeave start true, and only for instances made with new: a Rules object
	/// read by DataContractSerializer without those members in its data gets false for both, since
	/// neither the constructor nor the m_NewRecord initializer runs.
	/// </summary>
	[Serializable]
	[DataContract]
	public class Rules
	{
		private bool m_NewRecord = true;

		/// <summary>
		/// onEnter keeps the bool default false, so a new rule has onLeave set and onEnter clear.
		/// </summary>
		public Rules()
		{
			onLeave = true;
		}

		[DataMember]
		public int[] DeletedRuleConditions { get; set; }
		/// <summary>
		/// RuleId, NewRuleId and OldRuleId are separate ints that each start at 0; nothing in this
		/// type derives one from another or checks them for agreement.
		/// </summary>
		[DataMember]
		public int NewRuleId { get; set; }
		[DataMember]
		public int OldRuleId { get; set; }
		[DataMember]
		public int RuleId { get; set; }
		[DataMember]
		public int LinkType { get; set; }
		[DataMember]
		public string RuleName { get; set; }
		[DataMember]
		public bool CreateGroup { get; set; }
		[DataMember]
		public bool Load { get; set; }
		[DataMember]
		public bool NewRecord
		{
			get { return m_NewRecord; }
			set { m_NewRecord = value; }
		}
		[DataMember]
		public bool Edit { get; set; }
		[DataMember]
		public bool BeforeSave { get; set; }
		[DataMember]
		public bool BeforeDelete { get; set; }
		[DataMember]
		public bool onEnter { get; set; }
		[DataMember]
		public bool onLeave { get; set; }
		[DataMember]
		public RuleBody[] RuleBody { get; set; }
		[DataMember]
		public bool DoNotCheckCondition { get; set; }

		/// <summary>
		/// RuleFieldName is used in querybuilder for selecting field name
		/// </summary>
		[DataMember]
		public string RuleFieldName { get; set; }

		/// <summary>
		/// IsRuleActive - currently used in mime type rules. Set to false, so that the valid setting gets set by default if the IsRuleActive is false
		/// </summary>
		[DataMember]
		public bool IsRuleActive { get; set; }
	}
	#endregion Rules

	#region Rulebody
	/// <summary>
	/// Rules without Rule Body should not be allowed
	/// </summary>
	[Serializable]
	[DataContract]
	public class RuleBody
	{
		[DataMember]
		public int OldRuleConditionId { get; set; }
		[DataMember]
		public int RuleConditionId { get; set; }
		/// <summary>
		/// Each RuleBody owns its own RuleCondition, RuleFormatting and RuleAlertBody arrays; all
		/// three are null until set and may differ in length.
		/// </summary>
		[DataMember]
		public RuleCondition[] RuleCondition { get; set; }
		[DataMember]
		public RuleFormatting[] RuleFormatting { get; set; }
		[DataMember]
		public RuleAlertBody[] RuleAlertBody { get; set; }
		[DataMember]
		public string AlertMessage { get; set; }
		[DataMember]
		public string GeneralMessage { get; set; }
		/// <summary>
		/// Message Type indicates whether to display the message as alert or as info with regular font color or as info with red font color
		/// </summary>
		[DataMember]
		public int MessageType { get; set; }
	}
	#endregion

	#region RuleCondition
	[Serializable]
	[DataContract]
	public class RuleCondition
	{
		/// <summary>
		/// The spelling RuleCondtionId is also the serialized member name, since [DataMember]
		/// without a Name uses the property name; renaming the property would stop it matching data
		/// written under this name.
		/// </summary>
		[DataMember]
		public int RuleCondtionId { get; set; }
		/// <summary>
		/// Whether the field is a systemfield OR a userdefinedfield. In systemtable.ruleconditiontable, 'FieldType' is a non-nullable field. true means system field.
		/// Set to false by default. false - Not systemfield. True - Systemfield
		/// Note: In DB, false is mapped to 0 and true to 1
		/// </summary>
		[DataMember]
		public bool FieldType { get; set; }
		/// <summary>
		/// compare field type 
		/// 0 - Not systemfield. 1 - Systemfield
		/// Note: In DB, false is mapped to 0 and true to 1
		/// </summary>
		[DataMember]
		public bool CompareFieldType { get; set; }
		[DataMember]
		public string FieldDBName { get; set; }
		[DataMember]
		public int MasterTypeId { get; set; }
		[DataMember]
		public int FieldId { get; set; }
		/// <summary>
		/// This option is used to indicate from where the FieldId is taken. Helps to fetch condition caption
		/// </summary>
		[DataMember]
		public string FieldIdName { get; set; }
		[DataMember]
		public int OldFieldId { get; set; }
		[DataMember]
		public string FieldName { get; set; }
		[DataMember]
		public int OperatorId { get; set; }
		[DataMember]
		public int LinkID { get; set; }
		[DataMember]
		public int OldLinkID { get; set; }
		[DataMember]
		public string Value { get; set; }
		[DataMember]
		public CompareWith CompareWith { get; set; }
		[DataMember]
		public string CompareFieldName { get; set; }
		[DataMember]
		public string OpenBrackets { get; set; }
		[DataMember]
		public string CloseBrackets { get; set; }
		[DataMember]
		public ConjunctionType Conjunction { get; set; }
		/// <summary>
		/// Sequence is a plain int kept apart from the array order; nothing here sorts conditions
		/// by it or checks for repeats.
		/// </summary>
		[DataMember]
		public int Sequence { get; set; }
		[DataMember]
		public string LinkField { get; set; }
		[DataMember]
		public int DataTypeId { get; set; }
		[DataMember]
		public int CompareFieldDataType { get; set; }
		[DataMember]
		public int CompareFieldId { get; set; }

		//Added to fetch Condition Caption
		[DataMember]
		public string CompareFieldDefaultVal { get; set; }
		[DataMember]
		public string FieldDefaultVal { get; set; }
		[DataMember]
		public int CompareFieldLinkMasterId { get; set; }
		[DataMember]
		public int LinkMasterId { get; set; }

		[DataMember]
		public string VariableName { get; set; }

		[DataMember]
		public string LinkIdFieldName { get; set; }
	}
	#endregion RuleCondition

	#region RuleMessage
	/// <summary>
	/// Only 0 and 1 are described for MessageType, yet a byte accepts any value from 0 to 255 and
	/// nothing here restricts it.
	/// </summary>
	[Serializable]
	[DataContract]
	public class RuleMessage
	{
		[DataMember]
		public string Message { get; set; }
		/// <summary>
		/// MessageType indicates whether to display the message as alert or as general message. MessageType 1 indicates Alert. And MessageType 0 indicates general message.
		/// </summary>
		[DataMember]
		public byte MessageType { get; set; }
	}
	#endregion RuleMessage

	#region RuleFormatting
	/// <summary>
	/// Repeats several FieldTag settings, such as Mandatory, RegularExpression, ErrorMessage,
	/// CharacterCasing, DefaultValue and DataTypeId, but as plain auto-properties, so its strings
	/// start null where FieldTag's wrapped strings start as "".
	/// </summary>
	[Serializable]
	[DataContract]
	public class RuleFormatting
	{
		[DataMember]
		public int RuleCondtionId { get; set; }
		/// <summary>
		/// RuleFormatingId is serialized under this exact spelling, as with RuleCondtionId in
		/// RuleCondition.
		/// </summary>
		[DataMember]
		public int RuleFormatingId { get; set; }
		[DataMember]
		public bool FieldType { get; set; }
		[DataMember]
		public string LinkFieldName { get; set; }
		[DataMember]
		public int FieldId { get; set; }
		[DataMember]
		public int OldFieldId { get; set; }
		[DataMember]
		public string FieldName { get; set; }
		[DataMember]
		public bool Mandatory { get; set; }
		[DataMember]
		public bool Hidden { get; set; }
		[DataMember]
		public bool Enabled { get; set; }
		[DataMember]
		public bool Spellcheck { get; set; }
		/// <summary>
		/// ValueType uses the same CompareWith type that RuleCondition exposes as its CompareWith
		/// property.
		/// </summary>
		[DataMember]
		public CompareWith ValueType { get; set; }
		[DataMember]
		public int LinkID { get; set; }
		[DataMember]
		public int OldLinkID { get; set; }
		[DataMember]
		public bool ChangeValue { get; set; }
		[DataMember]
		public string Value { get; set; }
		[DataMember]
		public string Caption { get; set; }
		[DataMember]
		public string RegularExpression { get; set; }
		[DataMember]
		public string ErrorMessage { get; set; }
		[DataMember]
		public string BannerText { get; set; }
		[DataMember]
		public string ToolTip { get; set; }
		[DataMember]
		public int Alignment { get; set; }
		[DataMember]
		public int CharacterCasing { get; set; }
		[DataMember]
		public byte[] Font { get; set; }
		[DataMember]
		public string BackColor { get; set; }
		[DataMember]
		public int DataTypeId { get; set; }

		[DataMember]
		public string DefaultValue { get; set; }
	}
	#endregion RuleFormatting

	#region RuleAlertBody
	/// <summary>
	/// Each channel (SMS, Email, DashBoard, Popup, Gtalk) pairs an int with an Old-prefixed int;
	/// the pairs are plain properties and no code here compares or copies them.
	/// </summary>
	[Serializable]
	[DataContract]
	public class RuleAlertBody
	{
		[DataMember]
		public byte Type { get; set; }
		[DataMember]
		public int TypeId { get; set; }
		[DataMember]
		public string ToWhomName { get; set; }
		[DataMember]
		public int SMS { get; set; }
		[DataMember]
		public int OldSMS { get; set; }
		[DataMember]
		public byte[] BySMSTemplate { get; set; }
		[DataMember]
		public int Email { get; set; }
		[DataMember]
		public int OldEmail { get; set; }
		[DataMember]
		public byte[] ByEmailTemplate { get; set; }
		[DataMember]
		public int DashBoard { get; set; }
		[DataMember]
		public int OldDashBoard { get; set; }
		[DataMember]
		public int Popup { get; set; }
		[DataMember]
		public int OldPopup { get; set; }
		[DataMember]
		public int Gtalk { get; set; }
		[DataMember]
		public int OldGtalk { get; set; }
		[DataMember]
		public bool SendSpecificMessage { get; set; }
		[DataMember]
		public string SpecificMessage { get; set; }
	}
	#endregion RuleAlertBody

	#region InfoPanelParam
	/// <summary>
	/// Shares many members with InfoPanel but adds Culture and Precision and has no constructor, so
	/// Buildfrom starts at 0 here while a new InfoPanel starts at 1.
	/// </summary>
	[Serializable]
	[DataContract]
	public class InfoPanelParam
	{
		[DataMember]
		public CultureInfo Culture { get; set; }
		[DataMember]
		public int Precision { get; set; }
		[DataMember]
		public byte Buildfrom { get; set; }
		[DataMember]
		public int MasterTypeId { get; set; }
		[DataMember]
		public VariableDtls[] VariableColumns { get; set; }
		[DataMember]
		public int RecordId { get; set; }
		[DataMember]
		public int TagId { get; set; }
		[DataMember]
		public string TableName { get; set; }
		[DataMember]
		public InfoPanelFields[] FieldsColumns { get; set; }
		[DataMember]
		public string Query { get; set; }
		[DataMember]
		public string Caption { get; set; }
		[DataMember]
		public int PanelId { get; set; }
	}
	#endregion InfoPanelParam

	#region InfoPanel

	[Serializable]
	[DataContract]
	public class InfoPanel
	{
		/// <summary>
		/// Buildfrom = 1 and RecordChange = true hold only for instances made with new;
		/// DataContractSerializer does not run this constructor, so data lacking these members
		/// yields 0 and false.
		/// </summary>
		public InfoPanel()
		{
			Buildfrom = 1;
			RecordChange = true;
		}

		[DataMember]
		public bool IsAdded { get; set; }
		[DataMember]
		public int Row { get; set; }
		[DataMember]
		public int RowSpan { get; set; }
		[DataMember]
		public int PanelId { get; set; }
		[DataMember]
		public int OldPanelId { get; set; }
		[DataMember]
		public string Caption { get; set; }
		[DataMember]
		public string Desc { get; set; }
		[DataMember]
		public int MasterTypeId { get; set; }
		[DataMember]
		public int OldMasterTypeId { get; set; }
		[DataMember]
		public IPanelType PanelType { get; set; }
		[DataMember]
		public int Time { get; set; }
		[DataMember]
		public bool RecordChange { get; set; }
		[DataMember]
		public byte Buildfrom { get; set; }
		[DataMember]
		public string Query { get; set; }
		[DataMember]
		public string Url { get; set; }
		[DataMember]
		public FieldsDtls[] FieldsSource { get; set; }
		[DataMember]
		public string TableName { get; set; }
		[DataMember]
		public InfoPanelFields[] FieldsColumns { get; set; }
		[DataMember]
		public VariableDtls[] VariableColumns { get; set; }
		[DataMember]
		public int Page { get; set; }
		[DataMember]
		public int PanelSize { get; set; }
		/// <summary>
		/// Data is a jagged array, so rows may differ in length; since each cell is typed object,
		/// the serializer writes its runtime type, and types beyond the primitive ones must be
		/// known to the serializer.
		/// </summary>
		[DataMember]
		public object[][] Data { get; set; }
		[DataMember]
		public int RecordId { get; set; }
		[DataMember]
		public int TagId { get; set; }
		[DataMember]
		public int TypeID { get; set; }
	}

	#endregion InfoPanel

	#region FInfoPanels

	/// <summary>
	/// Close to InfoPanel but with PanelName in place of Caption, a byte PanelType instead of
	/// IPanelType and a bool Buildfrom instead of a byte, so copying between them needs explicit
	/// conversion; the empty constructor sets nothing, so RecordChange starts false.
	/// </summary>
	[Serializable]
	[DataContract]
	public class FInfoPanels
	{
		public FInfoPanels()
		{
		}
		[DataMember]
		public int PanelId { get; set; }
		[DataMember]
		public int OldPanelId { get; set; }
		[DataMember]
		public string PanelName { get; set; }
		[DataMember]
		public string Desc { get; set; }
		[DataMember]
		public int MasterTypeId { get; set; }
		[DataMember]
		public int OldMasterTypeId { get; set; }
		[DataMember]
		public byte PanelType { get; set; }
		[DataMember]
		public int Time { get; set; }
		[DataMember]
		public bool RecordChange { get; set; }
		[DataMember]
		public bool Buildfrom { get; set; }
		[DataMember]
		public string Query { get; set; }
		[DataMember]
		public string Url { get; set; }
		[DataMember]
		public string TableName { get; set; }
		[DataMember]
		public InfoPanelFields[] FieldsColumns { get; set; }
	}

	#endregion FInfoPanels

	#endregion Rule Engine
}
