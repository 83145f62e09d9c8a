using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.Security.DataStructs
{
	/// <summary>
	/// Full user account record that carries credentials, restrictions, roles and POS limits. Only
	/// members marked DataMember go into the data contract.
	/// </summary>
	[Serializable]
	[DataContract]
	public class UserData
	{
		/// <summary>
		/// Gets or sets the user id.
		/// </summary>
		[DataMember]
		public int UserID
		{
			get
			{
				return iUserID;
			}
			set
			{
				iUserID = value;
			}
		}

		/// <summary>
		/// Gets or sets whether password history exists for user
		/// </summary>
		[DataMember]
		public bool IsHistoryAvailable
		{
			get
			{
				return bIsHistoryAvailable;
			}
			set
			{
				bIsHistoryAvailable = value;
			}
		}

		/// <summary>
		/// Gets or sets the Password policy name
		/// </summary>
		[DataMember]
		public string PasswordPolicyName
		{
			get
			{
				return strPasswordPolicyName;
			}
			set
			{
				strPasswordPolicyName = value;
			}
		}

		/// <summary>
		/// Gets or sets the LoginName
		/// </summary>
		[DataMember]
		public string LoginName 
		{
			get
			{
				return strLoginName;
			}
			set
			{
				strLoginName = value;
			}
		}

		/// <summary>
		/// Gets or sets the password .
		/// </summary>
		[DataMember]
		public string Password 
		{
			get
			{
				return strPassword;
			}
			set
			{
				strPassword = value;
			}
		}

		/// <summary>
		/// Gets or sets the fullname.
		/// </summary>
		[DataMember]
		public string FullName
		{
			get
			{
				return strFullName;
			}
			set
			{
				strFullName = value;
			}
		}

		/// <summary>
		/// Gets or sets the GroupData
		/// </summary>
		[DataMember]
		public IdNamePair GroupData
		{
			get
			{
				return objGroupData;
			}
			set
			{
				objGroupData = value;
			}
		}

		/// <summary>
		/// Gets or sets the Login abbreviation.
		/// </summary>
		[DataMember]
		public string LoginAbbreviation 
		{
			get
			{
				return strLoginAbbreviation;
			}
			set
			{
				strLoginAbbreviation = value;
			}
		}

		/// <summary>
		/// Gets or sets the password policy.
		/// </summary>
		[DataMember]
		public int PasswordPolicy 
		{
			get
			{
				return iPasswordPolicy;
			}
			set
			{
				iPasswordPolicy = value;
			}
		}

		/// <summary>
		/// Gets or sets the security question.
		/// </summary>
		[DataMember]
		public string SecurityQues 
		{
			get
			{
				return strSecurityQues;
			}
			set
			{
				strSecurityQues = value;
			}
		}

		/// <summary>
		/// Gets or sets the security answer.
		/// </summary>
		[DataMember]
		public string SecurityAnswer
		{
			get
			{
				return strSecurityAnswer;
			}
			set
			{
				strSecurityAnswer = value;
			}
		}

		/// <summary>
		/// Gets or sets the domain name.
		/// </summary>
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

		/// <summary>
		/// Gets or sets the Domain User
		/// </summary>
		[DataMember]
		public string DomainUser 
		{
			get
			{
				return strDomainUser;
			}
			set
			{	
				strDomainUser = value;
			}
		}

		/// <summary>
		/// Gets or sets the Email ID.
		/// </summary>
		[DataMember]
		public string Email
		{
			get
			{
				return strEmail;
			}
			set
			{
				strEmail = value;
			}
		}

		/// <summary>
		/// Gets or sets the Email password
		/// </summary>
		[DataMember]
		public string EmailPwd
		{
			get
			{
				return strEmailPwd;
			}
			set
			{
				strEmailPwd = value;
			}
		}

		/// <summary>
		/// Gets or sets the Phone no.
		/// </summary>
		[DataMember]
		public string Phone
		{
			get
			{
				return strPhone;
			}
			set
			{
				strPhone = value;
			}
		}

		/// <summary>
		/// Gets or sets the Mobile No.
		/// </summary>
		[DataMember]
		public string Mobile
		{
			get
			{
				return strMobile;
			}
			set
			{
				strMobile = value;
			}
		}
	
		/// <summary>
		/// Gets or sets the Link type
		/// </summary>
		[DataMember]
		public int LinkType
		{
			get
			{
				return iLinkType;
			}
			set
			{
				iLinkType = value;
			}
		}

		/// <summary>
		/// Gets or sets the Link Type value.
		/// </summary>
		[DataMember]
		public int LinkTypeValue
		{
			get
			{
				return iLinkTypeValue;
			}
			set
			{
				iLinkTypeValue = value;
			}
		}

		/// <summary>
		/// Gets or sets whether the User's account is disabled
		/// </summary>
		[DataMember]
		public bool AccountDisabled 
		{
			get
			{
				return bAccountDisabled;
			}
			set
			{
				bAccountDisabled = value;
			}
		}

		/// <summary>
		/// Gets or sets whether the user notification is enabled.
		/// </summary>
		[DataMember]
		public bool EmailNotification 
		{
			get
			{
				return bEmailNotification;
			}
			set
			{
				bEmailNotification = value;
			}
		}

		/// <summary>
		/// Gets or sets whether the multi login is enabled.
		/// </summary>
		[DataMember]
		public bool MultiLogin
		{
			get
			{
				return bMultiLogin;
			}
			set
			{
				bMultiLogin = value;
			}
		}

		/// <summary>
		/// Gets or sets whether the email has to be sent on login failure.
		/// </summary>
		[DataMember]
		public bool EmailOnLoginFailure 
		{
			get
			{
				return bEmailOnLoginFailure;
			}
			set
			{
				bEmailOnLoginFailure = value;
			}
		}

		/// <summary>
		/// Gets or sets whether the email has to be sent on login success
		/// </summary>
		[DataMember]
		public bool EmailOnLoginSucess 
		{
			get
			{
				return bEmailOnLoginSucess;
			}
			set
			{
				bEmailOnLoginSucess = value;
			}
		}

		/// <summary>
		/// Gets or sets whether the account has to be locked or not.
		/// </summary>
		[DataMember]
		public bool DoNotLockAcct 
		{
			get
			{
				return bDoNotLockAcct;
			}
			set
			{
				bDoNotLockAcct = value;
			}
		}


		/// <summary>
		/// Gets or sets the Assigned Role for the user.
		/// </summary>
		[DataMember]
		public int[] AssignedRoleIds
		{
			get
			{
				return arrAssignedRoleIds;
			}
			set
			{
				arrAssignedRoleIds = value;
			}
		}


		/// <summary>
		/// Gets or sets the User Photo.
		/// </summary>
		[DataMember]
		public byte[] UserPhoto
		{
			get
			{
				return bUserPhoto;
			}
			set
			{
				bUserPhoto = value;
			}
		}

		/// <summary>
		/// Gets or sets the User Signature.
		/// </summary>
		[DataMember]
		public byte[] UserSignature 
		{
			get
			{
				return bUserSignature;
			}
			set
			{
				bUserSignature = value;
			}
		}

		/// <summary>
		/// Gets or sets the status.
		/// </summary>
		[DataMember]
		public int Status 
		{
			get
			{
				return iStatus;
			}
			set
			{
				iStatus = value;
			}
		}

		/// <summary>
		/// Gets or sets the no. of invalid attempts
		/// </summary>
		[DataMember]
		public int NoOfInvalidAttempts
		{
			get
			{
				return iNoOfInvalidAttempts;
			}
			set
			{
				iNoOfInvalidAttempts = value;
			}
		}

		/// <summary>
		/// Gets or sets the locked till.
		/// </summary>
		[DataMember]
		public long LockedTill 
		{
			get
			{
				return iLockedTill;
			}
			set
			{
				iLockedTill = value;
			}
		}

		/// <summary>
		/// Gets or sets the Block from the Date.
		/// </summary>
		[DataMember]
		public int BlockFromDate 
		{
			get
			{
				return iBlockFromDate;
			}
			set
			{
				iBlockFromDate = value;
			}
		}

		/// <summary>
		/// Gets or sets the Block to the Date
		/// </summary>
		[DataMember]
		public int BlockToDate 
		{
			get
			{
				return iBlockToDate;
			}
			set
			{
				iBlockToDate = value;
			}
		}

		/// <summary>
		/// Gets or sets the Restriction start date.
		/// </summary>
		[DataMember]
		public int RestrictionStartDate
		{
			get
			{
				return iRestrictionStartDate;
			}
			set
			{
				iRestrictionStartDate = value;
			}
		}

		/// <summary>
		/// gets or sets the restriction end date.
		/// </summary>
		[DataMember]
		public int RestrictionEndDate 
		{
			get
			{
				return iRestrictionEndDate;
			}
			set
			{
				iRestrictionEndDate = value;
			}
		}

		/// <summary>
		/// Gets or sets the Restriction Start Time.
		/// </summary>
		[DataMember]
		public int RestrictionStartTime
		{
			get
			{
				return dtRestrictionStartTime;
			}
			set
			{
				dtRestrictionStartTime = value;
			}
		}


		/// <summary>
		/// Gets or sets the Restriction end time.
		/// </summary>
		[DataMember]
		public int RestrictionEndTime 
		{
			get
			{
				return dtRestrictionEndTime;
			}
			set
			{
				dtRestrictionEndTime = value;
			}
		}

		/// <summary>
		/// Gets or sets the restriction weekdays.
		/// </summary>
		[DataMember]
		public byte Weekdays 
		{
			get
			{
				return bWeekdays;
			}
			set
			{
				bWeekdays = value;
			}
		}

		/// <summary>
		/// Gets or sets the Location
		/// </summary>
		[DataMember]
		public int Location 
		{
			get
			{
				return iLocation;
			}
			set
			{
				iLocation = value;
			}
		}


		/// <summary>
		/// Gets or sets the language.
		/// </summary>
		[DataMember]
		public int Language 
		{
			get
			{
				return iLanguage;
			}
			set
			{
				iLanguage = value;
			}
		}


		/// <summary>
		/// Gets or sets the Alternate Language
		/// </summary>
		[DataMember]
		public int AltLanguage 
		{
			get
			{
				return iAltLanguage;
			}
			set
			{
				iAltLanguage = value;
			}
		}

		/// <summary>
		/// Gets or sets the Time Zone.
		/// </summary>
		[DataMember]
		public int TimeZone 
		{
			get
			{
				return iTimeZone;
			}
			set
			{
				iTimeZone = value;
			}
		}

		/// <summary>
		/// Gets or sets the ERP Role
		/// </summary>
		[DataMember]
		public IdNamePair ERPRole 
		{
			get
			{
				return objERPRole;
			}
			set
			{
				objERPRole = value;
			}
		}

		/// <summary>
		/// Gets or sets the CRM Role.
		/// </summary>
		[DataMember]
		public int CRMRole 
		{
			get
			{
				return iCRMRole;
			}
			set
			{
				iCRMRole = value;
			}
		}


		/// <summary>
		/// Gets or sets the user access.
		/// </summary>
		[DataMember]
		public int UserAccess 
		{
			get
			{
				return iUserAccess;
			}
			set
			{
				iUserAccess = value;
			}
		}

		/// <summary>
		/// Gets or sets the domain restrictions
		/// </summary>
		[DataMember]
		public DomainRestrictions[] DomainRestrictions 
		{
			get
			{
				return objDomainRestrictions;
			}
			set
			{
				objDomainRestrictions = value;
			}
		}

		/// <summary>
		/// Description  :  Get or Set POSData
		/// </summary>
		[DataMember]
		public UserPOSData POSData
		{
			// This is null until it is assigned. Callers must check it before reading POS limits.
			get;set;
		}
		/// <summary>
		/// Gets or sets the user Value 0.
		/// </summary>
		[DataMember]
		public decimal UserValue0 
		{
			get
			{
				return dUserVal0;
			}
			set
			{
				dUserVal0 = value;
			}
		}


		/// <summary>
		/// Gets or sets the UserValue1
		/// </summary>
		[DataMember]
		public decimal UserValue1
		{
			get
			{
				return dUserVal1;
			}
			set
			{
				dUserVal1 = value;
			}
		}

		/// <summary>
		/// Gets or sets the User Value 2
		/// </summary>
		[DataMember]
		public decimal UserValue2
		{
			get
			{
				return dUserVal2;
			}
			set
			{
				dUserVal2 = value;
			}
		}


		/// <summary>
		/// Gets or sets the user value 3
		/// </summary>
		[DataMember]
		public decimal UserValue3 
		{
			get
			{
				return dUserVal3;
			}
			set
			{
				dUserVal3 = value;
			}
		}

		/// <summary>
		/// Gets or sets the UserValue 4
		/// </summary>
		[DataMember]
		public decimal UserValue4 
		{
			get
			{
				return dUserVal4;
			}
			set
			{
				dUserVal4 = value;
			}
		}

		/// <summary>
		/// Gets or sets the created by.
		/// </summary>
		[DataMember]
		public int  CreatedBy
		{
			get
			{
				return iCreatedBy;
			}
			set
			{
				iCreatedBy = value;
			}
		}

		/// <summary>
		/// Gets or sets the modified by.
		/// </summary>
		[DataMember]
		public int ModifiedBy
		{
			get
			{
				return iModifiedBy;
			}
			set
			{
				iModifiedBy = value;
			}
		}

		/// <summary>
		/// Gets or sets the created date
		/// </summary>
		[DataMember]
		public int CreatedDate
		{
			get
			{
				return iCreatedDate;
			}
			set
			{
				iCreatedDate = value;
			}
		}

		/// <summary>
		/// Gets or sets the modified date
		/// </summary>
		[DataMember]
		public int ModifiedDate
		{
			get
			{
				return iModifiedDate;
			}
			set
			{
				iModifiedDate = value;
			}
		}

		/// <summary>
		/// Gets or sets the created time.
		/// </summary>
		[DataMember]
		public int CreatedTime 
		{
			get
			{
				return iCreatedTime;
			}
			set
			{
				iCreatedTime = value;
			}
		}

		/// <summary>
		/// Gets or sets the modified time
		/// </summary>
		[DataMember]
		public int ModifiedTime 
		{
			get
			{
				return iModifiedTime;
			}
			set
			{
				iModifiedTime = value;
			}
		}

		/// <summary>
		/// Gets or sets the LocationId
		/// </summary>
		[DataMember]
		public int LocationId
		{
			get
			{
				return iLocationId;
			}
			set
			{
				iLocationId = value;
			}
		}

		/// <summary>
		/// Gets or sets the Master Permissions
		/// </summary>
		public MasterPermission[] MasterPermission
		{
			// This has no DataMember attribute, so it is left out of DataContract serialization.
			// It still takes part in binary serialization through Serializable.
			get;set;
		}

		/// <summary>
		/// Gets or sets the e-mail OTP authentication permission
		/// </summary>
        public bool IsEmailAuthPermission { get; set; }


        /// <summary>
        /// Gets or sets the In Build FingerPrint
        /// </summary>
        public bool bInbuiltFingerPrint { get; set; }

        /// <summary>
        /// Gets or sets the MacAddress
        /// </summary>
        public string sMacAddress { get; set; }

		private string strPasswordPolicyName;
		private string strLoginName;
		private string strPassword;
		private string strFullName;
		private IdNamePair objGroupData;
		private string strLoginAbbreviation;
		private string strSecurityQues;
		private string strSecurityAnswer;
		private string strDomainName;
		private string strDomainUser;
		private string strEmail;
		private string strEmailPwd;
		private string strPhone;
		private string strMobile;
		private bool bAccountDisabled;
		private bool bEmailNotification;
		private bool bMultiLogin;
		private bool bEmailOnLoginFailure;
		private bool bEmailOnLoginSucess;
		private bool bDoNotLockAcct;
		/// <summary>
		/// Arrays are returned and stored by reference. A null array means nothing is assigned, and
		/// callers must allow for it.
		/// </summary>
		private int[] arrAssignedRoleIds;
		private byte[] bUserPhoto;
		private byte[] bUserSignature;
		private IdNamePair objERPRole;
		private DomainRestrictions[] objDomainRestrictions;
		/// <summary>
		/// Every numeric field defaults to zero when it is not set. A zero id can therefore mean
		/// either "unset" or a real zero, depending on the caller.
		/// </summary>
		private int iUserID, iPasswordPolicy, iLinkType, iLinkTypeValue;
		private int iStatus, iNoOfInvalidAttempts;
		private int iLocation, iLanguage, iAltLanguage, iTimeZone, iCRMRole, iUserAccess;
		/// <summary>
		/// Despite the dt prefix, these restriction times are ints, not DateTime values.
		/// </summary>
		private int dtRestrictionStartTime, dtRestrictionEndTime;
		private int iCreatedBy, iModifiedBy, iCreatedTime, iModifiedTime, iLocationId;
		private int iBlockFromDate, iBlockToDate, iRestrictionStartDate;
		private int iRestrictionEndDate, iCreatedDate, iModifiedDate;
		/// <summary>
		/// LockedTill is a long while the other date fields are ints, so it holds a wider value
		/// than a date int.
		/// </summary>
		private long iLockedTill;
		/// <summary>
		/// Weekdays packs the restriction days into a single byte, which allows at most eight
		/// flags.
		/// </summary>
		private byte bWeekdays;
		private decimal dUserVal0, dUserVal1, dUserVal2, dUserVal3, dUserVal4;
		/// <summary>
		/// IsEmailAuthPermission, bInbuiltFingerPrint and sMacAddress are not DataMembers. They are
		/// lost over a DataContract round trip.
		/// </summary>
		private bool bIsHistoryAvailable;
	}
}
