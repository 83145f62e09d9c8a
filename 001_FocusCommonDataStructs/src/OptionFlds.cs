#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// struct to hold the option control fields. 
    /// </summary>
    [Serializable]
    [DataContract]
    public class OptionFlds
    {
        #region " Members  "

        /// <summary>
        /// Backing fields for a column of the search browser.
        /// </summary>
        private string szName;
        private string szDisplay;
        private byte iTblType;
        private int iWidth;
        private byte iAlign;

        #endregion

        #region " Constructors  "

        /// <summary>
        /// Constructor for OptionFlds.
        /// </summary>
        public OptionFlds()
        {
        }

        /// <summary>
        /// Constructor for OptionFlds.
        /// </summary>
        /// <param name="Name">Field Name.</param>
        /// <param name="DisplayName">Caption / display name.</param>
        public OptionFlds(string Name, string DisplayName)
        {
            this.szName = Name;
            this.szDisplay = DisplayName;
            this.iTblType = 0;
            this.iAlign = 0;
            this.iWidth = 100;
        }

        /// <summary>
        /// Constructor for OptionFlds.
        /// </summary>
        /// <param name="optFields">OptionFlds object to copy from.</param>
        public OptionFlds(OptionFlds optFields)
        {
            this.szName = optFields.szName;
            this.szDisplay = optFields.szDisplay;
            this.iTblType = optFields.iTblType;
            this.iWidth = optFields.iWidth;
            this.iAlign = optFields.iAlign;
        }

        /// <summary>
        /// Constructor for OptionFlds.
        /// </summary>
        /// <param name="arrobj"> object array used to construct the object from.</param>
        public OptionFlds(object[] arrobj)
        {
            this.szName = Convert.ToString(arrobj[0]);
            this.szDisplay = Convert.ToString(arrobj[1]);
            this.iTblType = Convert.ToByte(arrobj[2]);
            this.iAlign = Convert.ToByte(arrobj[3]);
            // Convert.ToUInt16 limits the width to the range 0 to 65535. A negative value or
            // anything above that throws OverflowException, even though the field is an int.
            this.iWidth = Convert.ToUInt16(arrobj[4]);
        }

        #endregion

        #region " Property Setters / Getters  "

        /// <summary>
        /// Property used to get / set the field name.
        /// </summary>
        [DataMember]
        public string Name
        {
            get => this.szName;
            set => this.szName = value;
        }

        /// <summary>
        /// Property used to get / set the display name .
        /// </summary>
        [DataMember]
        public string Display
        {
            get => this.szDisplay;
            set => this.szDisplay = value;
        }

        /// <summary>
        /// Property used to get / set table type.
        /// </summary>
        [DataMember]
        public byte TableType
        {
            get => this.iTblType;
            set => this.iTblType = value;
        }

        /// <summary>
        /// Property used to get / set width of the column.
        /// </summary>
        [DataMember]
        public int Width
        {
            get => this.iWidth;
            set => this.iWidth = value;
        }

        /// <summary>
        /// Property used to get / set alignment.
        /// </summary>
        [DataMember]
        public byte Alignment
        {
            get => this.iAlign;
            set => this.iAlign = value;
        }

        #endregion
    }
}
