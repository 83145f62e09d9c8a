#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// structure to hold the Option browser data.
    /// </summary>
    [Serializable]
    [DataContract]
    public class OptionValues
    {
        #region " Members  "

        /// <summary>
        /// Backing fields for the search-browser settings.
        /// </summary>
        private bool bDistinct;
        private bool bMastername;
        private bool bBarCodeMode;
        private bool bTouchScreen;
        private bool bCheckClosing;
        private int iUserId;
        private string strMaster;
        private string strViewName;
        private string strTableView;
        private string strPrimary;
        private string strDisp;
        private string strColList;
        private string strFilter;
        private string strMandatory;
        private string strDateFmt;
        private bool bRestriction;
        private bool bAttribute;
        private int iParam;
        private int iGroupId;
        private int iDate;
        private bool bShowAll;

        private int[] arrGroups;

        private long iAccTypes;
        
        /// <summary>
        /// Not a DataMember, so it is not sent across the service boundary and the receiver sees
        /// only its own default.
        /// </summary>
        public bool LoadBalance { get; set; }
        

        #endregion

        #region " Constructors "

        public OptionValues()
        {
            // LoadBalance starts true. The DataContractSerializer does not run this constructor,
            // so a deserialized instance has false here.
            this.LoadBalance = true;
        }

        #endregion

        #region " Property Setters / Getters  "

        /// <summary>
        /// Property used to set / get UserId for security purpose.
        /// </summary>
        [DataMember]
        public int UserIdId
        {
            // The property name is UserIdId. Renaming it changes the data contract member name.
            get => this.iUserId;
            set => this.iUserId = value;
        }


        /// <summary>
        /// Property used to set / get IsMastername.
        /// </summary>
        [DataMember]
        public bool IsMasterName
        {
            get => this.bMastername;
            set => this.bMastername = value;
        }

        /// <summary>
        /// Property used to set / get Mastername.
        /// </summary>
        [DataMember]
        public string MasterName
        {
            get => this.strMaster;
            set => this.strMaster = value;
        }

        /// <summary>
        /// Property used to set / get Viewname.
        /// </summary>
        [DataMember]
        public string MasterViewName
        {
            get => this.strViewName;
            set => this.strViewName = value;
        }

        /// <summary>
        /// property to define the Group to be included in the search.
        /// </summary>
        [DataMember]
        public GroupType IncludeGroups { get; set; }

        /// <summary>
        /// property used to include closing balance.
        /// </summary>
        [DataMember]
        public bool CheckClosing
        {
            get => this.bCheckClosing;
            set => this.bCheckClosing = value;
        }


        /// <summary>
        /// Used to say whether the form is based on touch screen or keyboard.
        /// </summary>
        [DataMember]
        public bool IsTouchScreen
        {
            get => this.bTouchScreen;
            set => this.bTouchScreen = value;
        }


        /// <summary>
        /// Used to say whether the form is based on keyboard or barcode.
        /// </summary>
        [DataMember]
        public bool IsBarCodeMode
        {
            get => this.bBarCodeMode;
            set => this.bBarCodeMode = value;
        }

        /// <summary>
        /// Property used to set / get Table view.
        /// </summary>
        [DataMember]
        public string TableView
        {
            get => this.strTableView;
            set => this.strTableView = value;
        }

        /// <summary>
        /// Property used to set / get Table field name.
        /// </summary>
        [DataMember]
        public string PrimaryFieldName
        {
            get => this.strPrimary;
            set => this.strPrimary = value;
        }

        /// <summary>
        /// Property used to set / get DisplayField Name.
        /// </summary>
        [DataMember]
        public string DisplayFieldName
        {
            get => this.strDisp;
            set => this.strDisp = value;
        }

        /// <summary>
        /// Property used to set / get the fiels to be displayed.
        /// </summary>
        [DataMember]
        public string DisplayFields
        {
            get => this.strColList;
            set => this.strColList = value;
        }

        /// <summary>
        /// Property used to set / get where condition.
        /// </summary>
        [DataMember]
        public string FilterCondition
        {
            // Where condition text that the server applies to the search.
            get => this.strFilter;
            set => this.strFilter = value;
        }

        /// <summary>
        /// Property used to set / get if the search should be distinct or not.
        /// </summary>
        [DataMember]
        public bool IsDistinct
        {
            get => this.bDistinct;
            set => this.bDistinct = value;
        }

        /// <summary>
        /// Property used to set / get mandatory fields.
        /// </summary>
        [DataMember]
        public string MandatoryFields
        {
            get => this.strMandatory;
            set => this.strMandatory = value;
        }

        /// <summary>
        /// Property used to set / get date format.
        /// </summary>
        [DataMember]
        public string DateFormat
        {
            get => this.strDateFmt;
            set => this.strDateFmt = value;
        }

        /// <summary>
        /// Property used to set / get search text.
        /// </summary>
        [DataMember]
        public string SearchOn { get; set; }

        /// <summary>
        /// Property used to set / get Max number of records to fetch.
        /// </summary>
        [DataMember]
        public int Limit { get; set; }

        /// <summary>
        /// Property used to set / get display fields.
        /// </summary>
        [DataMember]
        public OptionFlds[] OptFields { get; set; }

        /// <summary>
        /// Property used to say what type of search it is.
        /// </summary>
        [DataMember]
        public OptionControlType optType { get; set; }

        /// <summary>
        /// Property used to say whether the search should be restricted for the module.
        /// </summary>
        public bool Restriction
        {
            get => this.bRestriction;
            set => this.bRestriction = value;
        }


        /// <summary>
        /// whether the search should be extended based on attribute filter.
        /// </summary>
        [DataMember]
        public bool Attribute
        {
            get => this.bAttribute;
            set => this.bAttribute = value;
        }

        /// <summary>
        /// General parameters.
        /// </summary>
        [DataMember]
        public int Param
        {
            get => this.iParam;
            set => this.iParam = value;
        }

        /// <summary>
        /// Property used to set / get group Id.
        /// </summary>
        [DataMember]
        public int GroupId
        {
            get => this.iGroupId;
            set => this.iGroupId = value;
        }

        /// <summary>
        /// Property used to say the date.
        /// </summary>
        [DataMember]
        public int Date
        {
            get => this.iDate;
            set => this.iDate = value;
        }

        /// <summary>
        /// Should be used when account is selected to include Inactive
        /// </summary>
        public bool ShowAll
        {
            get => this.bShowAll;
            set => this.bShowAll = value;
        }

        /// <summary>
        /// To put a where clause in main query.
        /// </summary>
        public string ExtraFilter { get; set; }

        /// <summary>
        /// To include Inactive.
        /// </summary>
        public bool ShowInactive { get; set; }

        /// <summary>
        /// Specify the groups to be used as filter.
        /// </summary>
        [DataMember]
        public int[] Groups
        {
            get => this.arrGroups;
            set => this.arrGroups = value;
        }

        /// <summary>
        /// Specify the account types which have to be brought.
        /// </summary>
        [DataMember]
        public long AccTypes
        {
            get => this.iAccTypes;
            set => this.iAccTypes = value;
        }

        /// <summary>
        /// To manage the group by in entry mode based on the user
        /// </summary>
        public bool EntryMode { get; set; }

        #endregion
    }
}
