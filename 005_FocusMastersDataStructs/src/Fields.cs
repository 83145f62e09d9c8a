/*
 * Defines the data-contract records for master fields, with no logic beyond Fields' constructor
 * and plain get/set accessors. Fields is the central record: one field's full definition plus
 * nested arrays of Rules, ExternalModules, FilterCriteria, FieldIncrement, LanguageDtls and
 * FieldsDtls objects. SaveFieldIncrement reuses the FieldIncrement array together with master
 * context, UniqueConstraints nests ConstraintFields, and AdExportFields repeats a subset of Fields
 * members. Each DataMember is written under its property name, so renaming a property changes the
 * wire contract, and members without that mark are left out of data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [DataContract]
    [Serializable]
    public class Fields
    {       
        /// <summary>
        /// Sets four non-default starting values: DefaultValue and BackColor become empty strings
        /// instead of null, and both spans become 1 instead of 0. DataContractSerializer and the
        /// binary formatter create objects without calling constructors, so a received Fields whose
        /// stream omits these members keeps null or 0.
        /// </summary>
        public Fields()
        {
            DefaultValue = "";
            ColumnSpan = 1;
            RowSpan = 1;
            BackColor = "";
        }
        [DataMember]
        public int TableId { get; set; }       
        /// <summary>
        /// This array, like every other array member of the class, starts as null because the
        /// constructor does not create it, so readers must test for null before iterating.
        /// </summary>
        [DataMember]
        public FieldsDtls[] MandatoryValues { get; set; }
        [DataMember]
        public int NewFieldId { get; set; }
        /// <summary>
        /// NewFieldId, FieldId and OldFieldId, like OldFieldViewId and OldLinkMasterId, are
        /// separate integers with no code linking them, so each must be set on its own.
        /// </summary>
        [DataMember]
        public int OldFieldId { get; set; }
        /// <summary>
        /// Holds rule ids only, whereas the Rules array below holds whole Rules objects.
        /// </summary>
        [DataMember]
        public int[] DeletedRules { get; set; }
        [DataMember]
        public bool IsRemoved { get; set; }     
        [DataMember]
        public int IntervalValue { get; set; }
        [DataMember]
        public int CalenderTypeId { get; set; }                
        [DataMember]
        public int FieldId { get; set; }
        [DataMember]
        public int FieldViewId { get; set; }
        [DataMember]
        public int OldFieldViewId { get; set; }
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public string FieldCaption { get; set; }
        [DataMember]
        public string Alias { get; set; }
        [DataMember]
        public int MasterTypeId { get; set; }
        [DataMember]
        public int DataTypeId { get; set; }
        [DataMember]
        public string DataTypeText { get; set; }
        [DataMember]
        public int MaxSize { get; set; }
        /// <summary>
        /// A string for every DataTypeId, so a numeric or date default is text the reader must
        /// parse; the constructor makes it empty rather than null.
        /// </summary>
        [DataMember]
        public string DefaultValue { get; set; }
        /// <summary>
        /// Kept apart from the CopyFromParent flag further down; each is whatever the sender set.
        /// </summary>
        [DataMember]
        public string CopyFromParentValue { get; set; }
        [DataMember]
        public int DisplayControlId { get; set; }
        [DataMember]
        public bool IsDefault { get; set; }
        [DataMember]
        public bool AllowAsParameter { get; set; }
        [DataMember]
        public bool IsMandatory { get; set; }
        [DataMember] 
        public int LinkMasterId { get; set; }
        [DataMember]
        public int LinkTypeId { get; set; }
        [DataMember]
        public int OldLinkMasterId { get; set; }
        [DataMember]
        public string LinkMaster { get; set; }
        [DataMember]
        public string LinkValueField { get; set; }
        [DataMember]
        public string LinkDisplayField { get; set; }
        [DataMember]
        public string MandatoryFields { get; set; }
        [DataMember]
        public bool IsHidden { get; set; }
        [DataMember]
        public string WhereCondition { get; set; }
        [DataMember]
        public bool ReadOnly { get; set; }
        [DataMember]
        public string Variable { get; set; }
        [DataMember]
        public string ToolTip { get; set; }
        [DataMember]
        public string BannerText { get; set; }
        [DataMember]
        public bool InformationField { get; set; }
        [DataMember]
        public int FieldOrder { get; set; }
        [DataMember]
        public string RegularExpression { get; set; }
        [DataMember ]
        public string ErrorMessage { get; set; }
        [DataMember]
        public string Formula { get; set; }
        [DataMember]
        public string FormulaVariables { get; set; }
        [DataMember]
        public bool CopyFromParent { get; set; }
        [DataMember]
        public bool HiddenInGroup { get; set; }
        [DataMember]
        public bool MandatoryInGroup { get; set; }     
        [DataMember]
        public bool IsMandatoryInRevision { get; set; }
        [DataMember]
        public bool SpellCheck { get; set; }
        [DataMember]
        public bool AuditTrial { get; set; }
        [DataMember] 
        public bool NotAvailableForReports { get; set; }
        [DataMember]
        public bool MergeField { get; set; }
        [DataMember]
        public bool MassUpdate { get; set; }
        [DataMember]
        public bool IncludeInQuickCreate { get; set; }
        [DataMember]
        public bool CannotBeExported { get; set; }
        [DataMember]
        public bool CannotBeImported { get; set; }
        [DataMember]
        public int Behaviour { get; set; }
        [DataMember]
        public bool WordWrap { get; set; }
        /// <summary>
        /// A byte, so it holds 0 through 255. Assigning from an int needs an explicit cast, which
        /// wraps in an unchecked context, for example (byte)256 gives 0.
        /// </summary>
        [DataMember]
        public byte ScrollBar { get; set; }
        /// <summary>
        /// MinVal and MaxVal are stored independently of DataTypeId and of each other; the
        /// constructor leaves both at 0.0, so an object that never sets them has both bounds at 0.
        /// </summary>
        [DataMember]
        public double MinVal { get; set; }
        [DataMember]
        public double MaxVal { get; set; }
        [DataMember]
        public int ColumnSpan { get; set; }
        [DataMember]
        public int RowSpan { get; set; }
        [DataMember]
        public int CharacterCasing { get; set; }
        [DataMember ]
        public int TextAlign { get; set; }
        /// <summary>
        /// Opaque bytes whose layout this class does not define. Data-contract serialization writes
        /// a byte array as one base64 string, which is about four characters for every three bytes.
        /// </summary>
        [DataMember ]
        public byte[] Font { get; set; }
        [DataMember]
        public string BackColor { get; set; }
        /// <summary>
        /// These four flags are not computed from the Rules or ExternalModules arrays; each holds
        /// whatever value the sender put in it.
        /// </summary>
        [DataMember]
        public bool ExternalModuleAttachedOnViewField { get; set; }
        [DataMember]
        public bool RuleAttachedOnViewField { get; set; }
        [DataMember]
        public bool ExternalModuleAttachedOnField { get; set; }
        [DataMember]
        public bool RuleAttachedOnField { get; set; }      
        [DataMember]
        public Rules[] Rules { get; set; }          
        [DataMember]
        public ExternalModules[] ExternalModules { get; set; }
        [DataMember]
        public FilterCriteria[] FilterCriteria { get; set; }
        [DataMember]
        public FieldIncrement[] FieldIncrement { get; set; }
        [DataMember]
        public LanguageDtls[] LanguageDtls { get; set; }
        [DataMember]
        public byte FieldType { get; set; }
        [DataMember]
        public bool InternalStdField { get; set; }
        [DataMember]
        public bool IsIncremntal { get; set; }
        [DataMember]
        public bool PartOfDeliveryAddress { get; set; }
        [DataMember]
        public bool PartOfBillingAddress { get; set; }
        [DataMember]
        public byte IncludeGroups { get; set; }
        [DataMember]
        public bool MandatoryRevision { get; set; }
        [DataMember]
        public bool AvailableinCustomerPortal { get; set; }
        [DataMember]
        public bool EditableinCustomerPortal { get; set; }       
        [DataMember]
        public int iTagType { get; set; }
        [DataMember]
        public bool DonotAllowSearch { get; set; }

        /// <summary>
        /// SendDateAlert through UserOrRoleIdVals form one group of alert settings. NoOfDays is an
        /// int count, the recurrence, alert and selection kinds are shorts, and UserOrRoleIdVals is
        /// a string beside the single UserOrRoleId, so several ids would travel as one text value
        /// whose format this class does not define.
        /// </summary>
        [DataMember]
        public bool SendDateAlert{get;set;}
        [DataMember]
        public int NoOfDays{get;set;}
        [DataMember]
        public short AlertRecurrenceType { get; set; }
        [DataMember]
        public short AlertType { get; set; }
        [DataMember]
        public int TemplateId { get; set; }
        [DataMember]
        public short UserOrRoleSelectionFlag { get; set; }
        [DataMember]
        public int UserOrRoleId { get; set; }
        [DataMember]
        public string UserOrRoleIdVals { get; set; }        
    }
    
    /// <summary>
    /// Every member here has the same name and type as a member of Fields, but no conversion
    /// between the two exists. There is no constructor either, so DefaultValue starts as null here,
    /// not as an empty string.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AdExportFields
    {
        [DataMember]
        public int TableId { get; set; }
        [DataMember]
        public int FieldId { get; set; }
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public int DataTypeId { get; set; }
        [DataMember]
        public string DefaultValue { get; set; }
        [DataMember]
        public int LinkMasterId { get; set; }
        [DataMember]
        public int LinkTypeId { get; set; }
        [DataMember]
        public string LinkMaster { get; set; }
        [DataMember]
        public string LinkValueField { get; set; }
        [DataMember]
        public string LinkDisplayField { get; set; }
        [DataMember]
        public string MandatoryFields { get; set; }
        [DataMember]
        public string Variable { get; set; }
        [DataMember]
        public bool IsMandatory { get; set; }
        [DataMember]
        public string FieldCaption { get; set; }
    }

    /// <summary>
    /// Sequence is a byte, so it allows positions 0 through 255.
    /// </summary>
    [DataContract]
    [Serializable]
    public class InfoPanelFields
    {
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public byte Sequence { get; set; }
        [DataMember]
        public string Value { get; set; }
    }

    /// <summary>
    /// Sequence, Type, StartPosition and NumberOfChars are bytes limited to 0 through 255. FieldID
    /// and OldFieldID, like TypeID and OldTypeID, are separate ints that nothing here links.
    /// </summary>
    [DataContract]
    [Serializable]
    public class FieldIncrement
    {
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public int FieldID { get; set; }
        [DataMember]
        public int OldFieldID { get; set; }
        [DataMember]
        public byte Sequence { get; set; }
        [DataMember]
        public byte Type { get; set; }
        [DataMember]
        public int TypeID { get; set; }
        [DataMember]
        public int OldTypeID { get; set; }
        [DataMember]
        public string Value { get; set; }
        [DataMember]
        public byte StartPosition { get; set; }
        [DataMember]
        public byte NumberOfChars { get; set; }
        [DataMember]
        public int DataTypeId { get; set; }
        [DataMember]    
        public int LinkMasterId { get; set; }
        [DataMember]
        public string DefaultValue { get; set; }
    }

    /// <summary>
    /// Carries the FieldIncrement array together with master context: names, module, ids, tree and
    /// parent ids. IncrementValue, GeneratedIncrementalValue, StartingValue and EndingValue are all
    /// strings, so any numeric ordering is left to the reader; compared as strings, "9" sorts after
    /// "10".
    /// </summary>
    [DataContract]
    [Serializable]
    public class SaveFieldIncrement
    {
        [DataMember]
        public bool Edit { get; set; }
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public string MasterName { get; set; }
        [DataMember]
        public string Module { get; set; }
        [DataMember]
        public string IncrementValue { get; set; }
        [DataMember]
        public int MasterId { get; set; }
        [DataMember]
        public int MasterTypeId { get; set; }
        [DataMember]
        public bool Increment { get; set; }
        [DataMember] 
        public int TreeId { get; set; }
        [DataMember]
        public string GeneratedIncrementalValue { get; set; }
        [DataMember]
        public FieldIncrement[] FieldIncrement { get; set; }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public string StartingValue { get; set; }
        [DataMember]
        public string EndingValue { get; set; }
        [DataMember]
        public int ParentId { get; set; }        
    }

    /// <summary>
    /// Operator travels both as text and as OperatorID, and the class derives neither from the
    /// other. CompareWith is a byte and Conjunction is an int.
    /// </summary>
    [DataContract]
    [Serializable]
    public class FilterCriteria
    {
        [DataMember]
        public int FilterOnColumnValue { get; set; }
        [DataMember]
        public int OldFilterOnColumnValue { get; set; }
        [DataMember]
        public string FilterOnColumn { get; set; }
        [DataMember]
        public string Operator { get; set; }
        [DataMember] 
        public int OperatorID { get; set; }
        [DataMember]
        public byte CompareWith { get; set; }
        [DataMember]
        public int FilterFieldID { get; set; }
        [DataMember]
        public int OldFilterFieldID { get; set; }
        [DataMember]
        public string FilterField { get; set; }
        [DataMember]
        public string LinkField { get; set; }
        [DataMember]
        public int Conjunction { get; set; }
    }

    [DataContract]
    [Serializable]
    public class ExternalModules
    {
        [DataMember]
        public int OnEvent { get; set; }
        [DataMember]
        public string ButtonCaption { get; set; }
        [DataMember]
        public bool ExecuteOnServer { get; set; }
        [DataMember]
        public byte ModuleType { get; set; }
        [DataMember]
        public string ModuleName { get; set; }
        [DataMember]
        public string ClassName { get; set; }
        [DataMember]
        public string FunctionName { get; set; }
        private ExModType m_ExModType = ExModType.Web;
        /// <summary>
        /// This property has no DataMember, so data-contract serialization skips it. Field
        /// initializers run only when code constructs the object, so after a data-contract round
        /// trip it holds the enum's default value rather than Web. Binary serialization of this
        /// [Serializable] type does carry m_ExModType.
        /// </summary>
        public ExModType ExModType
        {
            get { return m_ExModType; }
            set { m_ExModType = value; }
        }
        [DataMember]
        public byte CallingOrder { get; set; }
        [DataMember]
        public byte AvailableIn { get; set; }
    }

    /// <summary>
    /// Holds the Exist and Save flags, a field name and value, a MasterId and two message strings;
    /// no member is computed.
    /// </summary>
    [DataContract]
    [Serializable]
    public class UniqueConstraintsReturnMessege
    {
        [DataMember]
        public bool Exist { get; set; }
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public string FeildValue { get; set; }
        [DataMember]
        public bool Save { get; set; }
        [DataMember]
        public int MasterId { get; set; }
        [DataMember]
        public string ErrorMessege { get; set; }
        [DataMember]
        public string IncrementalMessege { get; set; }
    }

    [DataContract]
    [Serializable]
    public class UniqueConstraints
    {
        [DataMember]
        public int NewConstraintId { get; set; }
        [DataMember]
        public int OldConstraintId { get; set; }
        /// <summary>
        /// ConstraintId, ConstraintName and ConstraintFields wrap named private fields. Binary
        /// serialization stores them under the field names iConstraintId, strConstraintName and
        /// arrConstraintFields, while data-contract serialization uses the property names, so
        /// renaming either side affects a different format.
        /// </summary>
        private int iConstraintId;
        [DataMember]
        public int ConstraintId
        {
            get { return iConstraintId; }
            set { iConstraintId = value; }
        }
        private string strConstraintName;
        [DataMember]
        public string ConstraintName
        {
            get { return strConstraintName; }
            set { strConstraintName = value; }
        }
        private ConstraintFields[] arrConstraintFields;
        [DataMember]
        public ConstraintFields[] ConstraintFields
        {
            get { return arrConstraintFields; }
            set { arrConstraintFields = value; }
        }
        [DataMember]
        public int TabId { get; set; }
        [DataMember]
        public int OldTabId { get; set; }
        /// <summary>
        /// A byte here, while TableType in ConstraintFields, Tables and TableInfo is a bool, so
        /// values need converting between these types.
        /// </summary>
        [DataMember]
        public byte TableType { get; set; }
        [DataMember]
        public bool IsMainTable { get; set; }
    }
    
   
    [DataContract]
    [Serializable]
    public class ConstraintFields
    {
       
        /// <summary>
        /// FieldId, NewFieldId and OldFieldId each read and write their own field.
        /// </summary>
        private int iFieldId;
        /// <summary>
        /// OptionalField lets binary deserialization accept a stream that lacks this field, which
        /// then stays 0 instead of causing an exception. iFieldId has no such mark, so a stream
        /// without it still fails.
        /// </summary>
        [OptionalField]
        private int iNewFieldId;
        [OptionalField]
        private int iOldFieldId;
        [DataMember]
        public int FieldId { get { return iFieldId; } set { iFieldId = value; } }
        [DataMember]
        public int NewFieldId { get { return iNewFieldId; } set { iNewFieldId = value; } }
        [DataMember]
        public int OldFieldId { get { return iOldFieldId; } set { iOldFieldId = value; } }
        private string strFieldName;
        [DataMember]
        public string FieldName { get { return strFieldName; } set { strFieldName = value; } }
        private string strFieldCaption;
        [DataMember]
        public string FieldCaption { get { return strFieldCaption; } set { strFieldCaption = value; } }
        [DataMember]
        public int LinkMasterId { get; set; }
        private object objFieldValue;
        /// <summary>
        /// Declared as object, so the serializer records the runtime type with the value. A runtime
        /// type other than the primitives the serializer already knows must be made known to it, or
        /// the round trip fails.
        /// </summary>
        [DataMember]
        public object FieldValue { get { return objFieldValue; } set { objFieldValue = value; } }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public bool TableType { get; set; }
        [DataMember]
        public int DataTypeId { get; set; }
        [DataMember]
        public bool IsMainTable { get; set; }
    }

    [DataContract]
    [Serializable]   
    public class MasterDependencies
    {
        /// <summary>
        /// Written under the name arrDependencies because DataMember sets no Name; both arrays are
        /// null unless assigned.
        /// </summary>
        [DataMember]
        public Dependencies[] arrDependencies { get; set; }
        [DataMember]
        public Dependencies[] Used { get; set; }
    }
}
