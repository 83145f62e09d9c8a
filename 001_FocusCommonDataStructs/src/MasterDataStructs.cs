#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    #region " Header Group"

    /// <summary>
    /// Struct to hold the Header Group information.
    /// </summary>
    [Serializable]
    [DataContract]
    public class HeaderGroup
    {
        #region " Members  "

        /// <summary>
        /// Named group of template fields.
        /// </summary>
        private string strGroup;
        private int iMasterId;
        private TemplateFields[] arrVar;

        #endregion

        #region " Constructors  "

        /// <summary>
        /// Constructor for HeaderGroup.
        /// </summary>
        public HeaderGroup()
        {
        }

        /// <summary>
        /// Constructor for HeaderGroup.
        /// </summary>
        /// <param name="Group">Group Name.</param>
        public HeaderGroup(string Group)
        {
            this.strGroup = Group;
        }

        /// <summary>
        /// Constructor for HeaderGroup.
        /// </summary>
        /// <param name="Group">Group Name.</param>
        /// <param name="Value">Values.</param>
        public HeaderGroup(string Group, TemplateFields[] Value)
        {
            this.strGroup = Group;
            this.arrVar = Value;
        }

        #endregion

        #region " Property Setters / Getters  "

        /// <summary>
        /// Property used to get / set Group name.
        /// </summary>
        [DataMember]
        public string GroupName
        {
            get => this.strGroup;
            set => this.strGroup = value;
        }

        /// <summary>
        /// Property used to get / set un-used for time being.
        /// </summary>
        [DataMember]
        public int MasterId
        {
            get => this.iMasterId;
            set => this.iMasterId = value;
        }

        /// <summary>
        /// Property used to get / set values.
        /// </summary>
        [DataMember]
        public TemplateFields[] Fields
        {
            get => this.arrVar;
            set => this.arrVar = value;
        }

        #endregion
    }

    #endregion

    #region " Template Fields"

    /// <summary>
    /// Struct to hold the Template Field Information.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TemplateFields
    {
        #region " Members  "

        /// <summary>
        /// Backing fields for a template field.
        /// </summary>
        private string strFieldName;
        private int iFieldId;
        private object[] arrValue;

        #endregion

        #region " Constructors  "

        /// <summary>
        /// Constructor for TemplateFields.
        /// </summary>
        public TemplateFields()
        {
        }

        /// <summary>
        /// Constructor for TemplateFields.
        /// </summary>
        /// <param name="strField">Field name.</param>
        public TemplateFields(string strField)
        {
            this.strFieldName = strField;
        }

        /// <summary>
        /// Constructor for TemplateFields.
        /// </summary>
        /// <param name="strField">Field name.</param>
        /// <param name="Value">Values of the field.</param>
        public TemplateFields(string strField,object[] Value)
        {
            this.strFieldName = strField;
            this.arrValue = Value;
        }

        #endregion

        #region " Property Setters / Getters  "

        /// <summary>
        /// Property used to get / set the field name.
        /// </summary>
        [DataMember]
        public string Name
        {
            get => this.strFieldName;
            set => this.strFieldName = value;
        }

        /// <summary>
        /// Property used to get / set the field ID.
        /// </summary>
        [DataMember]
        public int FieldId
        {
            get => this.iFieldId;
            set => this.iFieldId = value;
        }

        /// <summary>
        /// Property used to get / set the values.
        /// </summary>
        [DataMember]
        public object[] Values
        {
            get => this.arrValue;
            set => this.arrValue = value;
        }

        /// <summary>
        /// Property used to get / set the Data Type. This is used if the field is a Master.
        /// </summary>
        [DataMember]
        public MasterDataType DataType { get; set; }

        /// <summary>
        /// Property used to get / set the Master Type. This is used if the field is a Master.
        /// </summary>
        [DataMember]
        public int MasterType {get; set; }

        #endregion
    }

    #endregion
}
