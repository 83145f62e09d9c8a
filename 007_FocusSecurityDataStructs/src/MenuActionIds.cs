using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
	/// <summary>
	/// Menu and action id bundle, built only through its two constructors.
	/// </summary>
	[Serializable]
	[DataContract]
	public class MenuActionIds
	{

		/// <summary>
		/// There is no parameterless constructor. DataContract deserialization does not need one
		/// and skips constructors.
		/// </summary>
		public MenuActionIds(int iMenuId, int iMenuTypeId, int iTypeId, int[] arrActionsId)
		{
			ActionId = arrActionsId;
			MenuType = iMenuTypeId;
			MenuId = iMenuId;
			TypeId = iTypeId;
		}

		public MenuActionIds(DetailedMenuPermission objDetailedMenuPermission)
		{
            // The ActionId array is shared with the source permission, not copied. Changes show up
            // in both objects.
            ActionId = objDetailedMenuPermission.ActionId;
            MenuType = objDetailedMenuPermission.MenuType;
            MenuId = objDetailedMenuPermission.MenuId;
            TypeId = objDetailedMenuPermission.TypeId;
		}

		/// <summary>
		/// Gets or sets the Menu Id
		/// </summary>
		[DataMember]
        public int MenuId { get; set; }

		/// <summary>
		/// Gets or sets the Menu Type
		/// </summary>
		[DataMember]
        public int MenuType { get; set; }

		/// <summary>
		/// Gets or sets the Type Id
		/// </summary>
		[DataMember]
        public int TypeId { get; set; }

		/// <summary>
		/// Gets or sets the Action Id
		/// </summary>
		[DataMember]
        public int[] ActionId { get; set; }
	}
}
