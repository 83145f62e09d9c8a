/*
 * Serializable data contracts that describe form definitions, their tables and fields, tree
 * customization, import mappings and unique constraints. FormAPI is the central object: it holds
 * header, body and footer data along with identity, revision, language, company and Excel
 * field-mapping settings. The other classes only hold data, while FormAPI adds a little logic: it
 * strips spaces from FormName and ModuleName on set, trims Alias and Name on get, and creates the
 * header, body and footer parts in its constructor. Constructors and field initializers do not run
 * when an instance is deserialized, so those defaults exist only on freshly built objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    #region DuplicateForm

    /// <summary>
    /// One row that pairs a table name with a form type id and two flags; here TableType is a bool,
    /// while FormEntryTable, FormEntryField and AdvFormImport hold TableType as an int.
    /// </summary>
    [DataContract, Serializable]
    public class DuplicateForm
    {
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public bool IsMainTable { get; set; }
        [DataMember]
        public int FormTypeId { get; set; }
        [DataMember]
        public bool TableType { get; set; }
    }

    #endregion

    #region FormAPI

    /// <summary>
    /// DataContractSerializer fills FormName and ModuleName through their setters, so spaces are
    /// stripped again on read; binary deserialization writes the backing fields directly and skips
    /// that step.
    /// </summary>
    [DataContract, Serializable]
    public class FormAPI
    {
        /// <summary>
        /// Removes special characters from the given name.
        /// </summary>
        /// <param name="Name">The name.</param>
        /// <returns></returns>
        private string ValidateNameCode(string Name)
        {
            // A null Name makes Contains throw, and the catch turns that, and any other exception,
            // into an empty string instead of letting it propagate.
            try
            {
                // Each character in this set is removed; spaces, hyphens, underscores and
                // backslashes are not in it and are kept.
                string strNamesCode = ".,/;`~!@#$%^&*()+=<>?|}{[]':\"";
                for (int i = 0; i < strNamesCode.Length; i++)
                {
                    // Replace removes every occurrence of the current character in one pass; for
                    // example "A.B/C.D" loses both dots at i = 0 and the slash at i = 2, giving
                    // "ABCD".
                    if (Name.Contains(strNamesCode.Substring(i, 1)))
                    {
                        Name = Name.Replace(strNamesCode.Substring(i, 1), "");
                    }
                }
                return Name;
            }
            catch (Exception)
            {
                return "";
            }

        }
        #region Header Region

        /// <summary>
        /// Both this private field and the HeaderData property carry DataMember, so the header
        /// object is written under both member names; the body and footer fields below work the
        /// same way.
        /// </summary>
        [DataMember]
        private HeaderTables m_HeaderData = null;

        [DataMember]
        private BodyData m_BodyData = null;

        /// <summary>
        /// The footer reuses the HeaderTables type, so header and footer have the same shape.
        /// </summary>
        [DataMember]
        private HeaderTables m_FooterData = null;

        /// <summary>
        /// These start as empty strings and the setters map null to "", so after construction and
        /// normal assignment the getters return a non-null string.
        /// </summary>
        private string m_strFormName = "";
        private string m_strModuleName = "";

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="FormAPI"/> class.
        /// </summary>
        public FormAPI()
        {
            // Creating all three parts up front lets callers fill the header, body and footer of a
            // new instance without null checks; the setters still accept null afterwards.
            m_HeaderData = new HeaderTables();
            m_BodyData = new BodyData();
            m_FooterData = new HeaderTables();
        }

        #region Property

        /// <summary>
        /// Gets or sets the form type id.
        /// </summary>
        /// <value>
        /// The form type id.
        /// </value>
        [DataMember]
        public int FormTypeId { get; set; }

        /// <summary>
        /// Gets or sets the name of the form.
        /// </summary>
        /// <value>
        /// The name of the form.
        /// </value>
        [DataMember]
        public string FormName
        {
            get { return m_strFormName; }
            set
            {
                // Only the ' ' character is removed, not tabs or other whitespace; for example
                // "Sales Order" becomes "SalesOrder", and null becomes "".
                m_strFormName = value != null ? value.Replace(" ", "") : "";
            }
        }

        /// <summary>
        /// Gets or sets the name of the module.
        /// </summary>
        /// <value>
        /// The name of the module.
        /// </value>
        [DataMember]
        public string ModuleName
        {
            get { return m_strModuleName; }
            // Same normalization as FormName: spaces removed, null stored as "".
            set { m_strModuleName = value != null ? value.Replace(" ", "") : ""; }
        }

        /// <summary>
        /// Gets or sets the body data.
        /// </summary>
        /// <value>
        /// The body data.
        /// </value>
        [DataMember]
        public BodyData BodyData
        {
            get { return m_BodyData; }
            set { m_BodyData = value; }
        }

        /// <summary>
        /// Gets or sets the header data.
        /// </summary>
        /// <value>
        /// The header data.
        /// </value>
        [DataMember]
        public HeaderTables HeaderData
        {
            get { return m_HeaderData; }
            set { m_HeaderData = value; }
        }

        /// <summary>
        /// Gets or sets the footer data.
        /// </summary>
        /// <value>
        /// The footer data.
        /// </value>
        [DataMember]
        public HeaderTables FooterData
        {
            get { return m_FooterData; }
            set { m_FooterData = value; }
        }

        /// <summary>
        /// Gets or sets the log id.
        /// </summary>
        /// <value>
        /// The log id.
        /// </value>
        [DataMember]
        public int LogId { get; set; }

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>
        /// The user id.
        /// </value>
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public int ModifiedUserId { get; set; }
        [DataMember]
        public int FormId { get; set; }
        [DataMember]
        public int SequenceNo { get; set; }

        [DataMember]
        public int Status { get; set; }
        [DataMember]
        public int NoOfDecimals { get; set; }
        [DataMember]
        public int RoundingType { get; set; }
        [DataMember]
        public int DefaultLanguageId { get; set; }
        [DataMember]
        public int AlternateLanguageId { get; set; }
        [DataMember]
        public int LanguageId { get; set; }
        [DataMember]
        public bool CreateNewRevision { get; set; }
        [DataMember]
        public int RevisionDate { get; set; }
        [DataMember]
        public bool Importing { get; set; }
        /// <summary>
        /// Alias returns its value trimmed, or null when the backing field is null. The setter takes
        /// null as given, and deserialization skips this initializer.
        /// </summary>
        private string m_Alias = string.Empty;

        [DataMember]
        public string Alias
        {
            get { return m_Alias == null ? null : m_Alias.Trim(); }
            set { m_Alias = value; }
        }
        private string m_Name = string.Empty;

        [DataMember]
        public string Name
        {
            // Same as Alias: reads are trimmed, and a null backing value is returned as null.
            get { return m_Name == null ? null : m_Name.Trim(); }
            set { m_Name = value; }
        }
        [DataMember]
        public int CompanyId { get; set; }

        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public int LocationId { get; set; }
        [DataMember]
        public bool AllowRevision { get; set; }
        [DataMember]
        public int CurrentRevisionId { get; set; }

        [DataMember]
        public string RevisedBy { get; set; }

        [DataMember]
        public string RevisedOn { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        [DataMember]
        public string CreatedDate { get; set; }

        [DataMember]
        public string ModifiedBy { get; set; }

        [DataMember]
        public string ModifiedDate { get; set; }
        [DataMember]
        public int RevisionId { get; set; }
        /// <summary>
        /// Starts null and is not created by the constructor, unlike the header, body and footer
        /// parts.
        /// </summary>
        private Focus.Masters.DataStructs.Properties m_Properties;

        [DataMember]
        public Focus.Masters.DataStructs.Properties Properties
        {
            get { return m_Properties; }
            set { m_Properties = value; }
        }


        /// <summary>
        /// Both Excel field lists start null, so a caller must assign a list before adding entries.
        /// </summary>
        private List<IENamePair> _excelFields;
        [DataMember]
        public List<IENamePair> ExcelFields
        {
            get { return _excelFields; }
            set { _excelFields = value; }
        }
        private List<IENamePair> _excelBodyFields;
        [DataMember]
        public List<IENamePair> ExcelBodyFields
        {
            get { return _excelBodyFields; }
            set { _excelBodyFields = value; }
        }

        #endregion
    }

    /// <summary>
    /// Groups the FormEntryField entries of one table, together with the table's type code and a
    /// flag marking the main table.
    /// </summary>
    public class FormEntryTable
    {
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public List<FormEntryField> FormFields { get; set; }
        [DataMember]
        public int TableType { get; set; }
        [DataMember]
        public bool MainTable { get; set; }
    }

    #endregion


    [DataContract, Serializable]
    public class FormEntryField
    {
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public string VariableName { get; set; }
        [DataMember]
        public int DataTypeId { get; set; }
        [DataMember]
        public int FormTypeId { get; set; }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public int TableType { get; set; }
        [DataMember]
        public bool IsAuditTrial { get; set; }
        [DataMember]
        public int FieldId { get; set; }
        [DataMember]
        public string DefaultValue { get; set; }
        [DataMember]
        public bool IsMandatory { get; set; }
        [DataMember]
        public bool IsMandatoryInRevision { get; set; }
        [DataMember]
        public int MaxSize { get; set; }
        /// <summary>
        /// The bounds are decimal and MaxSize is a separate int, so one field can carry both a
        /// length and a numeric range; nothing in this class keeps MinimumValue at or below
        /// MaximumValue.
        /// </summary>
        [DataMember]
        public decimal MaximumValue { get; set; }
        [DataMember]
        public decimal MinimumValue { get; set; }
        [DataMember]
        public int BehaviourType { get; set; }
        [DataMember]
        public int LinkType { get; set; }
        [DataMember]
        public int LinkTypeId { get; set; }
        [DataMember]
        public string ExternalTableName { get; set; }
        [DataMember]
        public string ExternalValueMember { get; set; }
        [DataMember]
        public string ExternalDisplayMember { get; set; }
    }


    #region FormTreeCustomization

    [DataContract, Serializable]
    public class FormTreeCustomization
    {
        [DataMember]
        public TreeCustomization[] TreeCustomization { get; set; }
        [DataMember]
        public int FormTypeId { get; set; }
        /// <summary>
        /// IsReport is a short, not a bool, so any numeric value passes through unchanged.
        /// </summary>
        [DataMember]
        public short IsReport { get; set; }
    }

    #endregion

    #region FormTableInfo

    [DataContract, Serializable]
    public class FormTableInfo
    {
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public string TabName { get; set; }
        [DataMember]
        public FormTableType TableType { get; set; }
        [DataMember]
        public FieldInfo[] FieldInfo { get; set; }
        [DataMember]
        public bool IsDefault { get; set; }
    }

    /// <summary>
    /// One flat mapping row that ties a field id and name to a tab id and caption, within a form
    /// type and a table type.
    /// </summary>
    public class AdvFormImport
    {
        [DataMember]
        public int TableType { get; set; }

        [DataMember]
        public int FormTypeId { get; set; }


        [DataMember]
        public int TabId { get; set; }

        [DataMember]
        public int FieldId { get; set; }
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public string TabCaption { get; set; }
    }
    #endregion


    [DataContract, Serializable]
    public class FormUniqueConstraints
    {
        /// <summary>
        /// Backing fields for ConstraintId, ConstraintName and ConstraintFields; NewConstraintId,
        /// OldConstraintId and OldTabId are separate auto-properties, and nothing in this class
        /// keeps them in step with ConstraintId or TabId.
        /// </summary>
        int iConstraintId;
        string strConstraintName;
        FormConstraintFields[] arrConstraintFields;

        [DataMember]
        public int NewConstraintId { get; set; }
        [DataMember]
        public int OldConstraintId { get; set; }

        [DataMember]
        public int ConstraintId
        {
            get { return iConstraintId; }
            set { iConstraintId = value; }
        }
        [DataMember]
        public string ConstraintName
        {
            get { return strConstraintName; }
            set { strConstraintName = value; }
        }
        [DataMember]
        public FormConstraintFields[] ConstraintFields
        {
            get { return arrConstraintFields; }
            set { arrConstraintFields = value; }
        }
        [DataMember]
        public int TabId { get; set; }
        [DataMember]
        public int OldTabId { get; set; }
        [DataMember]
        public int TableType { get; set; }
    }


    [DataContract, Serializable]
    public class FormConstraintFields
    {
        /// <summary>
        /// FieldId, NewFieldId and OldFieldId each read and write their own field.
        /// </summary>
        int iFieldId;
        /// <summary>
        /// With OptionalField, binary deserialization of data written without this field leaves it
        /// at 0 instead of failing; iOldFieldId behaves the same way.
        /// </summary>
        [OptionalField]
        int iNewFieldId;
        [OptionalField]
        int iOldFieldId;
        string strFieldName;
        /// <summary>
        /// Held as object, so DataContractSerializer writes the runtime type beside the value, and
        /// the value's type must be one the serializer already knows or has been declared as known.
        /// </summary>
        object objFieldValue;
        string strFieldCaption;

        [DataMember]
        public int FieldId
        {
            get { return iFieldId; }
            set { iFieldId = value; }
        }
        [DataMember]
        public int NewFieldId
        {
            get { return iNewFieldId; }
            set { iNewFieldId = value; }
        }
        [DataMember]
        public int OldFieldId
        {
            get { return iOldFieldId; }
            set { iOldFieldId = value; }
        }
        [DataMember]
        public string FieldName
        {
            get { return strFieldName; }
            set { strFieldName = value; }
        }
        [DataMember]
        public string FieldCaption
        {
            get { return strFieldCaption; }
            set { strFieldCaption = value; }
        }

        [DataMember]
        public int LinkMasterId { get; set; }

        [DataMember]
        public object FieldValue
        {
            get { return objFieldValue; }
            set { objFieldValue = value; }
        }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public int TableType { get; set; }
        [DataMember]
        public int DataTypeId { get; set; }
    }
}
