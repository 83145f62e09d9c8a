/*
 * Data contracts that carry master-record information, such as procedure parameters, authorization
 * rows, company and migration lists, extra fields, TDS export sets, deletion results and save
 * results. Every class here is a property bag with no methods, so nothing depends on the order of
 * calls. Some classes nest others: TDSDetails holds OtherMasterTabs, which holds OtherMasterData
 * arrays, which in turn hold FieldWiseData arrays. With a data contract serializer, only
 * properties marked DataMember travel, so an unmarked property arrives at its default value.
 * MigrationCompanyList builds its two caption properties from other properties instead of storing
 * them.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Focus.Common.DataStructs;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// One named parameter with an untyped value; DataType sits beside Value because an object
    /// reference alone carries no MasterDataType.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ProcParameters
    {
        [DataMember]
        public MasterDataType DataType { get; set; }

        [DataMember]
        public string ParamenterName { get; set; }

        [DataMember]
        public object Value { get; set; }
    }

    /// <summary>
    /// Authorization details for one record, all held as strings, so AuthDate and AuthTime are text
    /// and any parsing or ordering of them is left to the code that reads them.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CheckAuthorization
    {

        [DataMember]
        public string RecordName { get; set; }

        [DataMember]
        public string AuthType { get; set; }

        [DataMember]
        public string AuthUser { get; set; }

        [DataMember]
        public string AuthorizationStatus { get; set; }

        [DataMember]
        public string AuthDate { get; set; }

        [DataMember]
        public string AuthTime { get; set; }

        [DataMember]
        public string sReason { get; set; }
    }

    /// <summary>
    /// Handles extra fields in company and site pop up's
    /// </summary>
    [Serializable]
    [DataContract]
    public class CompanyExtraField
    {
        [DataMember]
        public int TabId { get; set; }

        [DataMember]
        public string TabCaption { get; set; }

        [DataMember]
        public int LinkMasterId { get; set; }

        [DataMember]
        public string LinkExtTableName { get; set; }

        [DataMember]
        public int FieldId { get; set; }

        /// <summary>
        /// DataType here is a plain int rather than MasterDataType, and it describes the untyped
        /// Value below.
        /// </summary>
        [DataMember]
        public int DataType { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public object Value { get; set; }
    }

    /// <summary>
    /// Each array stays null unless the sender fills it, so readers should check before
    /// enumerating.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MasterInformation
    {
        [DataMember]
        public IdNamePair[] Views { get; set; }

        [DataMember]
        public InfoPanel[] InfoPanels { get; set; }

        [DataMember]
        public IdNamePair[] ImageFields { get; set; }
    }
    /// <summary>
    /// Data structure for preference count
    /// </summary>
    [Serializable]
    [DataContract]
    public class CurrencyCount
    {
        /// <summary>
        /// Holds two currency counts for one company code, one from the database and one from
        /// preferences; the class itself does not compare them.
        /// </summary>
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public int CuurrInDB { get; set; }

        [DataMember]
        public int CuurrInPref { get; set; }
    }

    /// <summary>
    /// Pairs a company code with a name and its abbreviation, as a row of data, with no duplicate
    /// check inside the class.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DuplicateAbbr
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Abbr { get; set; }
    }

    /// <summary>
    /// Data structe used in company migration
    /// This structure is same as company list plus company name of the child company
    /// </summary>
    [Serializable]
    [DataContract]
    public class MigrationCompanyList
    {
        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// Caption is computed on every read, for example CompanyName "Alpha" with CompanyCode
        /// "A01" gives "Alpha [A01]"; a null part concatenates as an empty string, giving " [A01]".
        /// </summary>
        [DataMember]
        public string Caption
        {
            get { return CompanyName + " [" + CompanyCode + "]"; }
            // The empty private setter lets the serializer deserialize the member while discarding
            // the incoming value, so Caption always reflects the current CompanyName and
            // CompanyCode.
            private set { }
        }

        [DataMember]
        public string ComboCaption
        {
            // A top-level company, ParentId 0, shows as "Alpha [A01]", and any other ParentId adds
            // a "---" prefix, giving "---Alpha [A01]"; only one level of indent is added, whatever
            // the depth.
            get { return (ParentId == 0 ? "" : "---") + CompanyName + " [" + CompanyCode + "]"; }
            private set { }
        }

        [DataMember]
        public string CompanyCode { get; set; }

        //  Accounting date
        [DataMember]
        public int AccountingDate { get; set; }

        //  Currencies supported
        [DataMember]
        public string[] Currencies { get; set; }

        //  Default Currency
        [DataMember]
        public string DefCurrency { get; set; }

        //  Default Currency Code
        [DataMember]
        public string DefCurrencyCode { get; set; }

        //  Alternate language if any
        [DataMember]
        public int AlternateLang { get; set; }

        //  Default language
        [DataMember]
        public int DefaultLang { get; set; }

        //  Parent company code required to bring the company applicable preferences
        [DataMember]
        public int ParentId { get; set; }

        //  Number of childs for this level
        [DataMember]
        public int ChildId { get; set; }

        //  Company Master Explained
        [DataMember]
        public IdNamePair[] MasterName { get; set; }

        /// <summary>
        /// Stored as a short, not an enum, so the class does not limit its range.
        /// </summary>
        [DataMember]
        public short iDayOfWeek { get; set; }

        [DataMember]
        public string AllowDuplicateNames { get; set; }

        [DataMember]
        public bool bMaintainInForeign { get; set; }

        [DataMember]
        public CalendarType CalType { get; set; }
    }

    /// <summary>
    /// Data Structure of TDS details passed to the server
    /// </summary>
    [Serializable]
    [DataContract]
    public class TDSDetails
    {
        #region [Annexure Id 11]

        /// <summary>
        /// Company tab data for this TDS transfer, grouped under the region named for annexure 11.
        /// </summary>
        [DataMember]
        public OtherMasterTabs CompanyTabs { get; set; }

        #endregion

        #region [Annexure Id 12]

        [DataMember]
        public Tabs[] AccountTabs { get; set; }

        #endregion

        #region [Annexure Id 13]

        /// <summary>
        /// AnnesureMaster and AnnesureMasterData are separate arrays, and nothing here ties their
        /// lengths or order to each other.
        /// </summary>
        [DataMember]
        public Master[] AnnesureMaster { get; set; }

        [DataMember]
        public IdNamePair[] AnnesureMasterData { get; set; }

        #endregion
    }

    [Serializable]
    [DataContract]
    public class FieldVariable
    {
        /// <summary>
        /// The blank line does not detach the attribute; DataMember still applies to the property
        /// that follows.
        /// </summary>
        [DataMember]

        public string FieldCaption { get; set; }

        [DataMember]

        public string Variable { get; set; }

        [DataMember]
        public bool IsBodyField { get; set; }
    }
    [Serializable]
    [DataContract]
    public class OtherMasterExport
    {
        /// <summary>
        /// OldID and ID travel together so an exported master keeps its earlier identifier
        /// alongside its current one.
        /// </summary>
        [DataMember]
        public int OldID { get; set; }

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public OtherMasterTabs OtherMasterTab { get; set; }

        [DataMember]
        public bool Checked { get; set; }
    }

    /// <summary>
    /// Other Master Data
    /// </summary>
    [Serializable]
    [DataContract]
    public class OtherMasterData
    {
        [DataMember]
        public int TableId { get; set; }

        [DataMember]
        public string TableName { get; set; }

        /// <summary>
        /// The property shares its name with its element type, so inside this class a bare
        /// FieldWiseData in member access refers to the property.
        /// </summary>
        [DataMember]
        public FieldWiseData[] FieldWiseData { get; set; }
    }
    /// <summary>
    /// FieldWise Data
    /// </summary>
    [Serializable]
    [DataContract]
    public class FieldWiseData
    {
        [DataMember]
        public string ColumnName { get; set; }

        [DataMember]
        public int DataType { get; set; }

        [DataMember]
        public object Data { get; set; }
    }
    /// <summary>
    /// OtherMaster Tabs
    /// </summary>
    [Serializable]
    [DataContract]
    public class OtherMasterTabs
    {
        /// <summary>
        /// Tabs, OtherExtraFields and OtherExtraFieldsData are separate arrays with no matching
        /// rule enforced here.
        /// </summary>
        [DataMember]
        public IdNamePair[] Tabs { get; set; }

        [DataMember]
        public Fields[] OtherExtraFields { get; set; }

        [DataMember]
        public OtherMasterData[] OtherExtraFieldsData { get; set; }
    }

    /// <summary>
    /// Account Type or Extra Field properties for TDS export
    /// </summary>
    [DataContract]
    public class ExtraFieldProperties
    {
        /// <summary>
        /// Without DataMember, MasterDataType is left out of data contract serialization and
        /// arrives at its default value.
        /// </summary>
        public MasterDataType MasterDataType { get; set; }

        #region Properties

        [DataMember]
        public bool Hidden { get; set; }

        [DataMember]
        public bool ReadOnly { get; set; }

        [DataMember]
        public bool Unique { get; set; }

        [DataMember]
        public bool Mandatory { get; set; }

        [DataMember]
        public bool Multiline { get; set; }

        [DataMember]
        public bool StdNarration { get; set; }

        [DataMember]
        public string DefaultValue { get; set; }

        [DataMember]
        public int DisplayControlId { get; set; }

        #endregion
    }

    /// <summary>
    /// Unlike most classes here, this one has DataContract but no Serializable, so it takes part
    /// only in data contract serialization.
    /// </summary>
    [DataContract]
    public class ExtraMasterField
    {
        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public int DataTypeId { get; set; }
    }

    /// <summary>
    /// This below structure will be used by UM team to bring the extra field infromation of AT/SM/IC
    /// </summary>
    [Serializable]
    [DataContract]
    public class ExtraField
    {
        [DataMember]
        public string MandatoryFields { get; set; }

        [DataMember]
        public int MasterTypeId { get; set; }

        [DataMember]
        public int DataTypeId { get; set; }

        /// <summary>
        /// DefaultValue and DefaultValues are distinct members, and both are sent.
        /// </summary>
        [DataMember]
        public string DefaultValue { get; set; }

        [DataMember]
        public int DisplayControlId { get; set; }

        [DataMember]
        public int LinkMasterId { get; set; }

        [DataMember]
        public string TabCaption { get; set; }

        /// <summary>
        /// TableType is a bool here, so it can hold only two states.
        /// </summary>
        [DataMember]
        public bool TableType { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string Alias { get; set; }

        [DataMember]
        public string FieldCaption { get; set; }

        [DataMember]
        public string ExternlTableName { get; set; }

        [DataMember]
        public string DisplayMember { get; set; }

        [DataMember]
        public string ValueMember { get; set; }

        [DataMember]
        public string DefaultValues { get; set; }

        [DataMember]
        public int MaxSize { get; set; }

        [DataMember]
        public int InputStyle { get; set; }

        [DataMember]
        public bool Hidden { get; set; }

        [DataMember]
        public bool ReadOnly { get; set; }

        [DataMember]
        public bool Unique { get; set; }

        [DataMember]
        public bool Mandatory { get; set; }

        [DataMember]
        public bool Multiline { get; set; }

        [DataMember]
        public bool StdNarration { get; set; }

        /// <summary>
        /// RegularExpression and ErrorMessage are plain strings; this class neither compiles nor
        /// applies the pattern.
        /// </summary>
        [DataMember]
        public string RegularExpression { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }

    [Serializable]
    [DataContract]
    public class VariableFilter
    {
        [DataMember]
        public int MasterId { get; set; }

        [DataMember]
        public int Account { get; set; }

        [DataMember]
        public int Product { get; set; }

        [DataMember]
        public int FATag { get; set; }

        [DataMember]
        public int InvTag { get; set; }

        /// <summary>
        /// Startdate and EndDate are ints, not DateTime, so their encoding is up to the sender and
        /// receiver.
        /// </summary>
        [DataMember]
        public int Startdate { get; set; }

        [DataMember]
        public int EndDate { get; set; }

        [DataMember]
        public int UserId { get; set; }
    }

    [Serializable]
    [DataContract]
    public class MasterCount
    {
        [DataMember]
        public string MasterName { get; set; }

        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string FieldCaption { get; set; }
    }

    /// <summary>
    /// None of these members carries DataMember, so a data contract serializer sends none of them,
    /// while Serializable covers every field, backing fields included.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DeleteMasterMessege
    {
        public DeleteMasterDtls[] DeleteMasterDtls { get; set; }

        public Boolean Deleted { get; set; }

        /// <summary>
        /// An explicit backing field for ErrorMessege; the property adds no logic over it.
        /// </summary>
        string errorMessege;

        public string ErrorMessege
        {
            get { return errorMessege; }
            set { errorMessege = value; }
        }

        int errorNo;

        public int ErrorNo
        {
            get { return errorNo; }
            set { errorNo = value; }
        }

        /// <summary>
        /// Used to identify which sub master is restricting the delete operation (Eg: Facility if company is getting deleted)
        /// </summary>
        public IEnumerable<IdNamePair> RestrictedMasterIds { get; set; }
    }

    [Serializable]
    [DataContract]
    public class DeleteMasterDtls
    {
        public string MasterName { get; set; }

        public string TableName { get; set; }

        public string FieldName { get; set; }

        /// <summary>
        /// FieldCaption is the only member of DeleteMasterDtls marked DataMember, so a data
        /// contract serializer carries that property alone.
        /// </summary>
        [DataMember]
        public string FieldCaption { get; set; }

        public int MasterId { get; set; }   //  to be used in message
    }

    [Serializable]
    [DataContract]
    public class MasterRetrieval
    {
        [DataMember]
        public int MasterTypeId { get; set; }

        [DataMember]
        public int MasterViewId { get; set; }

        [DataMember]
        public int LanguageId { get; set; }

        [DataMember]
        public int AltLanguageId { get; set; }

        [DataMember]
        public bool LoadDesignLayout { get; set; }

        [DataMember]
        public int UserId { get; set; }

        /// <summary>
        /// Int32[] is the same type as int[]; the array stays null unless it is set.
        /// </summary>
        [DataMember]
        public Int32[] AccountProductTypeIds { get; set; }

        [DataMember]
        public bool IsReport { get; set; }

        [DataMember]
        public bool IsCustomerReport { get; set; }

        /// <summary>
        /// DisplayReportType lacks DataMember, so it is not carried by data contract serialization
        /// and arrives at its default ReportType value.
        /// </summary>
        public ReportType DisplayReportType { get; set; }

        [DataMember]
        public bool IsPageLoad { get; set; }
    }

    /// <summary>
    /// The shape of a save result: the value, the error text and number, flags, and the collections
    /// of records and identifiers involved.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReturnMessege
    {
        [DataMember]
        public string Value { get; set; }

        string error;

        [DataMember]
        public string ErrorMessege
        {
            get { return error; }
            set { error = value; }
        }

        /// <summary>
        /// The initializer equals the int default, so ID reads 0 until it is set, whether the
        /// object was constructed or deserialized.
        /// </summary>
        int id=0;
        [DataMember]
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Flag and Saved are separate booleans, and nothing here keeps them consistent with each
        /// other or with ErrorNo.
        /// </summary>
        [DataMember]
        public Boolean Flag { get; set; }

        [DataMember]
        public Boolean Saved { get; set; }

        [DataMember]
        public BackTrack[] Data { get; set; }

        [DataMember]
        public MasterIdCollection[] MasterIdCollection { get; set; }

        [DataMember]
        public MasterIDs MasterIDs { get; set; }

        [DataMember]
        public SyncStatus[] SyncStatus { get; set; }

        /// <summary>
        /// As with id, the zero initializer matches the default, so a result with no error set
        /// reports ErrorNo 0.
        /// </summary>
        private int errorNo=0;

        [DataMember]
        public int ErrorNo
        {
            get { return errorNo; }
            set { errorNo = value; }
        }
    }
}
