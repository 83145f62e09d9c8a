/*
 * Decides from menu permission data whether a module grants any action, and packs two module flags
 * into one integer and unpacks them again. The menu check walks the menu tree breadth first from a
 * starting group. It uses the profile menu list, or the role menu list when that list is null, and
 * looks up each leaf menu's actions in the supplied permissions. SetModulePermission and the bool
 * overload of GetModulePermission mirror each other, with Inventory in bit 1 and FA in bit 0.
 */
using System.Collections.Generic;

namespace Focus.Security.DataStructs
{
    /// <summary>
    /// Module permission
    /// </summary>
    public class ModulePermission
    {
        /// <summary>
        /// Select MenuGroupId, MenuGroupCaption from KmasterMenu where MenuGroupId=0
        /// 23 GID
        /// 34 Inventory
        /// </summary>
        /// <param name="iMenuId"></param>
        /// <param name="objProfile"></param>
        /// <param name="arrProfileMenus"></param>
        /// <returns></returns>
        public bool GetModulePermission(int iMenuId, MenuPermission[] objProfile, DetailedMenuPermission[] arrProfileMenus, MenuItems[] arrRoleMenus)
        {
            int i = 0;
            int iIndex = 0;

            // Queue of group ids still to expand, read from the front so children are visited
            // level by level.
            List<int> lstMenus = new List<int>();
            lstMenus.Add(iMenuId);

            // The profile menu list takes priority; the role menu list is used only when this one
            // is null.
            if (arrProfileMenus != null)
            {
                while (lstMenus.Count > 0)
                {
                    iMenuId = lstMenus[0];
                    lstMenus.RemoveAt(0);

                    for (i = 0; i < arrProfileMenus.Length; i++)
                    {
                        // Only entries whose parent group is the id just dequeued are examined; a
                        // group entry queues its own id so its children are scanned later.
                        if (arrProfileMenus[i].MenuGroupId == iMenuId)
                        {
                            if (arrProfileMenus[i].IsGroup)
                            {
                                lstMenus.Add(arrProfileMenus[i].MenuId);
                            }
                            else
                            {
                                for (iIndex = 0; iIndex < objProfile.Length; iIndex++)
                                {
                                    if (arrProfileMenus[i].MenuId == objProfile[iIndex].MenuId)
                                    {
                                        // When ActionData is null, the lifted comparison with a
                                        // null length is false, so the loop body is skipped.
                                        for (int j = 0; j < objProfile[iIndex].ActionData?.Length; j++)
                                        {
                                            // An action ID above 1 counts as a granted right and
                                            // ends the whole search at once.
                                            if(objProfile[iIndex].ActionData[j].ID > 1)
                                                return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (arrRoleMenus != null)
            {
                while (lstMenus.Count > 0)
                {
                    iMenuId = lstMenus[0];
                    lstMenus.RemoveAt(0);

                    for (i = 0; i < arrRoleMenus.Length; i++)
                    {
                        if (arrRoleMenus[i].MenuGroupID == iMenuId)
                        {
                            if (arrRoleMenus[i].IsGroup)
                            {
                                lstMenus.Add(arrRoleMenus[i].MenuID);
                            }
                            else if (objProfile != null)
                            {
                                // In the role branch, a null permission array skips the leaf
                                // lookup.
                                for (iIndex = 0; iIndex < objProfile.Length; iIndex++)
                                {
                                    if (arrRoleMenus[i].MenuID == objProfile[iIndex].MenuId)
                                    {
                                        for (int j = 0; j < objProfile[iIndex].ActionData?.Length; j++)
                                        {
                                            if (objProfile[iIndex].ActionData[j].ID > 1)
                                                return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reached when the queue empties without a qualifying action, or when both menu lists
            // are null.
            return false;
        }

        /// <summary>
        /// return module permisison
        /// </summary>
        public int SetModulePermission(bool bFA, bool bInventory)
        {
            int iModulePermission = 0;

            int iInventory = bInventory ? 1 : 0;
            int iFA = bFA ? 1 : 0;
 
            // Example: bFA true and bInventory false give 2*0+1 = 1; both true give 3.
            iModulePermission = (2 * iInventory) + iFA;

            return iModulePermission;
        }

        /// <summary>
        /// return module permisison
        /// </summary>
        public void GetModulePermission(int iModulePermission, ref bool bFA, ref bool bInventory)
        {
            // Shift binds tighter than &, so this reads bit 1; a value of 2 gives Inventory true
            // and FA false, and bits above 1 are ignored.
            int iInventory = iModulePermission >> 1 & 1;
            int iFA = iModulePermission & 1;

            bInventory = iInventory == 1 ? true : false;
            bFA = iFA == 1 ? true : false;
        }
    }
}
