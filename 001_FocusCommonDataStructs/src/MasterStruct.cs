#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Structure to hold the Field Information.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MasterStruct
    {
        #region " Members  "

        /// <summary>
        /// Backing fields, filled either by the property setters or positionally by the array
        /// constructor.
        /// </summary>
        private string strTableName;
        private string strFieldName;
        private string strFieldCaption;
        private string strDefaultValue;

        /// <summary>
        /// DataTypeId and DisplayControlId are bytes, so source values above 255 throw
        /// OverflowException in Convert.ToByte.
        /// </summary>
        private byte iDataTypeID;
        private byte iDisplayControlID;
        private int iLinkMasterID;
        private bool bVisible;

        #endregion

        #region " Constructors  "

        public MasterStruct()
        {
        }

        /// <summary>
        /// Initialise Data.
        /// </summary>
        public MasterStruct(object[] arrobj)
        {
            // Convert.ToString returns an empty string for null but a string of its own for
            // DBNull, so a database null does not come back as null here.
            this.strTableName = Convert.ToString(arrobj[0]);
            this.strFieldName = Convert.ToString(arrobj[1]);
            this.strFieldCaption = Convert.ToString(arrobj[2]);
            // Convert.ToByte, ToBoolean and ToInt32 treat null as 0 or false, but throw
            // InvalidCastException on DBNull.
            this.iDataTypeID = Convert.ToByte(arrobj[3]);
            this.strDefaultValue = Convert.ToString(arrobj[4]);
            this.iDisplayControlID = Convert.ToByte(arrobj[5]);
            // Element 6 is read before element 5 is stored; the order of assignment has no effect
            // because each element is independent.
            this.bVisible = Convert.ToBoolean(arrobj[6]);
            // LinkMasterId is the master this field links to when the field refers to a master.
            this.iLinkMasterID = Convert.ToInt32(arrobj[7]);
        }

        #endregion

        #region " Property Setters / Getters  "

        /// <summary>
        /// Property used to get / set the Table name where the field is present.
        /// </summary>
        [DataMember]
        public string TableName
        {
            get => this.strTableName;
            set => this.strTableName = value;
        }

        /// <summary>
        /// Property used to get / set the Field Name.
        /// </summary>
        [DataMember]
        public string FieldName
        {
            get => this.strFieldName;
            set => this.strFieldName = value;
        }

        /// <summary>
        /// Property used to get / set the Caption for the field.
        /// </summary>
        [DataMember]
        public string FieldCaption
        {
            get => this.strFieldCaption;
            set => this.strFieldCaption = value;
        }

        /// <summary>
        /// Property used to get / set the default value for the field.
        /// </summary>
        [DataMember]
        public string DefaultValue
        {
            get => this.strDefaultValue;
            set => this.strDefaultValue = value;
        }

        /// <summary>
        /// Property used to get / set the Data Type ID for the field.
        /// </summary>
        [DataMember]
        public byte DataTypeId
        {
            get => this.iDataTypeID;
            set => this.iDataTypeID = value;
        }

        /// <summary>
        /// Property used to get / set the Display Control ID.
        /// </summary>
        [DataMember]
        public byte DisplayControlId
        {
            get => this.iDisplayControlID;
            set => this.iDisplayControlID = value;
        }

        /// <summary>
        /// Property used to get / set the Master Id if the field holds or link the master.
        /// </summary>
        [DataMember]
        public int LinkMasterId
        {
            get => this.iLinkMasterID;
            set => this.iLinkMasterID = value;
        }

        /// <summary>
        /// Property used to get / set the Visible status.
        /// </summary>
        [DataMember]
        public bool IsVisible
        {
            get => this.bVisible;
            set => this.bVisible = value;
        }

        #endregion
    }
}
