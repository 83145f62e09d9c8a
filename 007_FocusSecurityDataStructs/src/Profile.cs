/*
 * Holds a profile: its id, name, group, location, history flag, audit stamps and the
 * MenuPermission array that sets which menus and actions it grants. The copy constructor is the
 * only code that does any work; every other member just gets or sets a private field.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
	/// <summary>
	/// Summary description for Profile.
	/// </summary>
    [DataContract]
    [Serializable]
    public class Profile
	{
		#region Private Members

		int iProfileId;
		bool bIsHistoryAvailable;
		string strProfileName;
		int iLocationId;
		int iCreatedBy;
		int iModifiedBy;
		/// <summary>
		/// Dates and times are kept as separate ints; this class neither converts nor checks them,
		/// so their encoding is whatever the caller stores.
		/// </summary>
		int iCreatedDate;
		int iCreatedTime;
		int iModifiedDate;
		int iModifiedTime;
		int iGroupId;
		MenuPermission []arrMenuPermission;

		#endregion
		#region Constructors

		public Profile(){}

		/// <summary>
		/// Copies only the id, name and menu permissions, so group, location, history flag and
		/// audit fields stay at 0 or false. Clone makes a new array whose elements are still the
		/// same MenuPermission objects. A null MenuPermission on objNew throws
		/// NullReferenceException.
		/// </summary>
		public Profile(Profile objNew)
		{
			iProfileId = objNew.iProfileId;
			strProfileName = objNew.strProfileName;
			arrMenuPermission = (MenuPermission [])objNew.MenuPermission.Clone();;
		}
		#endregion
					
		// Profile id
        [DataMember]
		public int ProfileId{set{iProfileId=value;}get{return iProfileId;}}
        [DataMember]
		public int GroupId{set{iGroupId=value;}get{return iGroupId;}}
		// Profile Name
        [DataMember]
		public string ProfileName{set{strProfileName=value;}get{return strProfileName;}}			
		//History Value
        [DataMember]
		public bool IsHistoryAvailable{set{bIsHistoryAvailable=value;}get{return bIsHistoryAvailable;}}

		// Location Id
        [DataMember]
		public int LocationId{set{iLocationId=value;}get{return iLocationId;}}			
		// Menu permission
        [DataMember]
		public MenuPermission []MenuPermission{set{arrMenuPermission=value;}get{return arrMenuPermission;}}

		// Created By
        [DataMember]
		public int CreatedBy{set{iCreatedBy=value;}get{return iCreatedBy;}}			
		// Modified By
        [DataMember]
		public int ModifiedBy{set{iModifiedBy=value;}get{return iModifiedBy;}}			
		// Created Date
        [DataMember]
		public int CreatedDate{set{iCreatedDate=value;}get{return iCreatedDate;}}			
		// Created Time
        [DataMember]
		public int CreatedTime{set{iCreatedTime=value;}get{return iCreatedTime;}}			
		// Modified Date
        [DataMember]
		public int ModifiedDate{set{iModifiedDate=value;}get{return iModifiedDate;}}			
		// Modified Time
        [DataMember]
		public int ModifiedTime{set{iModifiedTime=value;}get{return iModifiedTime;}}			
	}


}
