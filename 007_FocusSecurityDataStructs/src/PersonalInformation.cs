using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
	/// <summary>
	/// Personal details for a user, sent as a DataContract. Every field starts null, including the
	/// photo bytes.
	/// </summary>
	[Serializable]
	[DataContract]
	public class PersonalInformation
	{


		/// <summary>
		/// Gets or sets the Fullname
		/// </summary>
		[DataMember]
		public string Fullname 
		{
			get
			{
				return strFullname;
			}
			set
			{
				strFullname = value;
			}
		}

		/// <summary>
		/// Gets or sets the E-Mail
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
		/// Gets or sets the E-Mail Password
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
		/// Gets or sets the Phone number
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
		/// Gets or sets the Mobile Number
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
		/// Gets or sets the Security Question
		/// </summary>
		[DataMember]
		public string Question 
		{
			get
			{
				return strQuestion;
			}
			set
			{
				strQuestion = value;
			}
		}

		/// <summary>
		/// Gets or sets the Answer
		/// </summary>
		[DataMember]
		public string Answer 
		{
			get
			{
				return strAnswer;
			}
			set
			{
				strAnswer = value;
			}
		}

		/// <summary>
		/// Gets or sets the User's Photo
		/// </summary>
		[DataMember]
		public byte[] Photo 
		{
			get
			{
				return bPhoto;
			}
			set
			{
				bPhoto = value;
			}
		}

		private string strFullname;
		private string strEmail;
		private string strEmailPwd;
		private string strPhone;
		private string strMobile;
		private string strQuestion;
		private string strAnswer;
		/// <summary>
		/// The Photo property returns this array itself, not a copy. Changing the array from
		/// outside changes this object.
		/// </summary>
		private byte[] bPhoto;
	}
}
