/*
 * Describes menus for display. Each MenuItems entry carries its id, name, text, group id, type,
 * group flag and a list of MenuValues, and each MenuValues is one action with its id, name and
 * caption. Both classes only store values, and a MenuItems stays with MenuValues null until an
 * array is assigned.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
	/// <summary>
	/// Summary description for MenuValues.
	/// </summary>
    [DataContract]
    [Serializable]
    public class MenuValues
	{
		private int iActionId;
		private string strActionName;
		private string strCaption;
        [DataMember]
        public int ActionId { set { iActionId = value; } get { return iActionId; } }
        [DataMember]
        public string ActionName { set { strActionName = value; } get { return strActionName; } }
        [DataMember]
        public string Caption { set { strCaption = value; } get { return strCaption; } }
	}
	
	/// <summary>
	/// Summary description for MenuItems.
	/// </summary>
    [DataContract]
    [Serializable]
    public class MenuItems
	{
		private int iMenuID;
		private string sMenuName;
		private string sMenuText;
		private int iMenuGroupID;
		private int iType;
		private bool bGroup;
		/// <summary>
		/// Backs the MenuValues property, which shares its name with the MenuValues type; the
		/// getter returns this array itself, so edits made through it reach this object.
		/// </summary>
		private MenuValues[] objMenuValues;
        [DataMember]
        public int MenuID { set { iMenuID = value; } get { return iMenuID; } }
        [DataMember]
        public string MenuName { set { sMenuName = value; } get { return sMenuName; } }
        [DataMember]
        public string MenuText { set { sMenuText = value; } get { return sMenuText; } }
        [DataMember]
        public bool IsGroup { set { bGroup = value; } get { return bGroup; } }
        [DataMember]
        public int MenuGroupID { set { iMenuGroupID = value; } get { return iMenuGroupID; } }
        [DataMember]
        public int Type { set { iType = value; } get { return iType; } }
        [DataMember]
        public MenuValues[] MenuValues { set { objMenuValues = value; } get { return objMenuValues; } }

	}
}
