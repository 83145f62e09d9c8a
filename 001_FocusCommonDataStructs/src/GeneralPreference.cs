#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// Struct to hold the General preferences.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GeneralPreference
    {
        #region " Members  "

        /// <summary>
        /// Backing fields for the general preferences.
        /// </summary>
        private int m_iFaTag;
        private int m_iInvTag;
        private byte m_iDecimalsInQty;
        private int m_iNumericSeparator;
        private BatchOptions m_BatchOptins;

        private string m_strFaTagName;
        private string m_strInvTagName;
       

        #endregion

        #region " Constructors  "

        /// <summary>
        /// Constructor for Preferences.
        /// </summary>
        public GeneralPreference()
        {
            // A BatchOptions instance is created so the property is never null after construction.
            // The DataContractSerializer skips constructors, so after deserialization it is
            // non-null only when the sender included it.
            this.m_iFaTag = this.m_iInvTag = 0;
            this.m_iDecimalsInQty = 0;
            this.m_BatchOptins = new BatchOptions();
        }

        #endregion

        #region " Property Setters / Getters  "

        /// <summary>
        /// Property used to get / set the FA Tag.
        /// </summary>
        [DataMember]
        public int FATag
        {
            get => this.m_iFaTag;
            set => this.m_iFaTag = value;
        }

        /// <summary>
        /// Property used to get / set the Inv Tag.
        /// </summary>
        [DataMember]
        public int InvTag
        {
            get => this.m_iInvTag;
            set => this.m_iInvTag = value;
        }

        /// <summary>
        /// Property used to get / set the decimals to be displayed for Quantities.
        /// </summary>
        [DataMember]
        public byte DecimalsInQty
        {
            get => this.m_iDecimalsInQty;
            set => this.m_iDecimalsInQty = value;
        }

        /// <summary>
        /// Property used to get / set the Numeric Seperator.
        /// </summary>
        [DataMember]
        public int NumericSeparator
        {
            get => this.m_iNumericSeparator;
            set => this.m_iNumericSeparator = value;
        }

        /// <summary>
        /// Property used to get / set the Batch options.
        /// </summary>
        [DataMember]
        public BatchOptions BatchOptions
        {
            get => this.m_BatchOptins;
            set => this.m_BatchOptins = value;
        }


        /// <summary>
        /// Property used to get / set the FA tag name.
        /// </summary>
        [DataMember]
        public string FATagName
        {
            get => this.m_strFaTagName;
            set => this.m_strFaTagName = value;
        }

        /// <summary>
        /// Property used to get / set the Inventory Tag name.
        /// </summary>
        [DataMember]
        public string InvTagName
        {
            get => this.m_strInvTagName;
            set => this.m_strInvTagName = value;
        }

        /// <summary>
        /// Property used to get / set the alert preference.
        /// </summary>
        [DataMember]
        public bool IsShowStatusMessageInAlert { get; set; }

        #endregion
    }
}
