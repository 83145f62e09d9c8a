/*
 * Records one use of a menu: who opened it, from which system and address, when it was opened and
 * closed, and the parent, child and old menu ids linked to the entry. Values are only stored, and
 * no duration or ordering is computed here.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
	/// <summary>
	/// Summary description for UsageLog.
	/// </summary>
    [DataContract]
    [Serializable]
    public class UsageLog
	{
		private int iChildId;
		private int iUserID;
		/// <summary>
		/// The strings start as empty rather than null when the object is built with new. The
		/// data-contract serializer creates instances without running field initializers, so a
		/// string missing from incoming data comes back null.
		/// </summary>
		private string strLoginName="";
		private string strMenuName="";
		private string strSystemName="";
		private string strIPAddress="";
		/// <summary>
		/// Open and close dates and times are separate ints with no checks, so a close earlier than
		/// the open is not rejected.
		/// </summary>
		private int iOpenDate;
		private int iOpenTime;
		private int iCloseDate;
		private int iCloseTime;
		private int iMenuID;
		private int iParentId;
		private int iOldMenuId;

        [DataMember]
        public int ParentId { set { iParentId = value; } get { return iParentId; } }
        [DataMember]
        public int ChildID { set { iChildId = value; } get { return iChildId; } }
        [DataMember]
        public int UserID { set { iUserID = value; } get { return iUserID; } }
        [DataMember]
        public string LoginName { set { strLoginName = value; } get { return strLoginName; } }
        [DataMember]
        public string MenuName { set { strMenuName = value; } get { return strMenuName; } }
        [DataMember]
        public int OpenDate { set { iOpenDate = value; } get { return iOpenDate; } }
        [DataMember]
        public int OpenTime { set { iOpenTime = value; } get { return iOpenTime; } }
        [DataMember]
        public int CloseDate { set { iCloseDate = value; } get { return iCloseDate; } }
        [DataMember]
        public int CloseTime { set { iCloseTime = value; } get { return iCloseTime; } }
        [DataMember]
        public int MenuID { set { iMenuID = value; } get { return iMenuID; } }
        [DataMember]
        public string SystemName { set { strSystemName = value; } get { return strSystemName; } }
        [DataMember]
        public string IPAddress { set { strIPAddress = value; } get { return strIPAddress; } }
        [DataMember]
        public int OldMenuId { set { iOldMenuId = value; } get { return iOldMenuId; } }
	}	
}
