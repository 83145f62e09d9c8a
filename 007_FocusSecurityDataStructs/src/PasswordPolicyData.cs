using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
	/// <summary>
	/// Policy record carried over WCF via DataContract and usable with binary serialization via
	/// Serializable. Only members marked DataMember travel in the data contract.
	/// </summary>
	[Serializable]
	[DataContract]
	public class PasswordPolicyData
	{
		private int iPolicyId;
		private int iCreatedBy;
		private int iModifiedBy;
		/// <summary>
		/// Dates and times are stored as ints rather than DateTime, so their encoding must match
		/// whatever writes them.
		/// </summary>
		private int iCreatedDate;
		private int iModifiedDate;
		private int iCreatedTime;
		private int iModifiedTime;
		/// <summary>
		/// Each policy value is kept as a plain int with no range check here. Zero is what an unset
		/// value reads as, so readers must decide what zero means.
		/// </summary>
		private int iMinimumPwdLength;
		private int iPwdComplexity;
		private int	iDoNotAllowPreviousPWD;
		private int iPwdExpiryDays;
		private int	iNoOfInvalidAttempts;
		/// <summary>
		/// The lock-out period is read together with iLockOutUnit. The number alone does not say
		/// whether it counts minutes, hours or days.
		/// </summary>
		private int	iLockOutPeriod;
		private int	iLockOutUnit;
		private int	iLocationId;
		/// <summary>
		/// This stays separate from iPwdExpiryDays. OTP expiry counts minutes, while password
		/// expiry counts days.
		/// </summary>
		private int	iOTPExpiryInMin;
		private bool bCannotChangePwd;
		private bool bChangePwdAtLogin;
		private bool bSendEmail;
		private bool bOTPBasedLogin;
		private string strPolicyName;


		/// <summary>
		/// Gets or Sets the Policy ID
		/// </summary>
		[DataMember]
		public int PolicyID
		{
			get
			{
				return iPolicyId;
			}
			set
			{
				iPolicyId = value;
			}
		}

		/// <summary>
		/// Gets or Sets the Location Id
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
		/// Gets or sets the Policy Name
		/// </summary>
		[DataMember]
		public string PolicyName 
		{
			get
			{
				return strPolicyName;
			}
			set
			{
				strPolicyName = value;
			}
		}

		/// <summary>
		/// Gets or sets the Mimimum Password length
		/// </summary>
		[DataMember]
		public int MinimumPwdLength
		{
			get
			{
				return iMinimumPwdLength;
			}
			set
			{
				iMinimumPwdLength = value;
			}
		}

		/// <summary>
		/// Gets or sets the Password Complexity
		/// </summary>
		[DataMember]
		public int PwdComplexity
		{
			get
			{
				return iPwdComplexity;
			}
			set
			{
				iPwdComplexity = value;
			}
		}

		/// <summary>
		/// Gets or sets Do Not Allow Previous Password
		/// </summary>
		[DataMember]
		public int DoNotAllowPreviousPWD
		{
			get
			{
				return iDoNotAllowPreviousPWD;
			}
			set
			{
				iDoNotAllowPreviousPWD = value;
			}
		}

		/// <summary>
		/// Gets or sets the Password expiry time (in Days).
		/// </summary>
		[DataMember]
		public int PwdExpiryDays
		{
			get
			{
				return iPwdExpiryDays;
			}
			set
			{
				iPwdExpiryDays = value;
			}
		}		

		/// <summary>
		/// Gets or sets the OTP expiry time (in Mins)
		/// </summary>
		[DataMember]
		public int OTPExpiryInMin
		{
			get
			{
				return iOTPExpiryInMin;
			}
			set
			{
				iOTPExpiryInMin = value;
			}
		}
	
		/// <summary>
		/// Gets or sets the No. Of Invalid Attempts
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
		/// Gets or sets the Lock out period.
		/// </summary>
		[DataMember]
		public int LockOutPeriod
		{
			get
			{
				return iLockOutPeriod;
			}
			set
			{
				iLockOutPeriod = value;
			}
		}

		/// <summary>
		/// Gets or sets the Lock out unit.
		/// </summary>
		[DataMember]
		public int LockOutUnit
		{
			get
			{
				return iLockOutUnit;
			}
			set
			{
				iLockOutUnit = value;
			}
		}
		
		/// <summary>
		/// Gets or sets wheather user cannot change his own password
		/// </summary>
		[DataMember]
		public bool CannotChangePwd
		{
			get
			{
				return bCannotChangePwd;
			}
			set
			{
				bCannotChangePwd = value;
			}
		}

		/// <summary>
		/// Gets or sets wheather User has to change his password at next login
		/// </summary>
		[DataMember]
		public bool ChangePwdAtLogin
		{
			get
			{
				return bChangePwdAtLogin;
			}
			set
			{
				bChangePwdAtLogin = value;
			}
		}

		/// <summary>
		/// Gets or sets wheather User has OTP based Login
		/// </summary>
		[DataMember]
		public bool OTPBasedLogin
		{
			get
			{
				return bOTPBasedLogin;
			}
			set
			{
				bOTPBasedLogin = value;
			}
		}

		/// <summary>
		/// Gets or sets whether mail has to be sent for alerts.
		/// </summary>
		[DataMember]
		public bool SendEmail
		{
			get
			{
				return bSendEmail;
			}
			set
			{
				bSendEmail = value;
			}
		}


		/// <summary>
		/// Gets or sets the EMail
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
		/// Gets or sets the EMail Password.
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
		/// Gets or sets the created by.
		/// </summary>
		[DataMember]
		public int CreatedBy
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
		/// Gets or sets the created date.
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
		/// Gets or sets the modified date.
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
		/// Gets or sets the modified time.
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
        /// Get or sets the Email LoginSuccess
		/// </summary>
		[DataMember]
		public string EmailLoginSuccess
        {
            get
            {
                return strEmailLoginSuccess;
            }
            set
            {
                strEmailLoginSuccess = value;
            }
        }

        /// <summary>
        /// Gets or sets the Email LoginFailure
        /// </summary>
		[DataMember]
		public string EmailLoginFailure
        {
            get
            {
                return strEmailLoginFail;
            }
            set
            {
                strEmailLoginFail = value;
            }
        }

        /// <summary>
        /// These four strings start empty rather than null, unlike the other string fields.
        /// DataContract deserialization does not run field initializers, so they can still come
        /// back null.
        /// </summary>
        private string strEmail = "";
        /// <summary>
        /// This mail password travels in clear inside the contract, together with the rest of the
        /// policy.
        /// </summary>
        private string strEmailPwd = "";
        private string strEmailLoginSuccess = "";
        private string strEmailLoginFail = "";
	}
}
