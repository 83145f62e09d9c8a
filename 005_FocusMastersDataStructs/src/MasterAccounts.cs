using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Focus.Common.DataStructs;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// Account Master Import and Export - header part of the account
    /// </summary>
    [Serializable]
    [DataContract]
    public class MAIENew
    {
        /// <summary>
        /// Table name dispalyed in masteraccountimport Form
        /// </summary>
        [DataMember]
        public string TabName { get; set; }
        /// <summary>
        /// Table name 
        /// </summary>
        [DataMember]
        public string TableName { get; set; }
        /// <summary>
        /// The selected headers for export
        /// </summary>
        [DataMember]
        public AdExportFields[] SelectedFields { get; set; }
        /// <summary>
        /// The data record comes with each header
        /// </summary>
        [DataMember]
        public List<object[]> BodyData { get; set; }
    }

    /// <summary>
    /// Account Master Import and Export - language part of the account
    /// </summary>
    [Serializable]
    [DataContract]
    public class ADLanguageInfo
    {
        /// <summary>
        /// Language code (English,Arabic etc...)
        /// </summary>
        [DataMember]
        public string LangCode { get; set; }
        /// <summary>
        /// Langauge DB value ($E,$A etc...)
        /// </summary>
        [DataMember]
        public string LangName { get; set; }
        /// <summary>
        /// Language Caption American English, Saudi Arabia etc....
        /// </summary>
        [DataMember]
        public string LangCaption { get; set; }

        /// <summary>
        /// Language field to define which fields are applied for this language
        /// </summary>
        [DataMember]
        public string[] SelectedFields { get; set; }
    }

    /// <summary>
    /// Account Master header and language part struct
    /// </summary>
    [Serializable]
    [DataContract]
    public class AMExportHeader
    {
        /// <summary>
        /// Account master header part contains details of Account and its record
        /// </summary>
        [DataMember]
        public List<object[]> lstHeaderdata { get; set; }
        /// <summary>
        /// The language fields Ex $EName, $EAliase ,$EFieldCaption,$ADescription
        /// </summary>
        [DataMember]
        public string[] langFields { get; set; }
        /// <summary>
        /// Language data of particular Alias
        /// </summary>
        [DataMember]
        public List<object[]> lstLangData { get; set; }
    }

    /// <summary>
    /// TDS Export struct(Balance table  Fields and Data)
    /// </summary>
    [Serializable]
    [DataContract]
    public class TdsExport
    {
        /// <summary>
        /// Table Name
        /// </summary>
        [DataMember]
        public string TdsTab { get; set; }
        /// <summary>
        /// Fiiedls of the table
        /// </summary>
        [DataMember]
        public string[] TdsFields { get; set; }
        /// <summary>
        /// Record of the table
        /// </summary>
        [DataMember]
        public List<object[]> TdsData { get; set; }
    }

    /// <summary>
    /// Body Table Details
    /// </summary>
    [Serializable]
    [DataContract]
    public class BodyTableDetails
    {
        /// <summary>
        /// Table Name
        /// </summary>
        [DataMember]
        public string TabName { get; set; }

        /// <summary>
        /// Fields and Data Type of the Table
        /// </summary>
        [DataMember]
        public IENamePair[] BodyMapFields { get; set; }
    }

    /// <summary>
    /// Excel Sheet Details In Document Import and Export
    /// </summary>
    [Serializable]
    [DataContract]
    public class ExcelSheetDetails
    {
        /// <summary>
        /// Excel Sheet Name
        /// </summary>
        [DataMember]
        public string SheetName { get; set; }

        /// <summary>
        /// Excel No Of Rows
        /// </summary>
        [DataMember]
        public int SheetRows { get; set; }

        /// <summary>
        /// Excel No of Columns
        /// </summary>
        [DataMember]
        public int SheetColumns { get; set; }

        /// <summary>
        /// Excel Column Names
        /// </summary>
        [DataMember]
        public List<string> SheetColumnNames { get; set; }
    }

    /// <summary>
    /// Combination of fieldid(Eg:1001) and MapField(Eg:$EName_Account)
    /// </summary>
    [Serializable]
    [DataContract]
    public class IENamePair
    {
        /// <summary>
        /// Field Id Like 1001
        /// </summary>
        [DataMember]
        public int FieldId { get; set; }

        /// <summary>
        /// Main Table MapTable like $EName_Account
        /// </summary>
        [DataMember]
        public string MapField { get; set; }

    }

    /// <summary>
    /// Every member here is a [DataMember], so DataContractSerializer writes it under the property
    /// name. Renaming a property changes the wire contract even when the C# code still compiles.
    /// Members that are not sent keep their defaults (false, 0 or null).
    /// </summary>
    [Serializable]
    [DataContract]
    public class AdvMasterImport
    {
        /// <summary>
        /// Nothing here sets this, so an instance built without it counts as a non-body field.
        /// </summary>
        [DataMember]
        public bool IsBody { get; set; }

        [DataMember]
        public int MasterTypeId { get; set; }

        [DataMember]
        public int TabId { get; set; }

        [DataMember]
        public int FieldId { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string TabCaption { get; set; }
    }

    /// <summary>
    /// Key and ResxValue are a plain pair. Nothing here rejects a duplicate or null Key, so any
    /// dictionary built from a list of these has to deal with both.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ResxStructure
    {
        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string ResxValue { get; set; }
    }

    /// <summary>
    /// Each language caption is a separate member, so supporting another language means adding a
    /// new [DataMember]. DataContractSerializer skips unknown elements and leaves absent members
    /// null, so peers with older or newer copies of this class still deserialize without error.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MenuStructure
    {
        /// <summary>
        /// No identity is enforced here. Two instances with the same MenuId are both kept.
        /// </summary>
        [DataMember]
        public int MenuId { get; set; }

        [DataMember]
        public string MenuName { get; set; }

        [DataMember]
        public string DefaultCaption { get; set; }

        /// <summary>
        /// An unset language caption stays null. Nothing in this class falls back to
        /// DefaultCaption, so readers must do that themselves.
        /// </summary>
        [DataMember]
        public string English { get; set; }

        [DataMember]
        public string Arabic { get; set; }

        [DataMember]
        public string Persian { get; set; }

        [DataMember]
        public string Chinese { get; set; }

        [DataMember]
        public string Spanish { get; set; }

        [DataMember]
        public string Indonesian { get; set; }
    }
}
