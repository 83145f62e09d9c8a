using System;
using System.Linq;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.Security.DataStructs
{
    #region LoginStruct

    /// <summary>
    /// Login status and session id data structure
    /// </summary>
    [Serializable]
    [DataContract]
    public class LoginStruct
    {
        #region Members

        /// <summary>
        /// SessionId
        /// </summary>
        [DataMember]
        public string SessionId
        {
            get;
            set;
        }

        /// <summary>
        /// Current login status
        /// </summary>
        [DataMember]
        public LoginStatus Status
        {
            get;
            set;
        }

        /// <summary>
        /// LogId from log determines links
        /// </summary>
        [DataMember]
        public int iLogId
        {
            get;
            set;
        }

        /// <summary>
        /// LanguageId determines UserLanguage
        /// </summary>
        [DataMember]
        public int iLanguageId
        {
            get;
            set;
        }

        /// <summary>
        /// Id of the alternate language to show
        /// </summary>
        [DataMember]
        public int iAltLanguageId
        {
            get;
            set;
        }

        /// <summary>
        /// LoginId determines access   
        /// </summary>
        [DataMember]
        public int iLoginId
        {
            get;
            set;
        }

        /// <summary>
        /// Login Abbr for filtering in procedures
        /// </summary>
        [DataMember]
        public string strLoginAbbr
        {
            get;
            set;
        }

        /// <summary>
        /// Does This user needs to change password
        /// </summary>
        [DataMember]
        public bool bChangePassword
        {
            get;
            set;
        }

        /// <summary>
        /// Does this user has only one more attempt
        /// </summary>
        [DataMember]
        public bool bLastAttempt
        {
            get;
            set;
        }

        /// <summary>
        /// User defined values 
        /// </summary>
        [DataMember]
        public double[] arrUserVals
        {
            // Nothing assigns a default, so a login built or deserialized without user values
            // carries null here. Readers must test it before indexing.
            get;
            set;
        }

        /// <summary>
        /// This member's type lives in Focus.Common.DataStructs and must itself serialize under the
        /// data contract, or the whole login reply fails to serialize.
        /// </summary>
        [DataMember]
        public Focus.Common.DataStructs.CalendarType objCalType
        {
            get;
            set;
        }

        [DataMember]
        public Byte Reserved
        {
            get;
            set;
        }

        /// <summary>
        /// Login name
        /// </summary>
        [DataMember]
        public string LoginName
        {
            get;
            set;
        }

        [DataMember]
        public byte LinkType
        {
            get;
            set;
        }

        [DataMember]
        public int LinkValue
        {
            get;
            set;
        }

        [DataMember]
        public int AccountingDate
        {
            get;
            set;
        }

        /// <summary>
        /// Like the expanded properties above, an omitted value deserializes as false.
        /// </summary>
        [DataMember]
        public bool IsSubledgerImplemented { get; set; }

        [DataMember]
        public long iTimeRestrictionEndTime
        {
            get;
            set;
        }

        #endregion
    }

    #endregion

    #region OneTimePasswordData

    /// <summary>
    /// one time pasword detail structure
    /// </summary>
    [Serializable]
    [DataContract]
    public class OneTimePasswordData
    {
        /// <summary>
        /// These are public fields, not properties. DataContractSerializer reads DataMember fields
        /// directly and uses the field names on the wire.
        /// </summary>
        [DataMember]
        public int iUserId;

        [DataMember]
        public int iLogSessionId;

        [DataMember]
        public int iOTPNumber;

        [DataMember]
        public string sMobile;

        [DataMember]
        public long iCreatedDate;

        /// <summary>
        /// Unset timestamps arrive as zero. No other sentinel is defined in this type.
        /// </summary>
        [DataMember]
        public long iSMSDate;

        [DataMember]
        public long iEmailDate;

        [DataMember]
        public short iStatus;

        [DataMember]
        public short iType;
    }
    #endregion

    #region DomainRestrictions
    /// <summary>
    /// DataMember sits on the properties, so the data contract carries DomainName and
    /// DomainComputers. Binary formatting through Serializable stores the two private fields
    /// instead.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DomainRestrictions
    {
        [DataMember]
        public string DomainName
        {
            get
            {
                return strDomainName;
            }
            set
            {
                strDomainName = value;
            }
        }
        [DataMember]
        public string[] DomainComputers
        {
            get
            {
                return arrDomainComputers;
            }
            // The setter keeps the caller's array reference, so later changes to that array show
            // through DomainComputers.
            set
            {
                arrDomainComputers = value;
            }
        }
        private string strDomainName;
        private string[] arrDomainComputers;
    }
    #endregion
}
