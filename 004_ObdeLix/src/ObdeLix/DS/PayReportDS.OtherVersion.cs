/*
 * Maps a selected module id to pieces of SQL text for payroll and employee report queries: a
 * filter column, an ORDER BY clause, a join and column pair, or a whole SELECT. The employee list
 * and the pay-group style ids get hard-coded column names. Other ids use the sFieldName of the
 * page-view field rows whose iLinkMasterId equals the id. Ids above 100000 are tag module ids plus
 * 100000 and become m<n> aliases numbered by position in TagDS.getTagValues. Callers splice the
 * text into queries whose table aliases must match the method chosen; all methods are static and
 * keep no state.
 */
using Almeno.RD.BL;
using ObdeLix.DataMapper;
using Almeno.RD.DataStructs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Almeno.Common.DataStructs;
using SqlServerCon;
using Almeno.Common.Util;
using Almeno.Company.BL;

namespace ObdeLix.DS
{
    public class PayReportDS
    {
        /// <summary>
        /// Returns the Emp-aliased column a caller compares against selected ids. EmployeeList
        /// gives Emp.iMasterId, and EmployeeGroup, PayComponentEmpGrouped, BiometricImport and
        /// EmployeeInformation give Emp.iPayGroup. Any other id gives Emp. plus the sFieldName of
        /// the last linked field row: rows iBranch then iDept give Emp.iDept. With no linked row
        /// the empty string is returned as it is.
        /// </summary>
        public static string GetCondition(int SelecetdModuleId)
        {
            string Condition = "";
            // Convert.ToInt32 turns each enum member into its underlying number so it can be
            // compared with the plain int id.
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                Condition = "";
                Condition = Condition + string.Format("Emp.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
            {
                Condition = "";
                Condition = Condition + string.Format("Emp.iPayGroup");
            }
            else
            {
                // A new PageViewFieldDS is created and Page_View_Field_List_New is called on every
                // call that reaches this branch; this class caches nothing between calls.
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                // FindAll keeps only rows whose iLinkMasterId equals the id. Inside the loop the
                // id is never EmployeeList or a pay-group id, since the outer tests took those, so
                // every row reaches the iLinkMasterId branch and overwrites Condition. The list
                // order therefore decides which field wins.
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("Emp.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("Emp.iPayGroup");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        Condition = "";
                        Condition = string.Format("Emp.{0}", tag.sFieldName);
                    }
                });
            }
            return Condition;
        }
        /// <summary>
        /// Builds the ORDER BY clause that pairs with GetCondition on the Emp alias. EmployeeList
        /// sorts by Emp.iMasterId and the four pay-group style ids by Emp.iPayGroup. No linked
        /// field gives an empty string, which means no ORDER BY.
        /// </summary>
        public static string GetOrderByCondition(int SelecetdModuleId)
        {
            string OrderByCondition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                OrderByCondition = "";
                OrderByCondition = OrderByCondition + string.Format("Order by Emp.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
            {
                OrderByCondition = "";
                OrderByCondition = OrderByCondition + string.Format("Order by Emp.iPayGroup");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by Emp.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by Emp.iPayGroup");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        OrderByCondition = "";
                        // Name is appended to the field, so a field iDept sorts by Emp.iDeptName.
                        // The query must therefore expose a column with that suffixed name, not
                        // just the id column used by GetCondition.
                        OrderByCondition = OrderByCondition + string.Format("Order by Emp.{0}", tag.sFieldName + "Name");
                    }
                });
            }
            return OrderByCondition;
        }
        /// <summary>
        /// Makes the same choice as GetCondition, but every column carries the U alias, so the
        /// query must name its source U. For example, the employee list gives U.iMasterId and a
        /// linked field iDept gives U.iDept.
        /// </summary>
        public static string GetConditionForUMaster(int SelecetdModuleId)
        {
            string Condition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                Condition = "";
                Condition = Condition + string.Format("U.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
            {
                Condition = "";
                Condition = Condition + string.Format("U.iPayGroup");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("U.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("U.iPayGroup");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        Condition = "";
                        Condition = string.Format("U.{0}", tag.sFieldName);
                    }
                });
            }
            return Condition;
        }
        /// <summary>
        /// ORDER BY counterpart for the U alias. Its outer pay-group test lists only three ids, not
        /// EmployeeInformation, so that id falls to the field lookup. There it gets Order by
        /// U.iPayGroup if at least one field row links to it, and an empty string otherwise. Linked
        /// fields sort on the bare field name (Order by U.iDept), without the Name suffix that
        /// GetOrderByCondition adds.
        /// </summary>
        public static string GetOrderByConditionForUMaster(int SelecetdModuleId)
        {
            string OrderByCondition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                OrderByCondition = "";
                OrderByCondition = OrderByCondition + string.Format("Order by U.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport))
            {
                OrderByCondition = "";
                OrderByCondition = OrderByCondition + string.Format("Order by U.iPayGroup");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by U.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by U.iPayGroup");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by U.{0}", tag.sFieldName);
                    }
                });
            }
            return OrderByCondition;
        }

        // Selection string building for Payroll Fixed table
        public static string GetConditionFixeTable(int SelecetdModuleId)
        {
            // Differs from GetCondition in two ways. Ids above 100000 map to a tag join alias, and
            // linked fields come back with no table alias at all: a field iDept returns just
            // iDept. An id of exactly 100000 is not above the threshold and goes to the field
            // lookup.
            string Condition = "";
            List<TagDetailsDS> TagsList = new List<TagDetailsDS>();
            // 1-based position counter over the tag list. It advances for every tag, matched or
            // not, so at a match it equals that tag's place in the getTagValues result.
            int iMasterCnt1 = 1;

            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                Condition = "";
                Condition = Condition + string.Format("Emp.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
            {
                Condition = "";
                Condition = Condition + string.Format("Emp.iPayGroup");
            }
            else if (SelecetdModuleId > 100000)
            {
                // Example: id 100007 becomes 7. If getTagValues yields tags with iModuleId 3, 7
                // and 9 in that order, the counter is 2 at the match and the result is
                // m2.iMasterId. That alias lines up with the joins from GetDynamicTableScript only
                // when they were numbered over the same list in the same order. If several tags
                // share the module id, the last one wins. An empty list or no match leaves the
                // result empty.
                TagDS lstTagDetails = new TagDS();
                SelecetdModuleId = SelecetdModuleId - 100000;
                lstTagDetails.getTagValues(out TagsList);

                if (TagsList.Count > 0)
                {
                    TagsList.ForEach(paytag =>
                    {
                        if (SelecetdModuleId == paytag.iModuleId)
                        {
                            Condition = "";
                            Condition = string.Format("m{0}.iMasterId",iMasterCnt1);
                        }
                        iMasterCnt1++;
                    });
                    SelecetdModuleId = SelecetdModuleId + 100000;
                }
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        Condition = "";
                        // Fixed-table columns are returned unprefixed, so the caller's query must
                        // resolve iMasterId, iPayGroup or the field name without an alias.
                        Condition = Condition + string.Format("iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("iPayGroup");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        Condition = "";
                        Condition = string.Format("{0}", tag.sFieldName);
                    }
                });
            }
            return Condition;
        }


        // Dynamic Selection string building for Employee Transaction table
        public static string GetConditionForEATransaction(int SelecetdModuleId)
        {
            // Produces the same strings as GetCondition on the Emp alias. Fixed ids give
            // Emp.iMasterId or Emp.iPayGroup, other ids give Emp. plus the last linked field name,
            // and an id with no linked field gives an empty string.
            string Condition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                Condition = "";
                Condition = Condition + string.Format("Emp.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
            {
                Condition = "";
                Condition = Condition + string.Format("Emp.iPayGroup");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("Emp.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("Emp.iPayGroup");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        Condition = "";
                        Condition = string.Format("Emp.{0}", tag.sFieldName);
                    }
                    else
                    {
                        Condition = "";
                        Condition = string.Format(" IT.iTransId ");
                    }
                });
            }
            return Condition;
        }

        // Dynamic Selection string building for Course(Emp Trainings) table
        public static string GetConditionForECourse(int SelecetdModuleId)
        {
            // For every id this returns the same strings as GetConditionForEATransaction: linked
            // rows always satisfy the iLinkMasterId test, so the B.iCourseId branch plays no part
            // in the result.
            string Condition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                Condition = "";
                Condition = Condition + string.Format("Emp.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
            {
                Condition = "";
                Condition = Condition + string.Format("Emp.iPayGroup");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("Emp.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("Emp.iPayGroup");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        Condition = "";
                        Condition = string.Format("Emp.{0}", tag.sFieldName);
                    }
                    else
                    {
                        Condition = "";
                        Condition = string.Format("B.iCourseId");
                    }
                });
            }
            return Condition;
        }

        // Dynamic Selection string building for Employee Anniversary
        public static string GetConditionForAnniversary(int SelecetdModuleId)
        {
            // Produces the Emp-aliased selection column by the same rules as GetCondition:
            // Emp.iMasterId, Emp.iPayGroup, or Emp. plus the last linked field name, and empty
            // when nothing links.
            string Condition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                Condition = "";
                Condition = Condition + string.Format("Emp.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
            {
                Condition = "";
                Condition = Condition + string.Format("Emp.iPayGroup");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("Emp.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("Emp.iPayGroup");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        Condition = "";
                        Condition = string.Format("Emp.{0}", tag.sFieldName);
                    }
                });
            }
            return Condition;
        }


        public static string GetConditionValueOfA(int SelecetdModuleId)
        {
            // Condition is reset to an empty string before each append, so the concatenation adds
            // nothing. The results match GetCondition for every id.
            string Condition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                Condition = "";
                Condition = Condition + string.Format("Emp.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
            {
                Condition = "";
                Condition = Condition + string.Format("Emp.iPayGroup");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("Emp.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("Emp.iPayGroup");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        Condition = "";
                        Condition = Condition + string.Format("Emp.{0}", tag.sFieldName);
                    }
                });
            }
            return Condition;
        }

        // Dynamic Selection string building for EmployeeMaster IN Aggregate
        public static string GetConditionForAggregateEmpTransaction(int SelectionType)
        {
            // Unlike the methods above, there is no test before the field lookup, so every result,
            // even for EmployeeList, is set inside the loop. An id with no linked field returns an
            // empty string. With at least one linked row, EmployeeList gives ve.iMasterId,
            // EmployeeGroup or Payroll give ve.iPayGroup, and any other id gives ve. plus the last
            // row's sFieldName. PayComponentEmpGrouped, BiometricImport and EmployeeInformation
            // are not in the pay-group case here and take the field name.
            string Condition = "";
            PageViewFieldDS PageFieldDS = new PageViewFieldDS();
            List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelectionType);
            ltTable.ForEach(tag =>
            {
                if (SelectionType == Convert.ToInt32(ModuleNames.EmployeeList))
                {
                    Condition = "";
                    Condition = Condition + string.Format("ve.iMasterId");

                }
                else if (SelectionType == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelectionType == Convert.ToInt32(ModuleNames.Payroll))
                {
                    Condition = "";
                    Condition = Condition + string.Format("ve.iPayGroup");
                }

                else if (SelectionType == tag.iLinkMasterId)
                {
                    Condition = "";
                    Condition = string.Format("ve.{0}", tag.sFieldName);
                }
            });
            return Condition;
        }
        // Dynamic Selection string building for EmployeeMaster IN Aggregate ConditionColumn
        public static string GetConditionAggregateColumnForEmpTransaction(int SelectionType)
        {
            // Like GetConditionForAggregateEmpTransaction, every result depends on at least one
            // linked field row, otherwise it is empty. With a row, EmployeeList gives
            // MainTab.iEmpId with a trailing space, using the MainTab alias rather than ve.
            // EmployeeGroup or Payroll give ve.iPayGroup, and other ids give ve. plus the last
            // field name.
            string CondiColumn = "";
            PageViewFieldDS PageFieldDS = new PageViewFieldDS();
            List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelectionType);
            ltTable.ForEach(tag =>
            {
                if (SelectionType == Convert.ToInt32(ModuleNames.EmployeeList))
                {
                    CondiColumn = string.Format("MainTab.iEmpId ");
                }
                else if (SelectionType == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelectionType == Convert.ToInt32(ModuleNames.Payroll))
                {
                    CondiColumn = string.Format("ve.iPayGroup");
                }

                else if (SelectionType == tag.iLinkMasterId)
                {
                    CondiColumn = string.Format("ve.{0}", tag.sFieldName);
                }
            });
            return CondiColumn;
        }
        // Dynamic Selection string building for EmployeeMaster IN Aggregate ConditionColumn of Payroll
        public static string GetConditionPayrollTagNames(int SelectionType, string column)
        {
            // Returns only the bare tag alias with a trailing space, such as "m2 " for the tag in
            // second place, found with the same position count as GetConditionFixeTable. Ids at or
            // below 100000, an empty tag list, or no matching iModuleId give an empty string.
            string PayrollTagName = "";
            int iMasterColumnCnt1 = 1;
            List<TagDetailsDS> TagsList = new List<TagDetailsDS>();

            if (SelectionType > 100000)
            {
                TagDS lstTagDetails = new TagDS();
                SelectionType = SelectionType - 100000;
                lstTagDetails.getTagValues(out TagsList);
                if (TagsList.Count > 0)
                {
                    TagsList.ForEach(tag =>
                    {
                        if (SelectionType == tag.iModuleId)
                        {
                            PayrollTagName = string.Format("m{0} ", iMasterColumnCnt1);
                        }
                        iMasterColumnCnt1++;
                    });
                    SelectionType = SelectionType + 100000;
                }
            }

            return PayrollTagName;
        }

        // Selection string building for Employee Master table
        public static string GetConditionForVEMaster(int SelecetdModuleId)
        {
            // Selection column on the ve alias. Payroll is not among the outer pay-group ids, so
            // it reaches the field lookup, where the inner test does include it: with a linked
            // field row it returns ve.iPayGroup, and without one an empty string.
            string Condition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                Condition = "";
                Condition = Condition + string.Format("ve.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
            {
                Condition = "";
                Condition = Condition + string.Format("ve.iPayGroup");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("ve.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation) || SelecetdModuleId == Convert.ToInt32(ModuleNames.Payroll))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("ve.iPayGroup");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        Condition = "";
                        Condition = string.Format("ve.{0}", tag.sFieldName);
                    }
                });
            }
            return Condition;
        }

        // OrderBy condition string building for GetPayGroupList method
        public static string GetOrderByConditionForVEMaster(int SelecetdModuleId)
        {
            // EmployeeList sorts employee codes numerically after removing hyphens. For example,
            // 12-034 becomes 12034 and sorts after 9-999 (9999), the reverse of a text sort. SQL
            // Server raises a conversion error if any code holds other non-digit characters or
            // exceeds the INT range, so codes must be digits and hyphens only. Pay-group style
            // ids, here including Payroll, sort by ve.sPayGroupName. Linked fields sort by the
            // field name plus Name, and an id with no linked field leaves the clause empty.
            string Condition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                Condition = "";
                Condition = Condition + string.Format("order by cast(replace(ve.sEmpCode,'-','') as INT)");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation) || SelecetdModuleId == Convert.ToInt32(ModuleNames.Payroll))
            {
                Condition = "";
                Condition = Condition + string.Format("order by ve.sPayGroupName");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("order by cast(replace(ve.sEmpCode,'-','') as INT)");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("order by ve.iPayGroupName");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        Condition = "";
                        Condition = string.Format("order by ve.{0}", tag.sFieldName + "Name");
                    }
                });
            }
            return Condition;
        }

        public static string GetConditionBenefitDetails(int SelecetdModuleId)
        {
            // Gives the same strings as GetConditionForVEMaster except for Payroll. Here the inner
            // pay-group test leaves Payroll out, so Payroll with a linked field gives ve. plus the
            // field name instead of ve.iPayGroup.
            string Condition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                Condition = "";
                Condition = Condition + string.Format("ve.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
            {
                Condition = "";
                Condition = Condition + string.Format("ve.iPayGroup");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("ve.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("ve.iPayGroup");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        Condition = "";
                        Condition = string.Format("ve.{0}", tag.sFieldName);
                    }
                });
            }
            return Condition;
        }

        // Selection string building for Employee Vacation table
        public static string GetConditionForVacation(int SelecetdModuleId)
        {
            // Same selection rules as GetCondition but on alias va: va.iMasterId, va.iPayGroup, or
            // va. plus the last linked field name, and empty when nothing links.
            string Condition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                Condition = "";
                Condition = Condition + string.Format("va.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
            {
                Condition = "";
                Condition = Condition + string.Format("va.iPayGroup");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("va.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("va.iPayGroup");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        Condition = "";
                        Condition = string.Format("va.{0}", tag.sFieldName);
                    }
                });
            }
            return Condition;
        }

        // OrderBy Condition string building for GetPayGroupList method
        public static string GetOrderCondition(int SelecetdModuleId)
        {
            // Sorts on alias e: EmployeeList by e.iMasterId, the four pay-group style ids by
            // e.iPayGroupName, and linked fields by e.<field>Name. The suffixed columns must exist
            // on the e source, and an id with no linked field gives no ORDER BY.
            string OrderByCondition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                OrderByCondition = "";
                OrderByCondition = OrderByCondition + string.Format("Order by e.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
            {
                OrderByCondition = "";
                OrderByCondition = OrderByCondition + string.Format("Order by e.iPayGroupName");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by e.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by e.iPayGroupName");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by e.{0}", tag.sFieldName + "Name");
                    }
                });
            }
            return OrderByCondition;
        }

        // Selection string building for views
        public static string GetConditionForEVView(int SelecetdModuleId, TagDetailsDS Tag = null, DataRow dr = null)
        {
            // Tag descriptions handled like pay-group selections. When the optional DataRow's
            // second column, dr[1], exactly matches one of these texts (the comparison is
            // case-sensitive), the column becomes v.iPayGroup. EmployeeList is tested first and is
            // not affected. A null dr skips this test.
            string[] strarray = new string[] { "Branch", "Payscale Group", "Department", "Designation", "Company" };

            string Condition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                Condition = "";
                Condition = Condition + string.Format("v.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation) || (dr != null && strarray.Contains(dr[1].ToString()) == true))
            {
                Condition = "";
                Condition = Condition + string.Format("v.iPayGroup");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.ManPower))
            {
                // ManPower, Recruitment and CEOWorkforceDashboard select on v.iEmpId,
                // v.iApplicantId and v.iPayPeriodId respectively, so the caller's id list must
                // hold values of that kind.
                Condition = "";
                Condition = Condition + string.Format("v.iEmpId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(AlmenoModules.Recruitment))
            {
                Condition = "";
                Condition = Condition + string.Format("v.iApplicantId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.CEOWorkforceDashboard))
            {
                Condition = "";
                Condition = Condition + string.Format("v.iPayPeriodId");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                // Other ids resolve to v. plus the sFieldName of the last linked field row, or to
                // an empty string when none links.
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("v.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("v.iPayGroup");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        Condition = "";
                        Condition = string.Format("v.{0}", tag.sFieldName);
                    }
                });
            }
            return Condition;
        }

        // OrderBy condition Selection string building for views
        public static string GetOrderByConditionForEVView(int SelecetdModuleId, TagDetailsDS Tag = null, DataRow dr = null)
        {
            // Mirrors GetConditionForEVView's choices as ORDER BY clauses, with one addition
            // inside the field loop. When Tag is given and its sDescription is in strarray, each
            // linked row sets Order by v.iPayGroup, and this wins over the field name. Example: an
            // ordinary id with linked field iDept and Tag.sDescription "Department" gives Order by
            // v.iPayGroup. With Tag null it gives Order by v.iDeptName.
            string[] strarray = new string[] { "Branch", "Payscale Group", "Department", "Designation", "Company" };
            string OrderByCondition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                OrderByCondition = "";
                OrderByCondition = OrderByCondition + string.Format("Order by v.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation) || (dr != null && strarray.Contains(dr[1].ToString()) == true))
            {
                OrderByCondition = "";
                OrderByCondition = OrderByCondition + string.Format("Order by v.iPayGroup");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.ManPower))
            {
                OrderByCondition = "";
                OrderByCondition = OrderByCondition + string.Format("Order by v.iEmpId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(AlmenoModules.Recruitment))
            {
                OrderByCondition = "";
                OrderByCondition = OrderByCondition + string.Format("Order by v.iApplicantId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.CEOWorkforceDashboard))
            {
                OrderByCondition = "";
                OrderByCondition = OrderByCondition + string.Format("Order by v.iPayPeriodId");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by v.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation) || (Tag != null && strarray.Contains(Tag.sDescription) == true))
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by v.iPayGroup");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.ManPower))
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by v.iEmpId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(AlmenoModules.Recruitment))
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by v.iApplicantId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.CEOWorkforceDashboard))
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by v.iPayPeriodId");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by v.{0}", tag.sFieldName + "Name");
                    }
                });
            }
            return OrderByCondition;
        }

        // Outer Query of the dynamic dynamic view selection string building
        public static string GetOuterSelectQuery(int SelecetdModuleId, string strDynamicColumns, TagDetailsDS Tag = null, DataRow dr = null)
        {
            // Builds a complete SELECT over
            // dbo.Get_EmployeeMasterView(@iCompanyId,@dDateFrom,@dDateTo), aliased v.
            // strDynamicColumns is pasted straight after the fixed column list, so it must be
            // empty or start with a comma, as GetDynamicTableScript's fragments do (",m1.sName as
            // m1 "). The command that runs the text must bind @iCompanyId, @dDateFrom, @dDateTo
            // and @iMasterIdList, plus @sTagIds for the two branches that join PayrollEntryHeader.
            string[] strarray = new string[] { "Branch", "Payscale Group", "Department", "Designation", "Company" };
            string strQueryLatest = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                // The employee list returns iEmpId under the name iMasterId. The LEFT JOIN keeps
                // employees with no header row for the period. h.iType is cast to varchar so it
                // can be compared with @sTagIds as text.
                strQueryLatest = "select iEmpId iMasterId,sEmpCode,sEmpName,sPayCode,sEmpName1 sEmpFullName,sEmailID" + strDynamicColumns + " from dbo.Get_EmployeeMasterView(@iCompanyId,@dDateFrom,@dDateTo) v";
                strQueryLatest = strQueryLatest + " left join PayrollEntryHeader h on h.iEmpId = v.iEmpId and h.dPayPeriodFrom =@dDateFrom and h.dPayPeriodTo=@dDateTo and cast(h.iType as varchar)=@sTagIds ";
                // The filter is v.iMasterId IN the Param values that dbo.Split returns for
                // @iMasterIdList with a comma separator, and the order comes from
                // GetOrderByConditionForEVView, here Order by v.iMasterId. Both helpers are called
                // without Tag or dr.
                strQueryLatest = strQueryLatest + "where v.iCompanyId=@iCompanyId and " + GetConditionForEVView(SelecetdModuleId) + " in (select Param from [dbo].[Split](@iMasterIdList,',')) " + GetOrderByConditionForEVView(SelecetdModuleId);
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
            {
                // Pay-group style ids select iPayGroup and sPayGroupName, filtered on and ordered
                // by v.iPayGroup. No DISTINCT or GROUP BY is added, so this text does not merge
                // repeated pay-group rows.
                strQueryLatest = "select iPayGroup iPayGroup,sPayGroupName" + strDynamicColumns + " from dbo.Get_EmployeeMasterView(@iCompanyId,@dDateFrom,@dDateTo) v";
                strQueryLatest = strQueryLatest + " left join PayrollEntryHeader h on h.iEmpId = v.iEmpId and h.dPayPeriodFrom =@dDateFrom and h.dPayPeriodTo=@dDateTo and cast(h.iType as varchar)=@sTagIds ";
                strQueryLatest = strQueryLatest + "where v.iCompanyId=@iCompanyId and " + GetConditionForEVView(SelecetdModuleId) + " in (select Param from [dbo].[Split](@iMasterIdList,',')) " + GetOrderByConditionForEVView(SelecetdModuleId);
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.ManPower))//manpower
            {
                // The ManPower and Recruitment queries have no header join and no ORDER BY.
                // ManPower filters on v.iEmpId. Recruitment filters on v.iApplicantId and renames
                // applicant columns, such as iApplicantId to iMasterId and sName to sEmpName, to
                // the names the employee queries use.
                strQueryLatest = "select iEmpId iMasterId,sEmpCode,sEmpName,sEmpName1 sEmpFullName,sEmailID" + strDynamicColumns + " from Get_EmployeeMasterView(@iCompanyId,@dDateFrom,@dDateTo) v where v.iCompanyId=@iCompanyId and " + GetConditionForEVView(SelecetdModuleId) + " in (select Param from [dbo].[Split](@iMasterIdList,',')) ";
            }
            else if (SelecetdModuleId == Convert.ToInt32(AlmenoModules.Recruitment))
            {
                strQueryLatest = "select iApplicantId iMasterId,iDesignationId iDegnId,iDepartmentId iDeptId,iLocationId iBranchId, iBusinessUnitId iBUnitId,sApplicantCode sApplicationNo, sName sEmpName" + strDynamicColumns + " from Get_EmployeeMasterView(@iCompanyId,@dDateFrom,@dDateTo) v where v.iCompanyId=@iCompanyId  and " + GetConditionForEVView(SelecetdModuleId) + " in (select Param from [dbo].[Split](@iMasterIdList,',')) ";
            }
            else
            {
                // Any other id, including CEOWorkforceDashboard, which has no branch of its own
                // here, builds its query from the last linked field row. It selects that field
                // under its own name plus the dynamic columns, filtered through GetCondition.
                // sFieldName is pasted in as is, so it must be a column of the view. No linked
                // field leaves the result empty.
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        strQueryLatest = "select iEmpId iMasterId,sEmpCode,sEmpName,sPayCode,sEmpName1 sEmpFullName,sEmailID" + strDynamicColumns + " from Get_EmployeeMasterView(@iCompanyId,@dDateFrom,@dDateTo) v";
                        strQueryLatest = strQueryLatest + " left join PayrollEntryHeader h on h.iEmpId = v.iEmpId and h.dPayPeriodFrom =@dDateFrom and h.dPayPeriodTo=@dDateTo and cast(h.iType as varchar)=@sTagIds ";
                        strQueryLatest = strQueryLatest + "where v.iCompanyId=@iCompanyId and " + GetCondition(SelecetdModuleId) + " in (select Param from [dbo].[Split](@iMasterIdList,',')) " + GetOrderByCondition(SelecetdModuleId);
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        strQueryLatest = "select " + tag.sFieldName + " as " + tag.sFieldName + "" + strDynamicColumns + " from Get_EmployeeMasterView(@iCompanyId,@dDateFrom,@dDateTo) v where v.iCompanyId=@iCompanyId and " + GetCondition(SelecetdModuleId) + " in (select Param from [dbo].[Split](@iMasterIdList,',')) ";
                    }
                    else if (strarray.Contains(dr[1].ToString()) == true && Tag != null)
                    {
                        strQueryLatest = "select " + Tag.sFieldName + " as " + Tag.sFieldName + "" + strDynamicColumns + " from Get_EmployeeMasterView(@iCompanyId,@dDateFrom,@dDateTo) v where v.iCompanyId=@iCompanyId and " + GetCondition(SelecetdModuleId) + " in (select Param from [dbo].[Split](@iMasterIdList,',')) ";
                    }
                });
            }
            return strQueryLatest;
        }

        // for getting condition condition for Payroll Third table
        public static int GetConditionFieldForPayroll(int SelecetdModuleId)
        {
            // Returns a number instead of text: 1 for EmployeeList, 2 for the four pay-group style
            // ids, and 3 for any other id with a linked page-view field. An id with no linked
            // field keeps the starting value 1, so it gives the same answer as EmployeeList.
            int iPayrollThirdTableColumnId = 1;
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                iPayrollThirdTableColumnId = 1;
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
            {
                iPayrollThirdTableColumnId = 2;
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        iPayrollThirdTableColumnId = 1;
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
                    {
                        iPayrollThirdTableColumnId = 2;
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        iPayrollThirdTableColumnId = 3;
                    }
                });
            }
            return iPayrollThirdTableColumnId;
        }

        /// <summary>
        /// Group modules return "iPayGroup" however many fields link to them. With no linked
        /// fields the result is empty.
        /// </summary>
        public static string GetConditionForPayrollAggregated(int SelecetdModuleId)
        {
            // Results are unaliased: iMasterId for EmployeeList, iPayGroup for the pay-group style
            // ids, and otherwise the last linked row's sFieldName. EmployeeList too is decided
            // inside the loop.
            string Condition = "";

            PageViewFieldDS PageFieldDS = new PageViewFieldDS();
            List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
            ltTable.ForEach(tag =>
            {
                if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                {
                    Condition = "";
                    Condition = Condition + string.Format("iMasterId");
                }

                else if (SelecetdModuleId != Convert.ToInt32(ModuleNames.EmployeeList))
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
                    {
                        Condition = string.Format("iPayGroup");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        Condition = "";
                        Condition = string.Format("{0}", tag.sFieldName);
                    }
                }
            });
            return Condition;
        }

        // Dynamic string building for Payroll aggregated reports
        public static void GetDynamicTableScriptForPayrollAggregated(int iMasterColumns, TagDetailsDS tag, out string strDynamicColumns, out string strTagTables)
        {
            // Produces one select-list entry and one join for the tag at position iMasterColumns.
            // The column alias is the description with spaces removed plus the position. Example:
            // position 2, sDescription "Cost Center", TableName T and iERPModuleId 5 give
            // ",m2.sName as CostCenter2 " and "LEFT JOIN T m2 on m2.iMasterId=iTagIdList5 ". Only
            // spaces are removed, so other characters reach the alias unchanged. tag and its
            // sDescription must be non-null, and the main source must have the iTagIdList<n>
            // column.
            strDynamicColumns = "";
            strTagTables = "";

            strDynamicColumns = strDynamicColumns + string.Format(",m{0}.sName as {2} ", iMasterColumns, iMasterColumns, tag.sDescription.Replace(" ", "")+iMasterColumns);
            strTagTables = strTagTables + string.Format("LEFT JOIN {0} m{1} on m{1}.iMasterId=iTagIdList{2} ", tag.TableName, iMasterColumns, tag.iERPModuleId);
        }

        public static string GetConditionForEmplyeMaster(int SelecetdModuleId)
        {
            // Returns select-list columns rather than one filter column for the fixed ids.
            // EmployeeList gives Emp.iMasterId,Emp.iEmpId,Emp.sEmpCode,Emp.sEmpName, and the
            // pay-group style ids give Emp.iPayGroup,Emp.sPayGroupName. Ids above 100000 resolve
            // to m<n>.iMasterId by the same position count as GetConditionFixeTable, and linked
            // fields give Emp. plus the last field name.
            string Condition = "";
            List<TagDetailsDS> TagsList = new List<TagDetailsDS>();
            int iMasterCnt = 1;

            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                Condition = "";
                Condition = Condition + string.Format("Emp.iMasterId,Emp.iEmpId,Emp.sEmpCode,Emp.sEmpName");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
            {
                Condition = "";
                Condition = Condition + string.Format("Emp.iPayGroup,Emp.sPayGroupName");
            }
            else if (SelecetdModuleId > 100000)
            {
                TagDS lstTagDetails = new TagDS();
                SelecetdModuleId = SelecetdModuleId - 100000;
                lstTagDetails.getTagValues(out TagsList);

                if (TagsList.Count > 0)
                {
                    TagsList.ForEach(paytag =>
                    {
                        if (SelecetdModuleId == paytag.iModuleId)
                        {
                            Condition = "";
                            Condition = string.Format("m{0}.iMasterId",iMasterCnt);
                        }
                        iMasterCnt++;
                    });
                    SelecetdModuleId = SelecetdModuleId + 100000;
                }
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("Emp.iMasterId,Emp.iEmpId,Emp.sEmpCode,Emp.sEmpName");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport) || SelecetdModuleId == Convert.ToInt32(AlmenoModules.EmployeeInformation))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("Emp.iPayGroup,Emp.sPayGroupName");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        Condition = "";
                        Condition = string.Format("Emp.{0}", tag.sFieldName);
                    }
                });
            }
            return Condition;
        }
        // method to get the DynamicColumns and TagTables
        public static void GetDynamicTableScript(int iMasterCnt, TagDetailsDS tag, out string strDynamicColumns, out string strTagTables)
        {
            // One position names both the joined table alias and the output column. Example:
            // iMasterCnt 3, TableName T and iERPModuleId 5 give ",m3.sName as m3 " and "LEFT JOIN
            // T m3 on m3.iMasterId=iTagIdList5 ". Each call returns only its own pair, so covering
            // several tags means concatenating the pairs with a distinct count per tag.
            // GetConditionFixeTable, GetConditionForEmplyeMaster and GetConditionPayrollTagNames
            // resolve m<n> by tag position, so the counts must follow the same order.
            strDynamicColumns = "";
            strTagTables = "";

            strDynamicColumns = strDynamicColumns + string.Format(",m{0}.sName as m{0} ", iMasterCnt);
            strTagTables = strTagTables + string.Format("LEFT JOIN {0} m{1} on m{1}.iMasterId=iTagIdList{2} ", tag.TableName, iMasterCnt, tag.iERPModuleId);
        }

        public static string GetConditionForTagwise(int SelecetdModuleId)
        {
            // Returns module.iPayGroup for every id.
            string Condition = "";
            Condition = "";
            Condition = Condition + string.Format("module.iPayGroup");
            return Condition;
        }

        //Method to Get Condition and Column name for filtering and build columns
        public static void GetFormattedConditionDS(int SelectionType,out string sCondition, out string ActualColName, out string strConditionFieldName, bool bSelectAll = false,string sAdditionalParam = "")
        {
            // Yields three matching fragments for one selection. sCondition is the filter column
            // on alias module. strConditionFieldName is a select entry read from Emp under the
            // bare name, and ActualColName is that bare name for an outer column list. For a field
            // iDept these are module.iDept, " ,Emp.iDept  iDept " and " ,iDept". All three stay
            // empty when no page-view field links to the id, since even EmployeeList and
            // EmployeeGroup are decided inside the loop.
            string condition = "";
            string actualColumnName = "";
            string conditionFieldName = "";
            PageViewFieldDS PageFieldDS = new PageViewFieldDS();
            List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelectionType);
            // C# lambdas cannot capture out parameters, so the loop writes these locals and they
            // are copied to the outs after it. Each linked row overwrites them, and the last row
            // wins.
            ltTable.ForEach(tag =>
            {
                if (SelectionType == Convert.ToInt32(ModuleNames.EmployeeList))
                {
                    condition = "";
                    actualColumnName = "";
                    conditionFieldName = "";
                    condition = condition + string.Format("module.iMasterId");
                    conditionFieldName = string.Format(", Emp.iMasterId iMasterId ");
                    actualColumnName = string.Format(" ,iMasterId");
                    if (bSelectAll)
                    {
                        // With bSelectAll, each matching row also calls
                        // GetFormattedCondition(sAdditionalParam) and writes the chosen module
                        // column into index 1 of the Params of the object it returns.
                        GetFormattedCondition(sAdditionalParam).Params[1] = "module.iMasterId";
                    }
                }
                else if (SelectionType == Convert.ToInt32(ModuleNames.EmployeeGroup))
                {
                    condition = "";
                    condition = condition + string.Format("module.iPayGroup");
                    conditionFieldName = "";
                    actualColumnName = "";
                    conditionFieldName = conditionFieldName + string.Format(" ,Emp.iPayGroup iPayGroup ");
                    actualColumnName = string.Format(" ,iPayGroup");
                    if (bSelectAll)
                    {
                        GetFormattedCondition(sAdditionalParam).Params[1] = "module.iPayGroup";
                    }
                }

                else if (SelectionType == tag.iLinkMasterId)
                {
                    condition = "";
                    condition = string.Format("module.{0}", tag.sFieldName);
                    conditionFieldName = "";
                    actualColumnName = "";
                    conditionFieldName = conditionFieldName + string.Format(" ,Emp.{0}  {0} ", tag.sFieldName);
                    actualColumnName = string.Format(" ,{0}", tag.sFieldName);
                    if (bSelectAll)
                    {
                        GetFormattedCondition(sAdditionalParam).Params[1] = string.Format("module.{0}", tag.sFieldName);
                    }
                }
            });
            sCondition = condition;
            ActualColName = actualColumnName;
            strConditionFieldName = conditionFieldName;
        }

        public static void GetDynamicTableScriptForPayroll(int iMasterCnt,TagDetailsDS tag, out string strDynamicColumns, out string strTagTables)
        {
            // Returns exactly the strings GetDynamicTableScript returns for the same arguments.
            strDynamicColumns = "";
            strTagTables = "";

            strDynamicColumns = strDynamicColumns + string.Format(",m{0}.sName as m{0} ", iMasterCnt);
            strTagTables = strTagTables + string.Format("LEFT JOIN {0} m{1} on m{1}.iMasterId=iTagIdList{2} ", tag.TableName, iMasterCnt, tag.iERPModuleId);
        }
        public static string GetConditionForPayroll(int SelecetdModuleId)
        {
            // Selection column on alias vm. The pay-group test here covers only EmployeeGroup,
            // PayComponentEmpGrouped and BiometricImport. EmployeeInformation is therefore
            // resolved through its linked fields and gives vm. plus a field name, or an empty
            // string when none links.
            string Condition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                Condition = "";
                Condition = Condition + string.Format("vm.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport))
            {
                Condition = "";
                Condition = Condition + string.Format("vm.iPayGroup");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("vm.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("vm.iPayGroup");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        Condition = "";
                        Condition = string.Format("vm.{0}", tag.sFieldName);
                    }
                });
            }
            return Condition;
        }


        public static string GetOrderByConditionForPayroll(int SelecetdModuleId)
        {
            // Sorts the vm source: EmployeeList by vm.iMasterId, the three pay-group ids by
            // vm.iPayGroupName, and linked fields by vm.<field>Name. EmployeeInformation goes
            // through the field lookup, as in GetConditionForPayroll.
            string OrderByCondition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                OrderByCondition = "";
                OrderByCondition = OrderByCondition + string.Format("Order by vm.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport))
            {
                OrderByCondition = "";
                OrderByCondition = OrderByCondition + string.Format("Order by vm.iPayGroupName");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by vm.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport))
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by vm.iPayGroupName");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by vm.{0}", tag.sFieldName + "Name");
                    }
                });
            }
            return OrderByCondition;
        }

       
        // Selection string building for SwipeDataHistory Table
        public static string GetConditionForSwipeData(int SelecetdModuleId)
        {
            // Returns the same strings as GetConditionForPayroll for every id, on the same vm
            // alias.
            string Condition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                Condition = "";
                Condition = Condition + string.Format("vm.iMasterId");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport))
            {
                Condition = "";
                Condition = Condition + string.Format("vm.iPayGroup");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("vm.iMasterId");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport))
                    {
                        Condition = "";
                        Condition = Condition + string.Format("vm.iPayGroup");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        Condition = "";
                        Condition = string.Format("vm.{0}", tag.sFieldName);
                    }
                });
            }
            return Condition;
        }

        // OrderBy condition string building for SwipeDataHistory Table
        public static string GetOrderByConditionForSwipeData(int SelecetdModuleId)
        {
            // Every clause ends with TempSwipeData.dDate as the second sort key, so the rows for
            // one employee, group or field value come out in date order. The query must expose a
            // TempSwipeData source with dDate. Example: a linked field iDept gives "Order by
            // vm.iDeptName ,TempSwipeData.dDate".
            string OrderByCondition = "";
            if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
            {
                OrderByCondition = "";
                OrderByCondition = OrderByCondition + string.Format("Order by vm.iMasterId ,TempSwipeData.dDate");
            }
            else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport))
            {
                OrderByCondition = "";
                OrderByCondition = OrderByCondition + string.Format("Order by vm.iPayGroupName ,TempSwipeData.dDate ");
            }
            else
            {
                PageViewFieldDS PageFieldDS = new PageViewFieldDS();
                List<PageViewFieldDS> ltTable = PageFieldDS.Page_View_Field_List_New().FindAll(x => x.iLinkMasterId == SelecetdModuleId);
                ltTable.ForEach(tag =>
                {
                    if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeList))
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by vm.iMasterId ,TempSwipeData.dDate");
                    }
                    else if (SelecetdModuleId == Convert.ToInt32(ModuleNames.EmployeeGroup) || SelecetdModuleId == Convert.ToInt32(ModuleNames.PayComponentEmpGrouped) || SelecetdModuleId == Convert.ToInt32(ModuleNames.BiometricImport))
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by vm.iPayGroupName ,TempSwipeData.dDate");
                    }
                    else if (SelecetdModuleId == tag.iLinkMasterId)
                    {
                        OrderByCondition = "";
                        OrderByCondition = OrderByCondition + string.Format("Order by vm.{0}", tag.sFieldName + "Name ,TempSwipeData.dDate");
                    }
                });
            }
            return OrderByCondition;
        }
    }

    public class ReportInfoDS
    {
        /// <summary>
        /// Holds header text plus two IdNamePair lists, both set to empty lists by the constructor
        /// so they can be filled without a null check.
        /// </summary>
        public ReportInfoDS()
        {
            lstColumns = new List<IdNamePair>();
            lstColumnsNames = new List<IdNamePair>();
        }
        public string sHeader { get; set; }
        public List<IdNamePair> lstColumns { get; set; }
        public List<IdNamePair> lstColumnsNames { get; set; }
    }
}
