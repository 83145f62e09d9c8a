/*
 * Holds one voucher view: its id and name, byte-sized option codes, entry flags, the users and
 * roles it applies to, and the fields it shows. Two enums after it list AI setup choices.
 * XmlInclude makes LinkDefinition known to XmlSerializer when this class is serialized as XML.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [Serializable]
    [XmlInclude(typeof(LinkDefinition))]
    [DataContract]
    public class VWViews
    {
        #region DataMembers

        [DataMember]
        public int iViewId { get; set; }

        [DataMember]
        public string sViewName { get; set; }

        [DataMember]
        public byte iOption { get; set; }

        [DataMember]
        public byte iLoadDocFrom { get; set; }

        [DataMember]
        public bool bAllowEntryManually { get; set; }

        [DataMember]
        public bool bNew { get; set; }

        [DataMember]
        public int[] ArrUsers { get; set; }

        [DataMember]
        public VWVoucherFields[] ArrFields { get; set; }

        [DataMember]
        public int[] ArrRoles { get; set; }
        #endregion
    }
    [Serializable]
    [DataContract]
    public enum AISetupOption
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Dialogflow = 1,
        [EnumMember]
        FocusNLUEngine=2

    }


    [Serializable]
    [DataContract]
    public enum AIField
    {
        /// <summary>
        /// FocusAISetup, the only member, is 1, so a zero-initialised AIField holds no named value.
        /// </summary>
        [EnumMember]
        FocusAISetup=1
      
       }



}
