using System;
using Focus.Common.DataStructs;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Used to sore information about the Master Parameters
    /// </summary>
    [Serializable]
    [DataContract]
    public class _Parameter
    {
        /// <summary>
        /// Constructor for the object
        /// </summary>
        public _Parameter()
        {
        }
        /// <summary>
        /// Parameterized Constructor for As On Date Parameter
        /// </summary>
        /// <param name="iFieldId">Id of the Field</param>
        public _Parameter(int iFieldId)
        {
            // Constructor for the As on Date parameter: the name is fixed and only the field id
            // varies, so callers cannot rename it here.
            FieldId = iFieldId;
            FieldName = "As on Date";
            // Control id 4 is hard-coded, unlike the other constructors, which use 5 or the cast
            // input type.
            ControlId = 4;
            FieldType = _FieldType.Normal;
        }

        /// <summary>
        /// Parameterized Constructor
        /// </summary>
        /// <param name="iFieldId">Id of the Field</param>
        /// <param name="sFieldName">Name of the Field</param>
        /// <param name="sValue">Values</param>
        /// <param name="sDefaultValue">Default Value</param>
        public _Parameter(int iFieldId, string sFieldName, string sValue, string sDefaultValue)
        {
            // Single-value parameter: SelectionValue and DefaultValue are both set, but ItemSource
            // stays null, so code reading ItemSource must allow for null.
            FieldId = iFieldId;
            FieldName = sFieldName;
            SelectionValue = sValue;
            DefaultValue = sDefaultValue;
            // Control id 5 matches the IdNamePair constructor, so the two can only be told apart
            // by which of SelectionValue or ItemSource is filled.
            ControlId = 5;
            FieldType = _FieldType.Normal;
        }

        /// <summary>
        /// Parameterized Constructor
        /// </summary>
        /// <param name="iFieldId">Id of the Field</param>
        /// <param name="sFieldName">Name of the Field</param>
        /// <param name="arrValue">Selected Values</param>
        public _Parameter(int iFieldId, string sFieldName, IdNamePair[] arrValue)
        {
            // List parameter: the array is stored as passed, not copied, and SelectionValue and
            // DefaultValue stay null.
            FieldId = iFieldId;
            FieldName = sFieldName;
            ItemSource = arrValue;
            ControlId = 5;
            FieldType = _FieldType.Normal;
        }

        /// <summary>
        /// Parameterized Constructor
        /// </summary>
        /// <param name="iFieldId">Id of the Field</param>
        /// <param name="sFieldName">Name of the Field</param>
        /// <param name="sDefaultValue">Default Value</param>
        /// <param name="objReportInputType">Control Id</param>
        public _Parameter(int iFieldId, string sFieldName, string sDefaultValue, ReportInputType objReportInputType)
        {
            FieldId = iFieldId;
            FieldName = sFieldName;
            DefaultValue = sDefaultValue;
            // The enum is cast to byte before widening to int, so any ReportInputType value above
            // 255 would wrap into 0 to 255.
            ControlId = (byte)(objReportInputType);
            FieldType = _FieldType.Normal;
        }

        /// <summary>
        /// Parameterized Constructor
        /// </summary>
        /// <param name="sFieldName">Name of the Field</param>
        /// <param name="objMasterTypeId">Master Type Id</param>
        /// <param name="objSelectionMode">Seletion Mode</param>
        /// <param name="sFilter">Filter</param>
        public _Parameter(string sFieldName, MasterTypeId objMasterTypeId, _SelectionMode objSelectionMode = _SelectionMode.Default, string sFilter = "")
        {
            // Master parameters all carry the same field id of -101, so FieldId cannot tell two
            // master parameters apart; FieldType and ControlId identify them.
            FieldId = -101;
            FieldName = sFieldName;
            // For master parameters ControlId holds the master type id rather than an input
            // control kind.
            ControlId = (int)objMasterTypeId;
            FieldType = _FieldType.Master;
            // The filter string goes into SelectionValue, the same member that holds the chosen
            // value for other constructors.
            SelectionValue = sFilter;
            SelectionMode = objSelectionMode;
        }

        #region Data Members
        /// <summary>
        /// Parameter Id
        /// </summary>
        [DataMember]
        public int ParameterId { get; set; }

        /// <summary>
        /// Field Id
        /// </summary>
        [DataMember]
        public int FieldId { get; set; }

        /// <summary>
        /// Subparent Id
        /// </summary>
        [DataMember]
        public int SubParentId { get; set; }

        /// <summary>
        /// Fiel Name
        /// </summary>
        [DataMember]
        public string FieldName { get; set; }

        /// <summary>
        /// Name of the Filter Variable
        /// </summary>
        [DataMember]
        public string FieldVariable { get; set; }

        /// <summary>
        /// Control Id
        /// </summary>
        [DataMember]
        public int ControlId { get; set; }

        /// <summary>
        /// Field Type
        /// </summary>
        [DataMember]
        public _FieldType FieldType { get; set; }

        /// <summary>
        /// Value
        /// </summary>
        [DataMember]
        public string SelectionValue { get; set; }

        /// <summary>
        /// Array Of IDPair
        /// </summary>
        [DataMember] // field to store master list
        public IdNamePair[] ItemSource { get; set; }

        /// <summary>
        /// Mode of Selection
        /// </summary>
        [DataMember]
        public _SelectionMode SelectionMode { get; set; }

        /// <summary>
        /// Default Value
        /// </summary>
        [DataMember]
        public string DefaultValue { get; set; }

        /// <summary>
        /// Is grouping master?
        /// </summary>
        [DataMember]
        public bool IsGroupMaster { get; set; }
        #endregion
    }
}
