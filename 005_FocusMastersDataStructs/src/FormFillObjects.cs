/*
 * Describes a form's design as serializable data contracts: a FormDetail holds tabs, each tab
 * holds tables, and each table holds field definitions, alongside form-level rules, modules, views
 * and triggers. The four FormDetail methods walk that Tabs → Tables → Fields nesting in array
 * order and flatten it for callers: all fields, header fields only, every rule, and every
 * increment setting. Each method builds its result in a list declared before a try block, so an
 * exception partway through still returns whatever was gathered up to that point. GetAllRules also
 * writes back into the field-level rule objects it visits.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;
using System.Collections.Generic;
using System.Linq;
namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// Adds the full design of one form on top of the Form base type; every method below reads only
    /// Tabs and, for rules, the form-level Rules array.
    /// </summary>
    [Serializable, DataContract]
    public class FormDetail : Form
    {
        /// <summary>
        /// Root of the tab, table and field hierarchy. Only GetAllRules checks it for null; in the
        /// other methods a null value throws inside the try and they return an empty array.
        /// </summary>
        [DataMember]
        public FormTabs[] Tabs { get; set; }

        [DataMember]
        public FormLanguageDtls[] LanguageDtls { get; set; }

        [DataMember]
        public Rules[] Rules { get; set; }

        [DataMember]
        public FormsExternalModule[] ExternalModules { get; set; }

        [DataMember]
        public FormUniqueConstraints[] UniqueConstraints { get; set; }

        [DataMember]
        public TreeCustomization[] FormTreeCustomization { get; set; }

        [DataMember]
        public FormDependencies Dependencies { get; set; }

        [DataMember]
        public FormViewDetails[] FormViews { get; set; }

        [DataMember]
        public int FormMenuId { get; set; }

        /// <summary>
        /// Unlike the other collections this is a List rather than an array; no method in this
        /// class reads it.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<Triggers> Triggers { get; set; } 

        /// <summary>
        /// Geting all fields from format tabs and tables
        /// </summary>
        /// <returns>Array of FormFields</returns>

        public FormFields[] GetFieldsDtls()
        {
            // Declared outside the try so the catch block can return the fields already collected.
            List<FormFields> _lstFields = new List<FormFields>();
            try
            {
                // Tables and Fields are not null-checked either; a null at any level ends the walk
                // through the catch, keeping only the fields collected before it.
                for (int i = 0; i < Tabs.Length; i++)
                {

                    for (int j = 0; j < Tabs[i].Tables.Length; j++)
                    {
                        // Non-header tables contribute every field, with no names filtered out.
                        if (Tabs[i].Tables[j].TableType != FormTableType.Header)
                        {
                            for (int k = 0; k < Tabs[i].Tables[j].Fields.Length; k++)
                            {
                                // Each entry is a new object holding a subset of the source
                                // properties, so changing the returned items leaves the form's own
                                // field objects untouched; properties not listed, such as MaxSize,
                                // keep their defaults.
                                FormFields objFld = new FormFields();
                                objFld.IsHidden = Tabs[i].Tables[j].Fields[k].IsHidden;
                                objFld.DataTypeId = Tabs[i].Tables[j].Fields[k].DataTypeId;
                                objFld.FieldName = Tabs[i].Tables[j].Fields[k].FieldName;
                                objFld.FieldId = Tabs[i].Tables[j].Fields[k].FieldId;
                                objFld.FieldCaption = Tabs[i].Tables[j].Fields[k].FieldCaption;
                                objFld.linkMasterID = Tabs[i].Tables[j].Fields[k].linkMasterID;
                                objFld.TableName = Tabs[i].Tables[j].Fields[k].TableName;
                                objFld.DefaultValue = Tabs[i].Tables[j].Fields[k].DefaultValue;
                                objFld.MandatoryFields = Tabs[i].Tables[j].Fields[k].MandatoryFields;
                                objFld.BannerText = Tabs[i].Tables[j].Fields[k].BannerText;
                                objFld.IsMandatory = Tabs[i].Tables[j].Fields[k].IsMandatory;
                                objFld.Behaviour = Tabs[i].Tables[j].Fields[k].Behaviour;
                                objFld.DisplayControlId = Tabs[i].Tables[j].Fields[k].DisplayControlId;
                                objFld.MinVal = Tabs[i].Tables[j].Fields[k].MinVal;
                                objFld.MaxVal = Tabs[i].Tables[j].Fields[k].MaxVal;
                                objFld.InternalStdField = Tabs[i].Tables[j].Fields[k].InternalStdField;
                                _lstFields.Add(objFld);
                            }
                        }
                        else
                        {
                            // Header tables are included too, but with a short list of names left
                            // out.
                            for (int k = 0; k < Tabs[i].Tables[j].Fields.Length; k++)
                            {
                                var fn = Tabs[i].Tables[j].Fields[k].FieldName;
                                // These four names are skipped only when they sit in a header
                                // table; a field with the same name in a non-header table passes
                                // through the branch above.
                                if (fn == "bGroup" || fn == "iStatus"||fn=="iHeaderId"||fn=="iRowIndex")
                                    continue;
                                FormFields objFld = new FormFields();
                                // IsHidden is not copied in this branch, so header fields come
                                // back with IsHidden false whatever the source says.
                                objFld.DataTypeId = Tabs[i].Tables[j].Fields[k].DataTypeId;
                                objFld.FieldName = Tabs[i].Tables[j].Fields[k].FieldName;
                                objFld.FieldId = Tabs[i].Tables[j].Fields[k].FieldId;
                                objFld.FieldCaption = Tabs[i].Tables[j].Fields[k].FieldCaption;
                                objFld.linkMasterID = Tabs[i].Tables[j].Fields[k].linkMasterID;
                                objFld.TableName = Tabs[i].Tables[j].Fields[k].TableName;
                                objFld.DefaultValue = Tabs[i].Tables[j].Fields[k].DefaultValue;
                                objFld.MandatoryFields = Tabs[i].Tables[j].Fields[k].MandatoryFields;
                                objFld.BannerText = Tabs[i].Tables[j].Fields[k].BannerText;
                                objFld.IsMandatory = Tabs[i].Tables[j].Fields[k].IsMandatory;
                                objFld.Behaviour = Tabs[i].Tables[j].Fields[k].Behaviour;
                                objFld.DisplayControlId = Tabs[i].Tables[j].Fields[k].DisplayControlId;
                                objFld.MinVal = Tabs[i].Tables[j].Fields[k].MinVal;
                                objFld.MaxVal = Tabs[i].Tables[j].Fields[k].MaxVal;
                                objFld.InternalStdField = Tabs[i].Tables[j].Fields[k].InternalStdField;
                                _lstFields.Add(objFld);
                            }
                        }
                    }
                }
                // The result keeps tab order, then table order, then field order, with header and
                // non-header fields mixed in that sequence.
                return _lstFields.ToArray();
            }
            catch
            {
                return _lstFields.ToArray();
            }
        }

        /// <summary>
        /// Returns only the fields of header tables, followed by the auth status field.
        /// </summary>

        public FormFields[] GetHeaderFieldsDtls()
        { 
            // Built inside the try and returned by either exit, so a failure still yields the
            // entries added so far.
            List<FormFields> _lstFields = new List<FormFields>();
            // Shared across all header tables of all tabs, so a dropdown recorded in one header
            // table can suppress a matching companion field in a later one.
            var dropdowns = new List<string>();
            try
            {
                // Declared outside the loops because it is reused for the trailing auth status
                // entry after them.
                FormFields objFld = new FormFields();
              
                for (int i = 0; i < Tabs.Length; i++)
                {

                    for (int j = 0; j < Tabs[i].Tables.Length; j++)
                    {
                        // Only header tables are read here, the opposite of GetFieldsDtls, which
                        // includes header fields only after filtering them.
                        if (Tabs[i].Tables[j].TableType == FormTableType.Header)
                        {
                            for (int k = 0; k < Tabs[i].Tables[j].Fields.Length; k++)
                            {
	                             var fn = Tabs[i].Tables[j].Fields[k].FieldName;
                                // Skips these two names entirely; they are not recorded as
                                // dropdowns and not emitted.
                                if (fn == "iStatus" || fn == "iFormId")
                                continue;
                                // A fresh object per field, so entries already added to the list
                                // are never overwritten by later iterations.
                                objFld = new FormFields();
                                // The name is recorded before the type check below. Since 10 and 7
                                // are neither 12, 14 nor 0, the field itself is still emitted
                                // through the else branch.
                                if (Tabs[i].Tables[j].Fields[k].DataTypeId == 10 || Tabs[i].Tables[j].Fields[k].DataTypeId == 7)
                                {
                                    dropdowns.Add(Tabs[i].Tables[j].Fields[k].FieldName);
                                }
                                

                                // For these two type ids the output name gets a "Name" suffix,
                                // e.g. "iBranch" becomes "iBranchName". linkMasterID and TableName
                                // are not copied here, so they stay at their defaults.
                                if (Tabs[i].Tables[j].Fields[k].DataTypeId == 12 || Tabs[i].Tables[j].Fields[k].DataTypeId == 14)
                                {
                                    objFld = new FormFields();
                                    objFld.FieldCaption = Tabs[i].Tables[j].Fields[k].FieldCaption;
                                    objFld.DataTypeId = Tabs[i].Tables[j].Fields[k].DataTypeId;
                                    objFld.FieldName = string.Format("{0}Name", Tabs[i].Tables[j].Fields[k].FieldName);
                                    objFld.FieldId = Tabs[i].Tables[j].Fields[k].FieldId;
                                    objFld.IsHidden = Tabs[i].Tables[j].Fields[k].IsHidden;
                                    objFld.DefaultValue = Tabs[i].Tables[j].Fields[k].DefaultValue;
                                    objFld.MandatoryFields = Tabs[i].Tables[j].Fields[k].MandatoryFields;
                                    objFld.BannerText = Tabs[i].Tables[j].Fields[k].BannerText;
                                    objFld.IsMandatory = Tabs[i].Tables[j].Fields[k].IsMandatory;
                                    objFld.Behaviour = Tabs[i].Tables[j].Fields[k].Behaviour;
                                    objFld.DisplayControlId = Tabs[i].Tables[j].Fields[k].DisplayControlId;
                                    objFld.MinVal = Tabs[i].Tables[j].Fields[k].MinVal;
                                    objFld.MaxVal = Tabs[i].Tables[j].Fields[k].MaxVal;
                                    objFld.MaxSize = Tabs[i].Tables[j].Fields[k].MaxSize;
                                    objFld.InternalStdField = Tabs[i].Tables[j].Fields[k].InternalStdField;
                                    _lstFields.Add(objFld);
                                }
                                else
                                {
                                    if (Tabs[i].Tables[j].Fields[k].DataTypeId == 0)
                                    {
                                        // Replace strips every occurrence of "Name". Example:
                                        // "iItem" with type 10 is recorded, then "iItemName" with
                                        // type 0 reduces to "iItem", matches, and is skipped. The
                                        // dropdown must come earlier in the walk for this to
                                        // happen.
                                        var name = Tabs[i].Tables[j].Fields[k].FieldName.Replace("Name", "");
                                        if (dropdowns.Contains(name))
                                            continue;
                                    }
                                    // Reached for every remaining type id, including 10, 7 and any
                                    // type 0 field without a recorded dropdown; MaxSize is copied
                                    // here, unlike in GetFieldsDtls.
                                    objFld.FieldCaption = Tabs[i].Tables[j].Fields[k].FieldCaption;
                                    objFld.DataTypeId = Tabs[i].Tables[j].Fields[k].DataTypeId;
                                    objFld.FieldName = Tabs[i].Tables[j].Fields[k].FieldName;
                                    objFld.FieldId = Tabs[i].Tables[j].Fields[k].FieldId;
                                    objFld.IsHidden = Tabs[i].Tables[j].Fields[k].IsHidden;
                                    objFld.linkMasterID = Tabs[i].Tables[j].Fields[k].linkMasterID;
                                    objFld.DefaultValue = Tabs[i].Tables[j].Fields[k].DefaultValue;
                                    objFld.MandatoryFields = Tabs[i].Tables[j].Fields[k].MandatoryFields;
                                    objFld.BannerText = Tabs[i].Tables[j].Fields[k].BannerText;
                                    objFld.IsMandatory = Tabs[i].Tables[j].Fields[k].IsMandatory;
                                    objFld.Behaviour = Tabs[i].Tables[j].Fields[k].Behaviour;
                                    objFld.DisplayControlId = Tabs[i].Tables[j].Fields[k].DisplayControlId;
                                    objFld.MinVal = Tabs[i].Tables[j].Fields[k].MinVal;
                                    objFld.MaxVal = Tabs[i].Tables[j].Fields[k].MaxVal;
                                    objFld.MaxSize = Tabs[i].Tables[j].Fields[k].MaxSize;
                                    objFld.InternalStdField = Tabs[i].Tables[j].Fields[k].InternalStdField;
                                    _lstFields.Add(objFld);
                            
                            }
                        }
                    }
                }
            }
                // Appended once, after all tabs, and only when the walk finished without an
                // exception; it has no source field and carries fixed values such as DefaultValue
                // "1" and DataTypeId 1.
                objFld = new FormFields();
                objFld.FieldCaption = "Auth Status";
                objFld.DataTypeId = 1;
                objFld.FieldName = "iAuthStatus";
                objFld.FieldId = 0;
                objFld.IsHidden = false;
                objFld.linkMasterID = 0;
                objFld.TableName = "";
                objFld.DefaultValue = "1";
                objFld.MandatoryFields = "";
                objFld.DisplayMenmber = "";
                objFld.ValueMember = "";
                objFld.BannerText = "";
                objFld.IsMandatory = false;
                objFld.Behaviour = 0;
                objFld.DisplayControlId = 0;
                objFld.MinVal = 0;
                objFld.MaxVal = 0;
                _lstFields.Add(objFld);
            
            
                // Normal exit: the header fields in walk order, then the iAuthStatus entry last.
                return _lstFields.ToArray();
            
            }
            catch
            {
                // On an exception the iAuthStatus entry is missing, because it is added only after
                // the loops finish.
                return _lstFields.ToArray();
            }
        }

        [DataMember]
        public InfoPanel[] InfoPanels { get; set; }

        /// <summary>
        /// Returning all rules from format table fields and format's rules.
        /// </summary>
        /// <returns>array of Rules</returns>

        public Rules[] GetAllRules()
        {
            // Holds form-level rules first and field-level rules after them; that order decides
            // which duplicate survives below.
            List<Rules> allRules = new List<Rules>();
            try
            {
                // Unlike the other methods, this checks Rules and Tabs for null, so a form without
                // them still returns rules from the other source.
                if (Rules != null)
                {
                    for (int i = 0; i < Rules.Length; i++)
                    {
                        allRules.Add(Rules[i]);
                    }
                }

                if (Tabs != null)
                {
                    for (int i = 0; i < Tabs.Length; i++)
                    {
                        for (int j = 0; j < Tabs[i].Tables.Length; j++)
                        {
                            for (int k = 0; k < Tabs[i].Tables[j].Fields.Length; k++)
                            {
                                // A field's Rules array is read only when this flag is set; rules
                                // on an unflagged field are ignored even if the array is
                                // non-empty.
                                if (Tabs[i].Tables[j].Fields[k].RuleAttachedOnField)
                                {
                                    if (Tabs[i].Tables[j].Fields[k].Rules != null && Tabs[i].Tables[j].Fields[k].Rules.Length > 0)
                                    {
                                        for (int l = 0; l < Tabs[i].Tables[j].Fields[k].Rules.Length; l++)
                                        {
                                            // Stamps the owning field's name onto the rule object
                                            // itself, so calling this method changes the Rules
                                            // stored inside Tabs, not just the returned array.
                                            Tabs[i].Tables[j].Fields[k].Rules[l].RuleFieldName = Tabs[i].Tables[j].Fields[k].FieldName;
                                            allRules.Add(Tabs[i].Tables[j].Fields[k].Rules[l]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // The early return skips the RuleId grouping below, so on failure the array can
                // contain duplicate RuleIds.
                return allRules.ToArray();
            }
            // Keeps the first rule per RuleId. Example: form rules with ids 5 and 7 plus a field
            // rule with id 5 give [5, 7], and the form-level 5 wins.
            return allRules.GroupBy(x => x.RuleId).Select(y => y.First()).ToArray();
        }

        /// <summary>
        /// Returning all increment field from tab fields.
        /// </summary>
        /// <returns>array of FieldIncrement array</returns>
        public FieldIncrement[][] GetAllIncrementField()
        {
            // One inner array per field that has increment settings, in tab, table and field
            // order.
            List<FieldIncrement[]> allIncrement = new List<FieldIncrement[]>();
            try
            {
                for (int i = 0; i < Tabs.Length; i++)
                {

                    for (int j = 0; j < Tabs[i].Tables.Length; j++)
                    {
                        for (int k = 0; k < Tabs[i].Tables[j].Fields.Length; k++)
                        {
                            // Null or empty arrays are skipped, so the result has no empty inner
                            // arrays and may itself be empty.
                            if (Tabs[i].Tables[j].Fields[k].FieldIncrement != null && Tabs[i].Tables[j].Fields[k].FieldIncrement.Length > 0)
                            {
                                // Adds the field's array reference itself, so changes to an inner
                                // array through the result show up on the field.
                                allIncrement.Add(Tabs[i].Tables[j].Fields[k].FieldIncrement);

                            }
                        }
                    }
                }
            }
            catch
            {
                return allIncrement.ToArray();
            }
            return allIncrement.ToArray(); ;
        }
    }


    /// <summary>
    /// One tab of a form; its Tables are what the FormDetail methods iterate for each tab.
    /// </summary>
    [Serializable, DataContract]
    public class FormTabs
    {
        [DataMember]
        public int TabId { get; set; }
        [DataMember]
        public string TabName { get; set; }
        [DataMember]
        public string TabCaption { get; set; }
        [DataMember]
        public int TabType { get; set; }
        [DataMember]
        public int LinkFormId { get; set; }

        [DataMember]
        public bool IsHidden { get; set; }
        /// <summary>
        /// Walked in order by every FormDetail method; null here sends those methods to their catch
        /// blocks.
        /// </summary>
        [DataMember]
        public FormTables[] Tables { get; set; }
        [DataMember]
        public FormLanguageDtls[] LanguageDtls { get; set; }
    }


    /// <summary>
    /// One table on a tab, carrying its layout position and its field definitions.
    /// </summary>
    [Serializable, DataContract]
    public class FormTables
    {
        [DataMember]
        public int TableId { get; set; }
        [DataMember]
        public string TableName { get; set; }
        /// <summary>
        /// Comparing this to FormTableType.Header decides which branch and filters the FormDetail
        /// field methods apply.
        /// </summary>
        [DataMember]
        public FormTableType TableType { get; set; }
        [DataMember]
        public bool MainTable { get; set; }
        [DataMember]
        public bool IsDefault { get; set; }
        /// <summary>
        /// Iterated without a null check by the FormDetail methods.
        /// </summary>
        [DataMember]
        public FormFields[] Fields { get; set; }
        [DataMember]
        public decimal Top { get; set; }
        [DataMember]
        public decimal Left { get; set; }
    }

    /// <summary>
    /// Definition of one form field: identity, data type, validation limits, layout, flags, and
    /// attached rules, modules and filters.
    /// </summary>
    [Serializable, DataContract]
    public class FormFields
    {
        /// <summary>
        /// New instances start with empty strings rather than null for DefaultValue and BackColor.
        /// </summary>
        public FormFields()
        {
            DefaultValue = "";
            BackColor = "";
        }
        [DataMember]
        public int FormId { get; set; }
        [DataMember]
        public int TableId { get; set; }
        [DataMember]
        public int FieldId { get; set; }
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public string FieldCaption { get; set; }
        [DataMember]
        public int MaxSize { get; set; }
        [DataMember]
        public string DefaultValue { get; set; }
        [DataMember]
        public int DataTypeId { get; set; }
        [DataMember]
        public int DisplayControlId { get; set; }

        [DataMember]
        public bool IsDefault { get; set; }

        [DataMember]
        public double MinVal { get; set; }

        [DataMember]
        public double MaxVal { get; set; }
        [DataMember]
        public string ToolTip { get; set; }
        [DataMember]
        public string BannerText { get; set; }

        [DataMember]
        public string RegularExpression { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
        [DataMember]
        public int LinkType { get; set; }

        [DataMember]
        public int LinkTypeId { get; set; }

        [DataMember]
        public string ExternalTableName { get; set; }

        /// <summary>
        /// Spelled as shown; the auth status entry in GetHeaderFieldsDtls sets it to an empty
        /// string.
        /// </summary>
        [DataMember]
        public string DisplayMenmber { get; set; }

        [DataMember]
        public string ValueMember { get; set; }

        [DataMember]
        public string MandatoryFields { get; set; }

        [DataMember]
        public string Formula { get; set; }

        [DataMember]
        public int FieldOrder { get; set; }

        [DataMember]
        public string Variable { get; set; }

        [DataMember]
        public bool IsHidden { get; set; }
        [DataMember]
        public bool ReadOnly { get; set; }
        [DataMember]
        public bool IsMandatory { get; set; }
        [DataMember]
        public bool InformationField { get; set; }
        [DataMember]
        public bool SpellCheck { get; set; }
        [DataMember]
        public bool AuditTrial { get; set; }
        [DataMember]
        public bool NotAvailableForReports { get; set; }
        [DataMember]
        public bool CannotBeExported { get; set; }
        [DataMember]
        public bool CannotBeImported { get; set; }
        [DataMember]
        public int Behaviour { get; set; }
        [DataMember]
        public bool WordWrap { get; set; }
        [DataMember]
        public byte ScrollBar { get; set; }
        [DataMember]
        public decimal Top { get; set; }
        [DataMember]
        public decimal Left { get; set; }
        [DataMember]
        public decimal Width { get; set; }
        [DataMember]
        public decimal Height { get; set; }
        [DataMember]
        public int CharacterCasing { get; set; }
        [DataMember]
        public int TextAlign { get; set; }
        [DataMember]
        public byte[] Font { get; set; }
        [DataMember]
        public string BackColor { get; set; }
        [DataMember]
        public bool ExternalModuleAttachedOnField { get; set; }
        /// <summary>
        /// Gate read by GetAllRules before it looks at this field's Rules array.
        /// </summary>
        [DataMember]
        public bool RuleAttachedOnField { get; set; }

        [DataMember]
        public bool IsMandatoryInRevision { get; set; }

        /// <summary>
        /// Rules attached to this field; GetAllRules overwrites each one's RuleFieldName with this
        /// field's FieldName.
        /// </summary>
        [DataMember]
        public Rules[] Rules { get; set; }

        [DataMember]
        public FormsExternalModule[] ExternalModules { get; set; }

        [DataMember]
        public FilterCriteria[] FilterCriteria { get; set; }

        [DataMember]
        public FormLanguageDtls[] LanguageDtls { get; set; }

        [DataMember]
        public bool InternalStdField { get; set; }

        [DataMember]
        public bool MandatoryRevision { get; set; }

        [DataMember]
        public int linkMasterID { get; set; }

        [DataMember]
        public string TableName { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so DataContract serialization leaves it out.
        /// </summary>
        public FormsExMapping[] FieldMap { get; set; }

        [DataMember]
        public bool SendDateAlert { get; set; }

        [DataMember]
        public int NoOfDays { get; set; }

        [DataMember]
        public short AlertRecurrenceType { get; set; }

        [DataMember]
        public short AlertType { get; set; }

        [DataMember]
        public int TemplateId { get; set; }

        /// <summary>
        /// Also has no DataMember attribute, so a DataContract copy arrives without it and
        /// GetAllIncrementField on that copy finds nothing.
        /// </summary>
        public FieldIncrement[] FieldIncrement { get; set; }

        /// <summary>
        /// IsMapped and sFormula below are likewise left out of the data contract.
        /// </summary>
        public bool IsMapped { get; set; }

        public string sFormula { get; set; }
        [DataMember]
        public short UserOrRoleSelectionFlag { get; set; }
        [DataMember]
        public string UserOrRoleIdVals { get; set; }
    }

    /// <summary>
    /// Pairs a language id with a caption; the same type is used at form, tab and field level.
    /// </summary>
    [Serializable, DataContract]
    public class FormLanguageDtls
    {

        [DataMember]
        public int LanguageId { get; set; }
        [DataMember]
        public string Caption { get; set; }

    }

    /// <summary>
    /// Carries one field definition together with where it goes: tab, table, table type and view.
    /// </summary>
    [Serializable, DataContract]
    public class AddFormField
    {
        [DataMember]
        public string TabCaption { get; set; }
        [DataMember]
        public string FormName { get; set; }
        [DataMember]
        public int TabId { get; set; }
        [DataMember]
        public FormTableType TableType { get; set; }
        [DataMember]
        public bool Default { get; set; }
        [DataMember]
        public int TableId { get; set; }
        [DataMember]
        public int ViewId { get; set; }
        [DataMember]
        public int FormTypeId { get; set; }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public FormFields FieldsDetails { get; set; }
    }

    /// <summary>
    /// A flat, serializable row with a name, caption, parent id and sequence; the type itself links
    /// no rows together.
    /// </summary>
    [Serializable, DataContract]
    public class FormTreeData
    {
        [DataMember]
        public int MenuId { get; set; }
        [DataMember]
        public bool IsGroup { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public int ParentId { get; set; }
        [DataMember]
        public int Sequence { get; set; }
    }

    /// <summary>
    /// Groups field and tab ordering, unique constraints, rules and external modules for one
    /// FormID, with plain int arrays next to the constraint and rule objects.
    /// </summary>
    [Serializable, DataContract]
    public class FormInfo
    {
        [DataMember]
        public int FormID { get; set; }
        [DataMember]
        public FieldOrder[] FieldOrder { get; set; }
        [DataMember]
        public TabsOrder[] TabsOrder { get; set; }
        [DataMember]
        public FormUniqueConstraints[] UniqueConstraints { get; set; }
        [DataMember]
        public int[] DeletedUniqueConstraints { get; set; }
        [DataMember]
        public Rules[] Rules { get; set; }
        [DataMember]
        public int[] DeletedRules { get; set; }
        [DataMember]
        public FormsExternalModule[] ExternalModule { get; set; }
    }

    /// <summary>
    /// Describes an external module hooked to a form or field, with the class and function names it
    /// carries and byte-sized order and availability settings.
    /// </summary>
    [Serializable, DataContract]
    public class FormsExternalModule
    {
        [DataMember]
        public int ModuleId { get; set; }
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
        [DataMember]
        public byte CallingOrder { get; set; }
        [DataMember]
        public byte AvailableIn { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so the module's mappings are left out of DataContract
        /// serialization.
        /// </summary>
        public FormsExMapping[] FormsExMapping { get; set; }

    }
    /// <summary>
    /// Links a form type to a typed target through iType and iTypeId, with field mappings reusing
    /// FormsExMapping.
    /// </summary>
    [Serializable, DataContract]
    public class Triggers
    {
        [DataMember]
        public int iFormTypeId { get; set; }

        [DataMember]
        public int iType { get; set; }

        [DataMember]
        public int iTypeId { get; set; }

        [DataMember]
        public FormsExMapping[] MappingDetails { get; set; }

    }

    /// <summary>
    /// One mapping row between a module or trigger and a field; Value holds a string alongside the
    /// numeric ids.
    /// </summary>
    [Serializable, DataContract]
    public class FormsExMapping
    {
        [DataMember]
        public int ModuleId { get; set; }
        [DataMember]
        public byte Type { get; set; }
        [DataMember]
        public int FieldId { get; set; }
        [DataMember]
        public byte MappingType { get; set; }
        [DataMember]
        public int MapFieldId { get; set; }
        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public int TypeId { get; set; }

        [DataMember]
        public int FormFieldId { get; set; }
    }

    /// <summary>
    /// Options passed when a form is requested, including primary and alternate language ids and
    /// layout and report flags.
    /// </summary>
    [Serializable, DataContract]
    public class FormsRetrieval
    {
        [DataMember]
        public int FormTypeId { get; set; }

        [DataMember]
        public int LanguageId { get; set; }

        [DataMember]
        public int AltLanguageId { get; set; }

        [DataMember]
        public bool LoadDesignLayout { get; set; }

        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public bool IsPageLoad { get; set; }

        [DataMember]
        public bool IsReport { get; set; }
    }
}
