/*
 * Describes one master record as a data contract: identity and hierarchy ids, account and product
 * settings, revision and audit text, Excel field lists, and nested header, body and
 * product-attribute objects. Some properties normalise values: MasterName and ModuleName lose
 * their spaces when set, while Alias, Name, Code and ParentName are trimmed when read. TreeId and
 * TreeIds share one list, with TreeId standing for its first element. The constructor creates the
 * nested objects so a new instance can be filled without null checks, and ValidateNameCode strips
 * punctuation from a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// Master Structure
    /// </summary>
    [Serializable, DataContract]
    public class MasterAPI
    {	
        /// <summary>
        /// This field is not marked [DataMember] itself; the Properties property carries the
        /// attribute and goes through this field.
        /// </summary>
        private Properties m_Properties;


        #region Private methods

        /// <summary>
        /// Removes every character of the set below from Name and returns the rest: "A.B/C (1)"
        /// becomes "AB C 1".
        /// </summary>
        private string ValidateNameCode(string Name)
        {
            try
            {
                // Letters, digits, spaces, hyphens, underscores and backslashes are not in the set
                // and survive.
                string _ValidateNameCode = ".,/;`~!@#$%^&*()+=<>?|}{[]':\"";
                for (int Index = 0; Index < _ValidateNameCode.Length; Index++)
                {
                    // Contains only guards the step; Replace then removes every occurrence of that
                    // character at once.
                    if (Name.Contains(_ValidateNameCode.Substring(Index, 1)))
                    {
                        Name = Name.Replace(_ValidateNameCode.Substring(Index, 1), "");
                    }
                }
                return Name;

            }
            catch (Exception)
            {
                // Any exception, such as one from a null Name, yields an empty string instead of
                // propagating.
                return "";
            }
        }

        #endregion


        #region Data Members
        [DataMember]
        private HeaderTables m_HeaderData = null;

        [DataMember]
        private BodyData m_BodyData = null;

        [DataMember]
        private ProductAttributes m_ProductAttributes = null;

        /// <summary>
        /// Backs both TreeId and TreeIds; it starts empty, so TreeId reads 0 on a new instance.
        /// </summary>
        [DataMember]
        private List<int> lstiTreeId = new List<int>();

        private string m_strMasterName = "";
        private string m_strModuleName = "";

        /// <summary>
        /// Empty starting values let the trimming getters below run on a new instance before any
        /// setter.
        /// </summary>
        private string m_Alias = string.Empty;
        private string m_Name = string.Empty;
        private string m_Code = string.Empty;
        private string m_ParentName = "";
        #endregion

        #region Constructors

        /// <summary>
        /// Creates the three nested objects so HeaderData, BodyData and ProductAttributes are not
        /// null on a new instance; Properties, MasterIdsToGroup, ExcelFields, ExcelBodyFields and
        /// EsclationData start null.
        /// </summary>
        public MasterAPI()
        {
            m_HeaderData = new HeaderTables();
            m_BodyData = new BodyData();
            m_ProductAttributes = new ProductAttributes();

        }

        #endregion

        #region Public Property

        /// <summary>
        /// Has no [DataMember], so a data-contract serializer leaves it out.
        /// </summary>
        public bool IsTransExists { get; set; }
       
        [DataMember]
        public int MasterTypeId { get; set; }

        [DataMember]
        public int[] MasterIdsToGroup { get; set; }

        /// <summary>
        /// Setting "Sales Order" stores "SalesOrder", and null stores an empty string. Only the
        /// space character is removed, not tabs or other whitespace.
        /// </summary>
        [DataMember]
        public string MasterName
        {
            get { return m_strMasterName; }
            set { m_strMasterName = (value != null) ? value.Replace(" ", "") : ""; }
        }

        /// <summary>
        /// Same rule as MasterName: spaces are removed and null becomes empty.
        /// </summary>
        [DataMember]
        public string ModuleName
        {
            get { return m_strModuleName; }
            set { m_strModuleName = (value != null) ? value.Replace(" ", "") : ""; }
        }

        /// <summary>
        /// Hands out and stores the object itself, so changes made through one reference show in
        /// the other.
        /// </summary>
        [DataMember]
        public BodyData BodyData
        {
            get { return m_BodyData; }
            set { m_BodyData = value; }
        }

        [DataMember]
        public HeaderTables HeaderData
        {
            get { return m_HeaderData; }
            set { m_HeaderData = value; }
        }

        [DataMember]
        public int ParentId { get; set; }

        /// <summary>
        /// With an empty list, reading gives 0 and writing adds the value as the first element. With
        /// no list (read back by a serializer, which runs no constructor, or TreeIds set to null),
        /// writing starts one.
        /// </summary>
        [DataMember]
        public int TreeId
        {
            get
            {
                if (lstiTreeId != null && lstiTreeId.Count > 0)
                {
                    return lstiTreeId[0];
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                // With TreeIds holding [5, 7], reading gives 5 and assigning 9 gives [9, 7]; the
                // rest of the list is untouched.
                if (lstiTreeId != null && lstiTreeId.Count > 0)
                {
                    lstiTreeId[0] = value;
                }
                else
                {
                    (lstiTreeId ?? (lstiTreeId = new List<int>())).Add(value);
                }
            }
        }

        [DataMember]
        public int LogId { get; set; }

        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public int ModifiedUserId { get; set; }

        [DataMember]
        public bool IsGroup { get; set; }

        [DataMember]
        public int MasterId { get; set; }

        [DataMember]
        public AccountType AccountType { get; set; }

        [DataMember]
        public decimal CreditLimit { get; set; }

        [DataMember]
        public int CreditDays { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public int AuthStatus { get; set; }

        [DataMember]
        public bool DoNotRestrict { get; set; }

        [DataMember]
        public ProductType ProductType { get; set; }

        [DataMember]
        public decimal ReorderLevel { get; set; }

        [DataMember]
        public decimal BinCapacity { get; set; }

        [DataMember]
        public ValuationMethod ValuationMethod { get; set; }

        [DataMember]
        public bool IsAttribute { get; set; }

        [DataMember]
        public bool bApplyChangesToAttributedProducts { get; set; }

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

        [DataMember]
        public bool CreateDiffAssetsForEachQty { get; set; }

        [DataMember]
        public int iNoOfAssets { get; set; }

        /// <summary>
        /// Stored as given and trimmed on each read: "  A1 " reads back as "A1", while the field
        /// keeps the spaces.
        /// </summary>
        [DataMember]
        public string Alias
        {
            get { return m_Alias.Trim(); }
            set { m_Alias = value; }
        }

        /// <summary>
        /// Same read-time trimming as Alias.
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return m_Name.Trim(); }
            set { m_Name = value; }
        }

        /// <summary>
        /// Same read-time trimming as Alias.
        /// </summary>
        [DataMember]
        public string Code
        {
            get { return m_Code.Trim(); }
            set { m_Code = value; }
        }

        /// <summary>
        /// Exposes the list object itself, so changes made through it show in TreeId, and assigning
        /// a list makes TreeId read that list's first element.
        /// </summary>
        [DataMember]
        public List<int> TreeIds
        {
            get
            {
                return lstiTreeId;
            }
            set
            {
                lstiTreeId = value;
            }
        }

        [DataMember]
        public ProductMake ProductMake { get; set; }

        [DataMember]
        public ProductAttributes ProductAttributes
        {
            get { return m_ProductAttributes; }
            set { m_ProductAttributes = value; }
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
        /// Same read-time trimming as Alias.
        /// </summary>
        [DataMember]
        public string ParentName
        {
            get { return m_ParentName.Trim(); }
            set { m_ParentName = value; }
        }

        [DataMember]
        public Properties Properties
        {
            get { return m_Properties; }
            set { m_Properties = value; }
        }

        [DataMember]
        public bool IdSuppliedForMasters { get; set; }

        /// <summary>
        /// Excel Columns in ImportExport
        /// </summary>
        [DataMember]
        public List<IENamePair> ExcelFields { get; set; }

        [DataMember]
        public List<IENamePair> ExcelBodyFields { get; set; }

        /// <summary>
        /// Like IsTransExists, has no [DataMember], so a data-contract serializer leaves it out.
        /// </summary>
        public List<AuthEsclationData> EsclationData { get; set; }
        #endregion

    }
}
