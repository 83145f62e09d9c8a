/*
 * Carries the full description of one menu entry together with its transaction limits, as a
 * serializable record with no behaviour. Each private field backs exactly one property. The
 * [Serializable] formatters store the private fields, while the data-contract serializer reads and
 * writes the DataMember properties and the public TransPermission field, so renaming a field or a
 * property changes a different wire format.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
	/// <summary>
	/// Summary description for DetailedMenuPermission.
	/// </summary>	
	[DataContract]
    [Serializable]
    public class DetailedMenuPermission
	{
		int iMenuId;
		string strMenuName;
		string strMenuText;
		string strShortcutKey;
		int iMenuIndex;
		/// <summary>
		/// Backs the MenuType property, not one called Type, so the contract member name differs
		/// from the field name.
		/// </summary>
		int iType;
		int iTypeId;
		bool bGroup;
		int iMenuGroupId;
		bool bAddSeperator;
		bool bAddIcon;
		bool bAddDesc;
        byte iAccessibility;
		string strURL;
		/// <summary>
		/// Action ids for this entry; null until set, and the property hands out this same array,
		/// so callers who edit it change this object.
		/// </summary>
		int []arrActionId ;

        [DataMember]
        public TransPermission TransPermission;
		
        [DataMember]
        public int MenuId{set{iMenuId=value;}get{return iMenuId;}}

        [DataMember]
        public string MenuName{set{strMenuName=value;}get{return strMenuName;}}

        [DataMember]
        public string MenuText{set{strMenuText=value;}get{return strMenuText;}}

        [DataMember]
        public string ShortcutKey{set{strShortcutKey=value;}get{return strShortcutKey;}}

        [DataMember]
        public int MenuIndex{set{iMenuIndex=value;}get{return iMenuIndex;}}

        [DataMember]
        public int MenuType{set{iType=value;}get{return iType;}}

        [DataMember]
        public int TypeId{set{iTypeId=value;}get{return iTypeId;}}
        
        [DataMember]
        public bool IsGroup{set{bGroup=value;}get{return bGroup;}}

        [DataMember]
        public int MenuGroupId{set{iMenuGroupId=value;}get{return iMenuGroupId;}}

        [DataMember]
        public int[] ActionId{set{arrActionId=value;}get{return arrActionId;}}

        [DataMember]
        public bool AddSeperator{set{bAddSeperator=value;}get{return bAddSeperator;}}

        [DataMember]
        public bool AddIcon{set{bAddIcon=value;}get{return bAddIcon;}}

        [DataMember]
        public bool AddDesc{set{bAddDesc=value;}get{return bAddDesc;}}

        [DataMember]
        public byte Accessibility{set{iAccessibility=value;}get{return iAccessibility;}}

        [DataMember]
        public string URL{set{strURL=value;}get{return strURL;}}
    }
}
