using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.Security.DataStructs
{
	/// <summary>
	/// One row per logged-in session. A single user id can appear more than once when multi-login
	/// is allowed.
	/// </summary>
	[Serializable]
	[DataContract]
	public class LoggedUsers
	{


		/// <summary>
		/// Gets or sets the UserID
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
		/// Gets or sets the UserName
		/// </summary>
		[DataMember]
		public string UserName 
		{
			get
			{
				return strUserName;
			}
			set
			{
				strUserName = value;
			}
		}

		/// <summary>
		/// Gets or sets the DomainName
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
		/// Gets or sets the machine name
		/// </summary>
		[DataMember]
		public string MachineName 
		{
			get
			{
				return strMachineName;
			}
			set
			{
				strMachineName = value;
			}
		}

		/// <summary>
		/// Gets or sets the machine IP
		/// </summary>
		[DataMember]
		public string MachineIP 
		{
			get
			{
				return strMachineIP;
			}
			set
			{
				strMachineIP = value;
			}
		}

		/// <summary>
		/// Gets or sets the Login time
		/// </summary>
		[DataMember]
		public FDateTime LoginTIme 
		{
			get
			{
				return dtLoginTIme;
			}
			set
			{
				dtLoginTIme = value;
			}
		}

		/// <summary>
		/// Gets or sets the session id.
		/// </summary>
		[DataMember]
		public string SessionId 
		{
			get
			{
				return strSessionId;
			}
			set
			{
				strSessionId = value;
			}
		}

		private int iUserID;
		private string strUserName;
		private string strDomainName;
		private string strMachineName;
		private string strMachineIP;
		/// <summary>
		/// FDateTime is a reference or value type from the common library. Whether it can be null
		/// depends on that type.
		/// </summary>
		private FDateTime dtLoginTIme;
		/// <summary>
		/// The session id is the key that tells apart concurrent logins of the same user.
		/// </summary>
		private string strSessionId;
	}
}
