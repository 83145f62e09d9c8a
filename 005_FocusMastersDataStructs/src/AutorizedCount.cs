/*
 * Declares plain data carriers with no behaviour: three authorization records whose public fields
 * carry DataMember, and a set of DataContract classes that nest to describe master data. The MDIE
 * root carries table definitions as MDIETables, whose Data holds rows as object arrays. Its
 * records, as MDIERecord, break down through MDIETableData and MDIEFieldDataRow into
 * MDIEFieldNameValue pairs, and it also carries tree settings and tree field layouts. The
 * remaining classes (mapping, retrieval, import, tree and attribute rows) stand alone or hold
 * arrays of each other. None of them validate or default their contents, so any array or string
 * may be null.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// Carries one authorization count row as public fields rather than properties; the class
    /// itself has no DataContract attribute even though each field carries DataMember. Nothing here
    /// ties fPercentage to iAuthorisedCount and iTotalCount, so whoever fills the object has to
    /// keep them consistent.
    /// </summary>
    public class AutorizedCount
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iAuthId;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iAuthorisedCount;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iTotalCount;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iUserSelectionTypeId;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal fPercentage;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iMasterId;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iAuthNodeId;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iAuthorizationMode;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bSuspendCreditLimit;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iKeepUnpostedFinalStatus;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iSequenceNo;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iUserId;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Boolean bRole;
    }

    /// <summary>
    /// Holds a level number and owner id for an authorization id; several instances can share one
    /// iAuthId, and nothing here enforces uniqueness.
    /// </summary>
    public class AuthorizationLevel
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iAuthId;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iLevel;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iOwner;
    }

    /// <summary>
    /// Describes one escalation step for an authorization node on a master record;
    /// iEscalationLevelNo and iEscalationLevelCount are short, so each holds at most 32767.
    /// </summary>
    public class AuthorizationEscellationDetails
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iAuthId;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iAuthNodeId;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iMasterTypeId;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iMasterId;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iAuthorizationEscalationId;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public short iEscalationLevelNo;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public short iEscalationLevelCount;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iUserSelectionTypeId;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iUserSelectionFlag;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal fPercentage;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EsclationType iEscalationSelectionType;

        /// <summary>
        /// Unlike every other field in these three classes, iEscalationTime has no DataMember
        /// attribute.
        /// </summary>
        public int iEscalationTime;
    }
}

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// Ties one master's exchange data together: ModuleName and MasterName identify the master,
    /// MDIETables carries its table layouts and data, MDIERecord carries per-record field values,
    /// and MDIETree with MDIETreeFieldData carries tree settings and field order. The data-contract
    /// member names come from the property names, so renaming any property here changes the
    /// contract unless DataMember is given an explicit Name.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MDIE
    {
        /// <summary>
        /// Gets or sets the Name of the Module
        /// </summary>
        [DataMember]
        public string ModuleName { get; set; }

        /// <summary>
        /// Gets or sets the Name of the Master
        /// </summary>
        [DataMember]
        public string MasterName { get; set; }

        [DataMember]
        public bool SearchBy { get; set; }

        /// <summary>
        /// Gets or sets the Records of the Master
        /// </summary>
        [DataMember]
        public MDIETables[] MDIETables { get; set; }
                                                         
        [DataMember]
        public MDIERecord[] MDIERecord { get; set; }       

        [DataMember]
        public MDIETreeData MDIETree { get; set; }

        [DataMember]
        public MDIETreeFieldData MDIETreeFieldData { get; set; }

        [DataMember]
        public int MasterTypeId { get; set; }
        
        [DataMember]
        public int MaxId { get; set; }

    }

    /// <summary>
    /// Lists the fields of one tree by name; each MDIETreeFieldDataRow pairs a TreeId and Sequence
    /// with a FieldName, and nothing here sorts the array by Sequence, so sort it when order
    /// matters.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MDIETreeFieldData
    {
        [DataMember]
        public string TreeName { get; set; }

        [DataMember]
        public MDIETreeFieldDataRow[] MDIETreeFieldDataRow { get; set; }
    }

    [Serializable]
    [DataContract]
    public class MDIETreeFieldDataRow
    {
        [DataMember]
        public int TreeId { get; set; }

        [DataMember]
        public int Sequence { get; set; }

        [DataMember]
        public string FieldName { get; set; }
    }

    /// <summary>
    /// MDIETreeRow holds MDIETreeFieldNameValue items, which carry tree options such as auto
    /// grouping, sorting and a tree to copy from, not field name and value pairs.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MDIETreeData
    {
        [DataMember]
        public string TreeName { get; set; }

        [DataMember]
        public MDIETreeFieldNameValue[] MDIETreeRow { get; set; }
    }

    /// <summary>
    /// Describes one table of a master: its identity (TableName, TableId, TabId, TabName,
    /// ViewName), its columns in MDIEFields and its rows in Data. Data is jagged, so rows may
    /// differ in length, and each cell is an object whose runtime type the data-contract serializer
    /// has to know in order to write it.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MDIETables
    {
        /// <summary>
        /// Gets or sets the Name of the Table
        /// </summary>
        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public int TableType { get; set; }

        /// <summary>
        /// Gets or sets the Two Dimensional array of Field Data with Data[Row][Column]
        /// </summary>
        [DataMember]
        public object[][] Data { get; set; }

        /// <summary>
        /// Gets or sets the Fields in the table
        /// </summary>
        [DataMember]
        public MDIEFields[] MDIEFields { get; set; }

        /// <summary>
        /// AllowDuplicate has no DataMember attribute, and because the class is a DataContract the
        /// data-contract serializer leaves it out, so after deserialization it holds false.
        /// </summary>
        public bool AllowDuplicate { get; set; }

        [DataMember]
        public bool IsDefaultMasterTable { get; set; }

        [DataMember]
        public bool IsMainTable { get; set; }

        [DataMember]
        public string MasterName { get; set; }

        [DataMember]
        public int MasterTypeId { get; set; }

        [DataMember]
        public string Module { get; set; }

        [DataMember]
        public bool SearchByName { get; set; }

        [DataMember]
        public int TabId { get; set; }

        [DataMember]
        public int TableId { get; set; }

        [DataMember]
        public string TabName { get; set; }

        [DataMember]
        public string ViewName { get; set; }
    }

    /// <summary>
    /// Describes one column, with its type given both as text in DataTypeName and as a number in
    /// iDataType; nothing here keeps the two in step.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MDIEFields
    {
        [DataMember]
        public string FieldName { get; set; }
        [DataMember]
        public string DataTypeName { get; set; }   
        [DataMember]
        public int iDataType { get; set; }
        [DataMember]
        public int iLinkMasterId { get; set; }
        [DataMember]
        public int iMasterTypeId { get; set; }
        [DataMember]
        public string sTableName { get; set; }
    }

    /// <summary>
    /// Groups rows by table: each MDIETableData names a table and carries its rows as
    /// MDIEFieldDataRow items, and each of those is a list of MDIEFieldNameValue pairs.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MDIERecord
    {
        [DataMember]
        public MDIETableData[] MDIETableData { get; set; }
        
    }

    [Serializable]
    [DataContract]
    public class MDIETableData
    {
        [DataMember]
        public string TableName { get; set;}

        /// <summary>
        /// Gets or sets Each Data Row with Fields and their Values
        /// </summary>
        [DataMember]
        public MDIEFieldDataRow[] MDIEFieldDataRow { get; set; }

    }

    /// <summary>
    /// Insert Main Master and the Default Master Tables
    /// </summary>
    [Serializable]
    [DataContract]
    public class InsertMainNDefaultTables
    {
        [DataMember]
        public string ErrorMessege { get; set; }

        [DataMember]
        public MDIEFieldNameValue[] MDIEFieldNameValue { get; set; }

    }

    /// <summary>
    /// Holds six fixed attribute text slots, sAttr0 through sAttr5, beside a product group id and
    /// both iMasterId and iNewMasterId; a seventh attribute would need a new property, since there
    /// is no array.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProductAttributeMap
    {

        [DataMember]
        public int iMasterId { get; set; }

        [DataMember]
        public string sAttr0 { get; set; }


        [DataMember]
        public string sAttr1 { get; set; }


        [DataMember]
        public string sAttr2 { get; set; }


        [DataMember]
        public string sAttr3 { get; set; }


        [DataMember]
        public string sAttr4 { get; set; }


        [DataMember]
        public string sAttr5 { get; set; }


        [DataMember]
        public int iProductGroupId { get; set; }

        [DataMember]
        public int iNewMasterId { get; set; }
    }

    [Serializable]
    [DataContract]
    public class MDIEFieldDataRow
    {
        /// <summary>
        /// Gets or sets Each Data Row with Fields and their Values
        /// </summary>
        [DataMember]
        public MDIEFieldNameValue[] MDIEFieldNameValue { get; set; }
        
    }

    /// <summary>
    /// Describes one tree node by iTreeId, iMasterId and iParentId, with iSequence and iLevel for
    /// its position; parents are plain ids, so nothing here checks for cycles or missing parents.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TreeDetails
    {
        [DataMember]
        public int iTreeId { get; set; }

        [DataMember]
        public int iMasterId { get; set; }

        [DataMember]
        public int iParentId { get; set; }

        [DataMember]
        public int iSequence { get; set; }

        [DataMember]
        public int iLevel { get; set; }

        [DataMember]
        public string sName { get; set; }

        [DataMember]
        public string sCode { get; set; }
    }

    /// <summary>
    /// Because Value is typed object, the data-contract serializer records each value's runtime
    /// type in the output; primitives such as int, string or decimal are known to it, while other
    /// types have to be registered as known types.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MDIEFieldNameValue
    {
        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public object Value { get; set; }
    }

    [Serializable]
    [DataContract]
    public class MDIETreeFieldNameValue
    {
        [DataMember]
        public string TreeName { get; set; }

        [DataMember]
        public int TreeId { get; set; }

        [DataMember]
        public bool bIsAuto { get; set; }

        [DataMember]
        public bool bIncludeGroups { get; set; }

        [DataMember]
        public bool bAutoGroup { get; set; }

        [DataMember]
        public bool bAlwaysAtZeroLevel { get; set; }

        [DataMember]
        public bool bSort { get; set; }
        
        [DataMember]
        public int CopyFromTreeId { get; set; }
    }

    [Serializable]
    [DataContract]
    public class SaveQuery
    {
        [DataMember]
        public string Fields { get; set; }

        [DataMember]
        public string Values { get; set; }
    }

    /// <summary>
    /// StartDate is a long rather than a DateTime, so its unit is set by whoever fills it.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MDIERetrieve
    {
        [DataMember]
        public long StartDate { get; set; }

        [DataMember]
        public bool IsExportFromMaster { get; set; }

        [DataMember]
        public bool IsExportForCustomer { get; set; }

        [DataMember]
        public int LocationId { get; set; }

        [DataMember]
        public int SourceLocationId { get; set; }

        [DataMember]
        public Common.DataStructs.SyncStatus[] SyncStatus { get; set; }
    }

    [Serializable]
    [DataContract]
    public class MasterIdOldAndNew
    {
        [DataMember]
        public int iNewMasterId { get; set; }

        [DataMember]
        public int iOldMasterId { get; set; }
    }

    /// <summary>
    /// Describes a table by name with its column definitions; each OthersTableFields gives a name,
    /// a numeric type id, an order, a mandatory flag, a default value as text and a link table
    /// name.
    /// </summary>
    [Serializable]
    [DataContract]
    public class OthersTables
    {
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public OthersTableFields[] OthersTableFields { get; set; }
    }

    [Serializable]
    [DataContract]
    public class OthersTableFields
    {
        [DataMember]
        public string sFieldName { get; set; }
        [DataMember]
        public int iDataTypeId { get; set; }
        [DataMember]
        public int iFieldOrder { get; set; }
        [DataMember]
        public bool bMandatory { get; set; }
        [DataMember]
        public string sDefaultValue { get; set; }
        [DataMember]
        public string LinkTable { get; set; }
    }

    /// <summary>
    /// Carries both a FileName and an inline XMLValue string together with the source location and
    /// master id collections; nothing here requires either string to be set.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ImportDataFrmXMLToDB
    {
        [DataMember]
        public int SourceLocationId { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string XMLValue { get; set; }

        [DataMember]
        public Common.DataStructs.MasterIdCollection[] MasterIdCollections { get; set; }
    }

    /// <summary>
    /// Groups MasterMappingData rows under one MasterTypeId; each row identifies a master by
    /// MasterId, Name, Code and Alias and records the MappedMasterId paired with it.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MasterMapping
    {
        [DataMember]
        public int MasterTypeId { get; set; }

        [DataMember]
        public MasterMappingData[] MasterMappingData { get; set; }
    }

    [Serializable]
    [DataContract]
    public class MasterMappingData
    {
        [DataMember]
        public int MasterId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Alias { get; set; }

        [DataMember]
        public int MappedMasterId { get; set; }
    }

}
