/*
 * Data-contract record of ids plus name, caption and default strings, with each property backed by
 * an explicit private field. [Serializable] binary serialization stores the fields, while
 * DataContractSerializer stores the [DataMember] properties, so renaming either one changes a
 * stored form.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    [Serializable]
    [DataContract]
    public class TranMasterData
    {
        /// <summary>
        /// The ids start at 0 and the strings at null; iTypeId has no initializer but also starts
        /// at 0 as a field default.
        /// </summary>
        int iMasterId = 0;
        int iFieldId = 0;
        int iLinkId = 0;
        int iTypeId;
        String sMasterName;
        String sCaption;
        String sDefault;

        [DataMember]
        public int MasterId
        {
            get { return iMasterId; }
            set { iMasterId = value; }
        }

        [DataMember]
        public String MasterName
        {
            get { return sMasterName; }
            set { sMasterName = value; }
        }

        [DataMember]
        public int FieldId
        {
            get { return iFieldId; }
            set { iFieldId = value; }
        }

        [DataMember]
        public int LinkId
        {
            get { return iLinkId; }
            set { iLinkId = value; }
        }

        [DataMember]
        public String Caption
        {
            get { return sCaption; }
            set { sCaption = value; }
        }

        [DataMember]
        public String DefaultValue
        {
            get { return sDefault; }
            set { sDefault = value; }
        }

        [DataMember]
        public int TypeId
        {
            get { return iTypeId; }
            set { iTypeId = value; }
        }


    }
}
