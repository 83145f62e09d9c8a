/*
 * Repository contract for selection cycles that also exposes setup calls for modules, module
 * languages, focus and ESS menus and menu sequence, alongside a duplicate-code check and a usage
 * lookup. CreateExtraFeildsModuleType and its ForLink variant return an int, and the insert calls
 * take a module or menu id as an int.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Selection Cycle
    /// </summary>
    public interface ISelectionCycleRepository : IRepositoryBase<SelectionCycleDS>
    {
        /// <summary>
        /// This method will create the extra feild module.
        /// </summary>
        /// <param name="sModuleName"></param>
        /// <param name="iModuleRange"></param>
        /// <param name="bErpModule"></param>
        /// <param name="iReferenceId"></param>
        /// <param name="bIsFullDynamic"></param>
        /// <param name="sModuleCaption"></param>
        /// <returns></returns>
        int CreateExtraFeildsModuleType(string sModuleName, int iModuleRange, bool bErpModule, int iReferenceId, bool bIsFullDynamic = false, string sModuleCaption = null);

        /// <summary>
        /// Links a module to an app with a sequence and a parent module id; isDenied is typed as
        /// int, not bool.
        /// </summary>
        void InsertIntoAppModules(int iAppId, int iModuleId, int isDenied, int iSequenceId, int iParentModuleId);

        /// <summary>
        /// Takes the module id and a module name string.
        /// </summary>
        void InsertIntomoduleLanguages(int iModuleId, string sModuleName);

        /// <summary>
        /// Shares its parameter list with InsertIntoEssMenu: a list of value-name pairs plus menu
        /// id, type, index and group.
        /// </summary>
        void InsertIntoFocusMenu(IList<ValueNamePair> menulist, int iMenuId, int iTypeId, int iMenuIndex, int iMenuGroupId);

        /// <summary>
        /// Takes the same group and index values that the menu inserts receive.
        /// </summary>
        void UpdateMenuSequence(int iMenuGroupId, int iMenuIndex);

        void InsertIntoEssMenu(IList<ValueNamePair> menulist, int iMenuId, int iTypeId, int iMenuIndex, int iMenuGroupId);

        bool DuplicateCode(int iRecordID, string sName, string sCode);

        /// <summary>
        /// Returns an int and writes any error text into the ref string.
        /// </summary>
        int IsThisUsedInEvaution(int iSelectionCycle, ref string strErrMsg);

        /// <summary>
        /// Same parameters and defaults as CreateExtraFeildsModuleType: bIsFullDynamic is false and
        /// sModuleCaption null unless given.
        /// </summary>
        int CreateExtraFeildsModuleTypeForLink(string sModuleName, int iModuleRange, bool bErpModule, int iReferenceId, bool bIsFullDynamic = false, string sModuleCaption = null);

    }
}
