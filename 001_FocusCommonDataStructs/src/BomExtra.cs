#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Struct to hold all Bom Extra information.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BomExtra
    {
        #region " Members  "

        /// <summary>
        /// Backing fields for the DataMember properties below.
        /// </summary>
        private bool bHeader;
        private string strFldName;
        private string strGroupName;
        private int iDataType;
        private int iCtrlType;
        private int iLength;
        private string strDefValue;
        private string strValues;
        private string strFormula;

        #endregion

        #region " Constructors  "

        /// <summary>
        /// Constructor for BomExtra.
        /// </summary>
        public BomExtra()
        {
        }

        #endregion

        #region " Property Setters / Getters  "

        /// <summary>
        /// Property used to get / set Header Field Status.
        /// </summary>
        [DataMember]
        public bool IsHeader
        {
            // Marks whether the field belongs to the header rather than the body.
            get => this.bHeader;
            set => this.bHeader = value;
        }


        /// <summary>
        /// Property used to get / set Field Name.
        /// </summary>
        [DataMember]
        public string FieldName
        {
            get => this.strFldName;
            set => this.strFldName = value;
        }

        /// <summary>
        /// property used to set and get the Group name.
        /// </summary>
        [DataMember]
        public string GroupName
        {
            get => this.strGroupName;
            set => this.strGroupName = value;
        }

        /// <summary>
        /// Property used to get / set Data Type.
        /// </summary>
        [DataMember]
        public int DataType
        {
            // Numeric data type code, whose meaning is defined by the consumers of this type.
            get => this.iDataType;
            set => this.iDataType = value;
        }

        /// <summary>
        /// Property used to get / set Control Type.
        /// </summary>
        [DataMember]
        public int CotrolType
        {
            // The property name is spelled CotrolType. Renaming it changes the data contract
            // member name.
            get => this.iCtrlType;
            set => this.iCtrlType = value;
        }

        /// <summary>
        /// Property used to get / set Field length.
        /// </summary>
        [DataMember]
        public int Length
        {
            // Field length, with units defined by the consumer.
            get => this.iLength;
            set => this.iLength = value;
        }

        /// <summary>
        /// Property used to set / get Default Value.
        /// </summary>
        [DataMember]
        public string DefaultValue
        {
            get => this.strDefValue;
            set => this.strDefValue = value;
        }

        /// <summary>
        /// Property to save the display values if the Data type is of an enumeration one byte.
        /// </summary>
        [DataMember]
        public string Values
        {
            // Display values for the field, stored as a single string.
            get => this.strValues;
            set => this.strValues = value;
        }

        /// <summary>
        /// Property to save the calculation formula if the field contain any.
        /// </summary>
        [DataMember]
        public string Formula
        {
            // Calculation formula text, which may be null when the field has none.
            get => this.strFormula;
            set => this.strFormula = value;
        }


        #endregion 
    }
}
