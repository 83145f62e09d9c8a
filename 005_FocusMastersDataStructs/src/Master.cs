/*
 * Defines a serializable master definition built as a hierarchy: the master holds Tabs, each tab
 * holds Tables, and each table holds Fields. The instance methods walk that hierarchy in tab, then
 * table, then field order and flatten it into arrays of FieldsDtls, TableInfo, Rules or
 * FieldIncrement, or look up a single field name. None of the methods reads anything but the
 * instance's own properties, and GetAllRules also writes RuleFieldName back into the field-level
 * rule objects it collects. Every method catches any exception and returns whatever it had
 * gathered up to that point, so a null Tabs, Tables or Fields array gives a short or empty result
 * instead of an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// Both attributes are applied, so the type works with binary-style serialization, which uses
    /// every property's backing field, and with data contract serialization, which carries only the
    /// members marked DataMember.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Master
    {
        [DataMember]
        public ReportsAttchedOnMaster ReportsAttached { get; set; }
        [DataMember]
        public int DestinationRowSequenceId { get; set; }
        [DataMember]
        public int iType { get; set; }
        [DataMember]
        public bool InsertAt { get; set; }
        /// <summary>
        /// This property has no DataMember attribute, so a DataContractSerializer leaves it out and
        /// it arrives unset on the receiving side.
        /// </summary>
        public Tree[] Tree { get; set; }
        [DataMember]
        public int[] SecurityActions { get; set; }
        [DataMember]
        public ProdAttributeReturn ProdAttributeReturn { get; set; }
        [DataMember]
        public LanguageDtls[] LanguageDtls { get; set; }
        [DataMember]
        public string ErrorMessege { get; set; }
        /// <summary>
        /// GetHeaderFieldsDtls compares this value with the Account and Product members of the
        /// MasterTypeId enum to decide which extra balance columns to append.
        /// </summary>
        [DataMember]
        public int MasterTypeId { get; set; }
        [DataMember]
        public bool LoadMasterData { get; set; } 
        [DataMember]
        public int MenuUnder { get; set; }
        [DataMember]
        public string MenuUnderName { get; set; }
        [DataMember]
        public string MenuUnderCaption { get; set; }
        [DataMember]
        public int OldMasterTypeId { get; set; }
        [DataMember]
        public bool RecordExists { get; set; }
        [DataMember]
        public int AccountOrProductTypeId { get; set; }
        [DataMember]
        public int ViewId { get; set; }
        [DataMember]
        public int OldViewId { get; set; }
        [DataMember]
        public int SelectedViewId { get; set; }
        [DataMember]
        public string MasterName { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public string Alias { get; set; }
        [DataMember]
        public bool SearchBy { get; set; }
        [DataMember]
        public bool AllowDuplicateNames { get; set; }
        [DataMember]
        public bool IsDefault { get; set; }
        [DataMember]
        public bool IsGroupMandatory { get; set; }
        [DataMember]
        public bool IsPickCode { get; set; }
        [DataMember]
        public bool AllowRevision { get; set; }
        [DataMember]
        public string Module { get; set; }
        /// <summary>
        /// Root of the hierarchy that every method below walks. Only GetAllRules checks it for
        /// null; the other methods hit an exception on a null value and return an empty result or
        /// an empty string.
        /// </summary>
        [DataMember]
        public Tabs[] Tabs { get; set; }
        /// <summary>
        /// Master-level rules. GetAllRules puts these ahead of the field-level rules, so one of
        /// these wins when a field rule has the same RuleId.
        /// </summary>
        [DataMember]
        public Rules[] Rules { get; set; }
        [DataMember]
        public ExternalModules[] ExternalModules { get; set; }
        [DataMember]
        public UniqueConstraints[] UniqueConstraints { get; set; }
        [DataMember]
        public InfoPanel[] InfoPanels { get; set; }

        /// <summary>
        /// Builds one FieldsDtls per field of every table in every tab, in traversal order. Tables
        /// whose TableType flag is false pass all their fields, while tables with the flag set drop
        /// four bookkeeping field names. The table kind is then encoded as an int: 0 for a main
        /// table, 1 for a non-main table with the flag false, and 2 for a non-main table with the
        /// flag set. If any Tables or Fields array is null, the exception is caught and only the
        /// entries built before it are returned.
        /// </summary>
        public FieldsDtls[] GetFieldsDtls()
        {
            List<FieldsDtls> FieldsDtlsList = new List<FieldsDtls>();
            try
            {
                // j walks tabs and k walks tables within the tab, so the output order is tab
                // order, then table order, then field order. Callers that match entries by
                // position depend on this order.
                for (int j = 0; j < Tabs.Length; j++)
                    for (int k = 0; k < Tabs[j].Tables.Length; k++)
                    {
                        // Tables with the TableType flag false copy every field with no name
                        // filter. This branch alone also copies IsHidden and IncludeGroups.
                        if (!Tabs[j].Tables[k].TableType)
                        {
                            for (int i = 0; i < Tabs[j].Tables[k].Fields.Length; i++)
                            {
                                FieldsDtls fieldsDtls = new FieldsDtls();
                                fieldsDtls.IsHidden = Tabs[j].Tables[k].Fields[i].IsHidden;
                                fieldsDtls.DataType = Tabs[j].Tables[k].Fields[i].DataTypeId;
                                fieldsDtls.FieldName = Tabs[j].Tables[k].Fields[i].FieldName;
                                fieldsDtls.FieldId = Tabs[j].Tables[k].Fields[i].FieldId;
                                fieldsDtls.Caption = Tabs[j].Tables[k].Fields[i].FieldCaption;
                                fieldsDtls.linkMasterID = Tabs[j].Tables[k].Fields[i].LinkMasterId;
                                fieldsDtls.TableName = Tabs[j].Tables[k].Fields[i].LinkMaster;
                                fieldsDtls.DefaultValue = Tabs[j].Tables[k].Fields[i].DefaultValue;
                                fieldsDtls.MandatoryFields = Tabs[j].Tables[k].Fields[i].MandatoryFields;
                                fieldsDtls.DisplayMenmber = Tabs[j].Tables[k].Fields[i].LinkDisplayField;
                                fieldsDtls.ValueMember = Tabs[j].Tables[k].Fields[i].LinkValueField;
                                fieldsDtls.MassUpdate = Tabs[j].Tables[k].Fields[i].MassUpdate;
                                fieldsDtls.BannerText = Tabs[j].Tables[k].Fields[i].BannerText;
                                fieldsDtls.IsMandatory = Tabs[j].Tables[k].Fields[i].IsMandatory;
                                fieldsDtls.Behaviour = Tabs[j].Tables[k].Fields[i].Behaviour;
                                fieldsDtls.DisplayControlId = Tabs[j].Tables[k].Fields[i].DisplayControlId;
                                fieldsDtls.MinVal = Tabs[j].Tables[k].Fields[i].MinVal;
                                fieldsDtls.MaxVal = Tabs[j].Tables[k].Fields[i].MaxVal;
                                fieldsDtls.InternalStdField = Tabs[j].Tables[k].Fields[i].InternalStdField;
                                fieldsDtls.PartOfDeliveryAddress = Tabs[j].Tables[k].Fields[i].PartOfDeliveryAddress;
                                fieldsDtls.PartOfBillingAddress = Tabs[j].Tables[k].Fields[i].PartOfBillingAddress;
                                fieldsDtls.IncludeGroups = Tabs[j].Tables[k].Fields[i].IncludeGroups;
                                fieldsDtls.IsRemoved = Tabs[j].Tables[k].Fields[i].IsRemoved;
                                fieldsDtls.DonotAllowSearch = Tabs[j].Tables[k].Fields[i].DonotAllowSearch;

                                // Example: a non-main table in this branch yields TableType 1, and
                                // a main table yields 0, whatever the TableType flag of the table
                                // is.
                                if (Tabs[j].Tables[k].MainTable)
                                    fieldsDtls.TableType = 0;
                                else
                                    fieldsDtls.TableType = 1;
                                // The tab's TabId goes onto each entry, so a flattened field can
                                // be traced back to the tab it came from.
                                fieldsDtls.TabId = Tabs[j].TabId;
                                FieldsDtlsList.Add(fieldsDtls);
                            }
                        }
                        else
                        {
                            // Tables with the TableType flag set go through this branch. Here
                            // IsHidden and IncludeGroups are not copied, so those entries keep the
                            // default values of FieldsDtls.
                            for (int i = 0; i < Tabs[j].Tables[k].Fields.Length; i++)
                            {
                                string strfieldname = Tabs[j].Tables[k].Fields[i].FieldName;
                                // The comparison is an exact, case-sensitive string match. A field
                                // named "bgroup" would therefore not be skipped.
                                if (strfieldname == "bGroup" || strfieldname == "iStatus"
                                    || strfieldname == "iHeaderId" || strfieldname == "iRowIndex") { }
                                else
                                {
                                    FieldsDtls fieldsDtls = new FieldsDtls();
                                    fieldsDtls.DataType = Tabs[j].Tables[k].Fields[i].DataTypeId;
                                    fieldsDtls.FieldName = Tabs[j].Tables[k].Fields[i].FieldName;
                                    fieldsDtls.FieldId = Tabs[j].Tables[k].Fields[i].FieldId;
                                    fieldsDtls.Caption = Tabs[j].Tables[k].Fields[i].FieldCaption;
                                    fieldsDtls.Caption = fieldsDtls.Caption;
                                    fieldsDtls.linkMasterID = Tabs[j].Tables[k].Fields[i].LinkMasterId;
                                    fieldsDtls.TableName = Tabs[j].Tables[k].Fields[i].LinkMaster;
                                    fieldsDtls.DefaultValue = Tabs[j].Tables[k].Fields[i].DefaultValue;
                                    fieldsDtls.MandatoryFields = Tabs[j].Tables[k].Fields[i].MandatoryFields;
                                    fieldsDtls.DisplayMenmber = Tabs[j].Tables[k].Fields[i].LinkDisplayField;
                                    fieldsDtls.ValueMember = Tabs[j].Tables[k].Fields[i].LinkValueField;
                                    fieldsDtls.MassUpdate = Tabs[j].Tables[k].Fields[i].MassUpdate;
                                    fieldsDtls.BannerText = Tabs[j].Tables[k].Fields[i].BannerText;
                                    fieldsDtls.IsMandatory = Tabs[j].Tables[k].Fields[i].IsMandatory;
                                    fieldsDtls.Behaviour = Tabs[j].Tables[k].Fields[i].Behaviour;
                                    fieldsDtls.DisplayControlId = Tabs[j].Tables[k].Fields[i].DisplayControlId;
                                    fieldsDtls.MinVal = Tabs[j].Tables[k].Fields[i].MinVal;
                                    fieldsDtls.MaxVal = Tabs[j].Tables[k].Fields[i].MaxVal;
                                    fieldsDtls.InternalStdField = Tabs[j].Tables[k].Fields[i].InternalStdField;
                                    fieldsDtls.PartOfDeliveryAddress = Tabs[j].Tables[k].Fields[i].PartOfDeliveryAddress;
                                    fieldsDtls.PartOfBillingAddress = Tabs[j].Tables[k].Fields[i].PartOfBillingAddress;
                                    fieldsDtls.IsRemoved = Tabs[j].Tables[k].Fields[i].IsRemoved;
                                    fieldsDtls.DonotAllowSearch = Tabs[j].Tables[k].Fields[i].DonotAllowSearch;

                                    // Same encoding as the other branch except that a non-main
                                    // table gives 2, which lets callers tell the two table kinds
                                    // apart from this value alone.
                                    if (Tabs[j].Tables[k].MainTable)
                                        fieldsDtls.TableType = 0;
                                    else
                                        fieldsDtls.TableType = 2;
                                    fieldsDtls.TabId = Tabs[j].TabId;

                                    FieldsDtlsList.Add(fieldsDtls);
                                }
                            }
                        }
                    }
                return FieldsDtlsList.ToArray();
            }
            catch
            {
                return FieldsDtlsList.ToArray();
            }
        }

        /// <summary>
        /// Builds the column list for the header-level tables only, that is, tables whose TableType
        /// flag is false. It drops bookkeeping fields, renames fields of data types 12 and 14, and
        /// hides the "...Name" text companion of fields of data types 10 and 7. It can add an Alias
        /// column after sName. At the end it appends fixed balance columns for Account or Product
        /// masters and then an iAuthStatus column. An exception anywhere stops the build and
        /// returns the partial list, without the fixed trailing columns.
        /// </summary>
        public FieldsDtls[] GetHeaderFieldsDtls(bool bCanCreateAlias)
        {
            List<FieldsDtls> FieldsDtlsList = new List<FieldsDtls>();
            // Names of fields with data type 10 or 7 seen so far, gathered across all tabs and
            // tables. A later text field whose name minus "Name" matches one of them is skipped.
            List<string> FKList = new List<string>();
            try
            {

                FieldsDtls fieldsDtls = new FieldsDtls();

                for (int i = 0; i < Tabs.Length; i++)
                {
                    for (int j = 0; j < Tabs[i].Tables.Length; j++)
                    {
                        if (!Tabs[i].Tables[j].TableType)
                        {
                            for (int k = 0; k < Tabs[i].Tables[j].Fields.Length; k++)
                            {
                                string strfieldname = Tabs[i].Tables[j].Fields[k].FieldName;
                                // Excluded names are matched case-sensitively. Both the ==
                                // operator and String.Compare with a result of 0 act as exact,
                                // case-sensitive equality tests for these names.
                                if (strfieldname == "bGroup" || strfieldname == "iStatus" || strfieldname == "iHeaderId" || strfieldname == "bDoNotRestrict" || strfieldname == "iMasterId" || String.Compare(strfieldname, "iLocationId") == 0 || String.Compare(strfieldname, "bEditedFrom") == 0 || String.Compare(strfieldname, "iClosingDate") == 0) { }
                                else
                                {
                                    fieldsDtls = new FieldsDtls();
                                    // This value lands on the object created just above. The data
                                    // type 12 or 14 branch replaces that object, so only entries
                                    // built in the else branch carry DonotAllowSearch.
                                    fieldsDtls.DonotAllowSearch = Tabs[i].Tables[j].Fields[k].DonotAllowSearch;

                                    // Data types 10 and 7 are still emitted as normal columns in
                                    // the else branch below. Recording them here only matters for
                                    // a later field whose name ends in "Name".
                                    if (Tabs[i].Tables[j].Fields[k].DataTypeId == 10
                                        || Tabs[i].Tables[j].Fields[k].DataTypeId == 7)
                                    {
                                        FKList.Add(Tabs[i].Tables[j].Fields[k].FieldName);
                                    }
                                    // For data types 12 and 14 the column name gets "Name"
                                    // appended, while the caption and other metadata stay the
                                    // same. Example: a field "iBranch" becomes the column
                                    // "iBranchName".
                                    if (Tabs[i].Tables[j].Fields[k].DataTypeId == 12
                                        || Tabs[i].Tables[j].Fields[k].DataTypeId == 14)
                                    {
                                        fieldsDtls = new FieldsDtls();
                                        fieldsDtls.Caption = Tabs[i].Tables[j].Fields[k].FieldCaption;
                                        fieldsDtls.DataType = Tabs[i].Tables[j].Fields[k].DataTypeId;
                                        fieldsDtls.FieldName = Tabs[i].Tables[j].Fields[k].FieldName + "Name";
                                        fieldsDtls.FieldId = Tabs[i].Tables[j].Fields[k].FieldId;
                                        fieldsDtls.IsHidden = Tabs[i].Tables[j].Fields[k].IsHidden;
                                        fieldsDtls.linkMasterID = Tabs[i].Tables[j].Fields[k].LinkMasterId;
                                        fieldsDtls.TableName = Tabs[i].Tables[j].Fields[k].LinkMaster;
                                        fieldsDtls.DefaultValue = Tabs[i].Tables[j].Fields[k].DefaultValue;
                                        fieldsDtls.MandatoryFields = Tabs[i].Tables[j].Fields[k].MandatoryFields;
                                        fieldsDtls.DisplayMenmber = Tabs[i].Tables[j].Fields[k].LinkDisplayField;
                                        fieldsDtls.ValueMember = Tabs[i].Tables[j].Fields[k].LinkValueField;
                                        fieldsDtls.MassUpdate = Tabs[i].Tables[j].Fields[k].MassUpdate;
                                        fieldsDtls.BannerText = Tabs[i].Tables[j].Fields[k].BannerText;
                                        fieldsDtls.IsMandatory = Tabs[i].Tables[j].Fields[k].IsMandatory;
                                        fieldsDtls.Behaviour = Tabs[i].Tables[j].Fields[k].Behaviour;
                                        fieldsDtls.DisplayControlId = Tabs[i].Tables[j].Fields[k].DisplayControlId;
                                        fieldsDtls.MinVal = Tabs[i].Tables[j].Fields[k].MinVal;
                                        fieldsDtls.MaxVal = Tabs[i].Tables[j].Fields[k].MaxVal;
                                        fieldsDtls.MaxSize = Tabs[i].Tables[j].Fields[k].MaxSize;
                                        fieldsDtls.InternalStdField = Tabs[i].Tables[j].Fields[k].InternalStdField;
                                        FieldsDtlsList.Add(fieldsDtls);
                                    }
                                    else
                                    {
                                        // This check only finds a match if the field of data type
                                        // 10 or 7 came earlier in the traversal, so the order of
                                        // fields in the definition decides whether the companion
                                        // is dropped.
                                        if (Tabs[i].Tables[j].Fields[k].DataTypeId == 0)
                                        {
                                            // Replace strips every occurrence of "Name", not just
                                            // a suffix. Example: "iAccountName" becomes
                                            // "iAccount", which is then looked up in FKList.
                                            string str = Tabs[i].Tables[j].Fields[k].FieldName.Replace("Name", "");
                                            if (FKList.Contains(str))
                                                continue;
                                        }

                                        // This fills in the object created before the type checks,
                                        // so it also keeps the DonotAllowSearch value set there.
                                        fieldsDtls.Caption = Tabs[i].Tables[j].Fields[k].FieldCaption;
                                        fieldsDtls.DataType = Tabs[i].Tables[j].Fields[k].DataTypeId;
                                        fieldsDtls.FieldName = Tabs[i].Tables[j].Fields[k].FieldName;
                                        fieldsDtls.FieldId = Tabs[i].Tables[j].Fields[k].FieldId;
                                        fieldsDtls.IsHidden = Tabs[i].Tables[j].Fields[k].IsHidden;
                                        fieldsDtls.linkMasterID = Tabs[i].Tables[j].Fields[k].LinkMasterId;
                                        fieldsDtls.TableName = Tabs[i].Tables[j].Fields[k].LinkMaster;
                                        fieldsDtls.DefaultValue = Tabs[i].Tables[j].Fields[k].DefaultValue;
                                        fieldsDtls.MandatoryFields = Tabs[i].Tables[j].Fields[k].MandatoryFields;
                                        fieldsDtls.DisplayMenmber = Tabs[i].Tables[j].Fields[k].LinkDisplayField;
                                        fieldsDtls.ValueMember = Tabs[i].Tables[j].Fields[k].LinkValueField;
                                        fieldsDtls.MassUpdate = Tabs[i].Tables[j].Fields[k].MassUpdate;
                                        fieldsDtls.BannerText = Tabs[i].Tables[j].Fields[k].BannerText;
                                        fieldsDtls.IsMandatory = Tabs[i].Tables[j].Fields[k].IsMandatory;
                                        fieldsDtls.Behaviour = Tabs[i].Tables[j].Fields[k].Behaviour;
                                        fieldsDtls.DisplayControlId = Tabs[i].Tables[j].Fields[k].DisplayControlId;
                                        fieldsDtls.MinVal = Tabs[i].Tables[j].Fields[k].MinVal;
                                        fieldsDtls.MaxVal = Tabs[i].Tables[j].Fields[k].MaxVal;
                                        fieldsDtls.MaxSize = Tabs[i].Tables[j].Fields[k].MaxSize;
                                        fieldsDtls.InternalStdField = Tabs[i].Tables[j].Fields[k].InternalStdField;
                                        FieldsDtlsList.Add(fieldsDtls);
                                        // When aliases cannot be created (bCanCreateAlias is
                                        // false), a synthetic "Alias" column is inserted directly
                                        // after sName. It copies sName's field id and metadata but
                                        // uses "Alias" as both its name and caption.
                                        if (strfieldname == "sName" && !bCanCreateAlias)
                                        {
                                            fieldsDtls = new FieldsDtls();
                                            fieldsDtls.Caption = "Alias";
                                            fieldsDtls.DataType = Tabs[i].Tables[j].Fields[k].DataTypeId;
                                            fieldsDtls.FieldName = "Alias";
                                            fieldsDtls.FieldId = Tabs[i].Tables[j].Fields[k].FieldId;
                                            fieldsDtls.IsHidden = Tabs[i].Tables[j].Fields[k].IsHidden;
                                            fieldsDtls.linkMasterID = Tabs[i].Tables[j].Fields[k].LinkMasterId;
                                            fieldsDtls.TableName = Tabs[i].Tables[j].Fields[k].LinkMaster;
                                            fieldsDtls.DefaultValue = Tabs[i].Tables[j].Fields[k].DefaultValue;
                                            fieldsDtls.MandatoryFields = Tabs[i].Tables[j].Fields[k].MandatoryFields;
                                            fieldsDtls.DisplayMenmber = Tabs[i].Tables[j].Fields[k].LinkDisplayField;
                                            fieldsDtls.ValueMember = Tabs[i].Tables[j].Fields[k].LinkValueField;
                                            fieldsDtls.MassUpdate = Tabs[i].Tables[j].Fields[k].MassUpdate;
                                            fieldsDtls.BannerText = Tabs[i].Tables[j].Fields[k].BannerText;
                                            fieldsDtls.IsMandatory = Tabs[i].Tables[j].Fields[k].IsMandatory;
                                            fieldsDtls.Behaviour = Tabs[i].Tables[j].Fields[k].Behaviour;
                                            fieldsDtls.DisplayControlId = Tabs[i].Tables[j].Fields[k].DisplayControlId;
                                            fieldsDtls.MinVal = Tabs[i].Tables[j].Fields[k].MinVal;
                                            fieldsDtls.MaxVal = Tabs[i].Tables[j].Fields[k].MaxVal;
                                            fieldsDtls.InternalStdField = Tabs[i].Tables[j].Fields[k].InternalStdField;
                                            fieldsDtls.MaxSize = Tabs[i].Tables[j].Fields[k].MaxSize;
                                            FieldsDtlsList.Add(fieldsDtls);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Account masters get three computed balance columns read from
                // vCore_AccountBalances, and Product masters get one from vCore_ProductBalances.
                // All of them use FieldId 0, so they do not map to a defined field.
                if (MasterTypeId == (int)Common.DataStructs.MasterTypeId.Account)
                {
                    fieldsDtls = new FieldsDtls();
                    fieldsDtls.Caption = "Net Balance";
                    fieldsDtls.DataType = 6;
                    fieldsDtls.FieldName = "NetBalance";
                    fieldsDtls.FieldId = 0;
                    fieldsDtls.IsHidden = false;
                    fieldsDtls.linkMasterID = 0;
                    fieldsDtls.TableName = "vCore_AccountBalances";
                    fieldsDtls.DefaultValue = "0";
                    fieldsDtls.MandatoryFields = "";
                    fieldsDtls.DisplayMenmber = "";
                    fieldsDtls.ValueMember = "";
                    fieldsDtls.MassUpdate = false;
                    fieldsDtls.BannerText = "";
                    fieldsDtls.IsMandatory = false;
                    fieldsDtls.Behaviour = 0;
                    fieldsDtls.DisplayControlId = 0;
                    fieldsDtls.MinVal = 0;
                    fieldsDtls.MaxVal = 0;
                    FieldsDtlsList.Add(fieldsDtls);

                    fieldsDtls = new FieldsDtls();
                    fieldsDtls.Caption = "DR Balance";
                    fieldsDtls.DataType = 6;
                    fieldsDtls.FieldName = "DRBalance";
                    fieldsDtls.FieldId = 0;
                    fieldsDtls.IsHidden = false;
                    fieldsDtls.linkMasterID = 0;
                    fieldsDtls.TableName = "vCore_AccountBalances";
                    fieldsDtls.DefaultValue = "0";
                    fieldsDtls.MandatoryFields = "";
                    fieldsDtls.DisplayMenmber = "";
                    fieldsDtls.ValueMember = "";
                    fieldsDtls.MassUpdate = false;
                    fieldsDtls.BannerText = "";
                    fieldsDtls.IsMandatory = false;
                    fieldsDtls.Behaviour = 0;
                    fieldsDtls.DisplayControlId = 0;
                    fieldsDtls.MinVal = 0;
                    fieldsDtls.MaxVal = 0;
                    FieldsDtlsList.Add(fieldsDtls);

                    fieldsDtls = new FieldsDtls();
                    fieldsDtls.Caption = "CR Balance";
                    fieldsDtls.DataType = 6;
                    fieldsDtls.FieldName = "CRBalance";
                    fieldsDtls.FieldId = 0;
                    fieldsDtls.IsHidden = false;
                    fieldsDtls.linkMasterID = 0;
                    fieldsDtls.TableName = "vCore_AccountBalances";
                    fieldsDtls.DefaultValue = "0";
                    fieldsDtls.MandatoryFields = "";
                    fieldsDtls.DisplayMenmber = "";
                    fieldsDtls.ValueMember = "";
                    fieldsDtls.MassUpdate = false;
                    fieldsDtls.BannerText = "";
                    fieldsDtls.IsMandatory = false;
                    fieldsDtls.Behaviour = 0;
                    fieldsDtls.DisplayControlId = 0;
                    fieldsDtls.MinVal = 0;
                    fieldsDtls.MaxVal = 0;
                    FieldsDtlsList.Add(fieldsDtls);
                }
                else if (MasterTypeId == (int)Common.DataStructs.MasterTypeId.Product)
                {
                    fieldsDtls = new FieldsDtls();
                    fieldsDtls.Caption = "Balance Quantity";
                    fieldsDtls.DataType = 6;
                    fieldsDtls.FieldName = "BalanceQuantity";
                    fieldsDtls.FieldId = 0;
                    fieldsDtls.IsHidden = false;
                    fieldsDtls.linkMasterID = 0;
                    fieldsDtls.TableName = "vCore_ProductBalances";
                    fieldsDtls.DefaultValue = "0";
                    fieldsDtls.MandatoryFields = "";
                    fieldsDtls.DisplayMenmber = "";
                    fieldsDtls.ValueMember = "";
                    fieldsDtls.MassUpdate = false;
                    fieldsDtls.BannerText = "";
                    fieldsDtls.IsMandatory = false;
                    fieldsDtls.Behaviour = 0;
                    fieldsDtls.DisplayControlId = 0;
                    fieldsDtls.MinVal = 0;
                    fieldsDtls.MaxVal = 0;
                    FieldsDtlsList.Add(fieldsDtls);
                }

                // Every call that gets past the loops appends this column last, with default value
                // "1", whatever the master type is.
                fieldsDtls = new FieldsDtls();
                fieldsDtls.Caption = "Auth Status";
                fieldsDtls.DataType = 1;
                fieldsDtls.FieldName = "iAuthStatus";
                fieldsDtls.FieldId = 0;
                fieldsDtls.IsHidden = false;
                fieldsDtls.linkMasterID = 0;
                fieldsDtls.TableName = "";
                fieldsDtls.DefaultValue = "1";
                fieldsDtls.MandatoryFields = "";
                fieldsDtls.DisplayMenmber = "";
                fieldsDtls.ValueMember = "";
                fieldsDtls.MassUpdate = false;
                fieldsDtls.BannerText = "";
                fieldsDtls.IsMandatory = false;
                fieldsDtls.Behaviour = 0;
                fieldsDtls.DisplayControlId = 0;
                fieldsDtls.MinVal = 0;
                fieldsDtls.MaxVal = 0;
                FieldsDtlsList.Add(fieldsDtls);


                // Result order: filtered header fields in traversal order (each sName followed by
                // Alias when that applies), then any balance columns, then iAuthStatus.
                return FieldsDtlsList.ToArray();
            }
            catch
            {
                return FieldsDtlsList.ToArray();
            }
        }
        /// <summary>
        /// Merges the master-level Rules with the rules attached to fields that have
        /// RuleAttachedOnField or RuleAttachedOnViewField set. It then removes duplicates by
        /// RuleId. Before collecting each field rule it writes the owning field's name into
        /// RuleFieldName, which changes the rule objects held inside Tabs, not copies of them.
        /// </summary>
        public Rules[] GetAllRules()
        {
            List<Rules> Rules = new List<Rules>();
            try
            {
                // A null Rules array is allowed, and the result then comes only from field rules.
                if (this.Rules != null)
                {
                    for (int i = 0; i < this.Rules.Length; i++)
                    {
                        Rules.Add(this.Rules[i]);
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
                                // A field's rules are read only when one of the two attached flags
                                // is set. Rules present on a field with both flags false are
                                // ignored.
                                if (Tabs[i].Tables[j].Fields[k].RuleAttachedOnField || Tabs[i].Tables[j].Fields[k].RuleAttachedOnViewField)
                                {
                                    if (Tabs[i].Tables[j].Fields[k].Rules != null && Tabs[i].Tables[j].Fields[k].Rules.Length > 0)
                                    {
                                        for (int l = 0; l < Tabs[i].Tables[j].Fields[k].Rules.Length; l++)
                                        {
                                            // If the same rule object hangs under several fields,
                                            // the last field visited leaves its name in
                                            // RuleFieldName.
                                            Tabs[i].Tables[j].Fields[k].Rules[l].RuleFieldName = Tabs[i].Tables[j].Fields[k].FieldName;
                                            Rules.Add(Tabs[i].Tables[j].Fields[k].Rules[l]);
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                // GroupBy keeps keys in order of first appearance, and First takes the earliest
                // rule for each key. Example: master rule with RuleId 5, then a field rule with
                // RuleId 5, gives only the master rule. A field rule with RuleId 7 is kept as
                // well.
                return Rules.GroupBy(x => x.RuleId).Select(y => y.First()).ToArray();
            }
            catch
            {
                // The partial list returned here has had no duplicate removal, so it can repeat a
                // RuleId.
                return Rules.ToArray();

            }



        }
        /// <summary>
        /// Produces one TableInfo per table across all tabs, for tables with either TableType
        /// value. Each carries the tab name and a FieldInfo per field. A table whose fields throw
        /// part way is not added, but the tables finished before it are returned.
        /// </summary>
        public TableInfo[] GetTableInfo()
        {
            List<TableInfo> TableList = new List<TableInfo>();
            try
            {
                FieldInfo fieldInfo = new FieldInfo();
                for (int i = 0; i < Tabs.Length; i++)
                {
                    TableInfo tableInfo = new TableInfo();
                    for (int j = 0; j < Tabs[i].Tables.Length; j++)
                    {
                        tableInfo = new TableInfo();
                        tableInfo.TableName = Tabs[i].Tables[j].TableName;
                        tableInfo.TableType = Tabs[i].Tables[j].TableType;
                        tableInfo.IsDefault = Tabs[i].Tables[j].IsDefault;
                        tableInfo.TabName = Tabs[i].TabName;
                        List<FieldInfo> fieldInfoList = new List<FieldInfo>();

                        for (int k = 0; k < Tabs[i].Tables[j].Fields.Length; k++)
                        {
                            fieldInfo = new FieldInfo();
                            fieldInfo.FieldName = Tabs[i].Tables[j].Fields[k].FieldName;
                            fieldInfo.LinkMaster = Tabs[i].Tables[j].Fields[k].LinkMaster;
                            fieldInfo.LinkValueField = Tabs[i].Tables[j].Fields[k].LinkValueField;
                            fieldInfo.LinkDisplayField = Tabs[i].Tables[j].Fields[k].LinkDisplayField;
                            fieldInfo.InformationField = Tabs[i].Tables[j].Fields[k].InformationField;
                            fieldInfo.DataTypeId = Tabs[i].Tables[j].Fields[k].DataTypeId;
                            fieldInfo.LinkMasterId = Tabs[i].Tables[j].Fields[k].LinkMasterId;
                            fieldInfo.AuditTrial = Tabs[i].Tables[j].Fields[k].AuditTrial;
                            fieldInfo.FieldId = Tabs[i].Tables[j].Fields[k].FieldId;
                            fieldInfo.FieldCaption = Tabs[i].Tables[j].Fields[k].FieldCaption;
                            fieldInfo.iTagType = Tabs[i].Tables[j].Fields[k].iTagType;
                            // The field is marked incremental only when its Behaviour equals the
                            // Incremental member of ControlBehaviourType.
                            fieldInfo.IncrementalField = Tabs[i].Tables[j].Fields[k].Behaviour == (int)ControlBehaviourType.Incremental;
                            fieldInfoList.Add(fieldInfo);
                        }
                        tableInfo.FieldInfo = fieldInfoList.ToArray();
                        TableList.Add(tableInfo);

                    }
                }
            }
            catch
            {
                return TableList.ToArray();
            }
            return TableList.ToArray();
        }
        /// <summary>
        /// Gathers the non-empty FieldIncrement array of each field, in traversal order, as one
        /// inner array per field. The inner arrays are the same array objects held by the fields,
        /// so changing them changes the definition too.
        /// </summary>
        public FieldIncrement[][] GetAllIncrementField()
        {
            List<FieldIncrement[]> FieldIncrement = new List<FieldIncrement[]>();
            try
            {
                for (int i = 0; i < this.Tabs.Length; i++)
                {
                    for (int j = 0; j < Tabs[i].Tables.Length; j++)
                    {
                        for (int k = 0; k < Tabs[i].Tables[j].Fields.Length; k++)
                        {
                            if (Tabs[i].Tables[j].Fields[k].FieldIncrement != null && Tabs[i].Tables[j].Fields[k].FieldIncrement.Length > 0)
                            {
                                FieldIncrement.Add(Tabs[i].Tables[j].Fields[k].FieldIncrement);
                            }
                        }
                    }
                }
            }

            catch
            {
                return FieldIncrement.ToArray();

            }

            return FieldIncrement.ToArray();
        }

        /// <summary>
        /// Same walk as GetAllIncrementField, but only fields named exactly "sCode" are taken.
        /// </summary>
        public FieldIncrement[][] GetAllIncrementFieldForCode()
        {
            List<FieldIncrement[]> FieldIncrement = new List<FieldIncrement[]>();
            try
            {
                for (int i = 0; i < this.Tabs.Length; i++)
                {
                    for (int j = 0; j < Tabs[i].Tables.Length; j++)
                    {
                        for (int k = 0; k < Tabs[i].Tables[j].Fields.Length; k++)
                        {
                            if (Tabs[i].Tables[j].Fields[k].FieldIncrement != null && Tabs[i].Tables[j].Fields[k].FieldIncrement.Length > 0
                                && Tabs[i].Tables[j].Fields[k].FieldName == "sCode")
                            {
                                FieldIncrement.Add(Tabs[i].Tables[j].Fields[k].FieldIncrement);
                                // The break leaves only the field loop of the current table. The
                                // next table is still searched, so each table can add at most one
                                // array.
                                break;
                            }
                        }
                    }
                }
            }

            catch
            {
                return FieldIncrement.ToArray();

            }

            return FieldIncrement.ToArray();
        }

        /// <summary>
        /// Reverse lookup. It finds the first field, in traversal order, whose FieldIncrement
        /// entries include one whose FieldName matches strField, and returns that owning field's
        /// name. It returns "" when nothing matches or when an exception occurs.
        /// </summary>
        public string GetIncrementalFieldName(string strField)
        {
            
            string strFieldName = "";
            try
            {
                for (int i = 0; i < Tabs.Length; i++)
                {
                    for (int j = 0; j < Tabs[i].Tables.Length; j++)
                    {
                        for (int k = 0; k < Tabs[i].Tables[j].Fields.Length; k++)
                        {
                            if (Tabs[i].Tables[j].Fields[k].FieldIncrement != null && Tabs[i].Tables[j].Fields[k].FieldIncrement.Length > 0)
                            {
                                for (int l=0; l < Tabs[i].Tables[j].Fields[k].FieldIncrement.Length; l++)
                                {
                                    // String.Compare with two arguments is a culture-aware,
                                    // case-sensitive comparison, and 0 means the names are equal.
                                    if (String.Compare(strField, Tabs[i].Tables[j].Fields[k].FieldIncrement[l].FieldName) == 0)
                                    {
                                       return strFieldName = Tabs[i].Tables[j].Fields[k].FieldName;
                                       
                                    }
                                }
                            }
                        }
                    }
                }
            }

            catch
            {
                return "";
            }

            return strFieldName;
        }


    }

    /// <summary>
    /// Carries the report ids attached to a master together with a user id. It has no behavior of
    /// its own.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReportsAttchedOnMaster
    {
        [DataMember]
        public int[] ReportsIds { get; set; }
        [DataMember]
        public int UserId { get; set; }

    }

    /// <summary>
    /// One tab of a master definition. Master's methods read its Tables array and copy TabId into
    /// FieldsDtls.TabId and TabName into TableInfo.TabName.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Tabs
    {
        [DataMember]
        public int NewTabId { get; set; }
        [DataMember]
        public bool IsHidden { get; set; }
        [DataMember]
        public bool IsPropagateData { get; set; }
        [DataMember]
        public int TabId { get; set; }
        [DataMember]
        public int OldTabId { get; set; }
        [DataMember]
        public string TabName { get; set; }
        [DataMember]
        public string TabCaption { get; set; }
        [DataMember]
        public string Alias { get; set; }
        /// <summary>
        /// Iterated by every Master method with no null check, so a null value here ends that
        /// method's traversal early and gives a partial result.
        /// </summary>
        [DataMember]
        public Tables[] Tables { get; set; }
        [DataMember]
        public LanguageDtls[] LanguageDtls { get; set; }
        [DataMember]
        public int TabType { get; set; }
        [DataMember]
        public int LinkMasterId { get; set; }
    }    
   
}
