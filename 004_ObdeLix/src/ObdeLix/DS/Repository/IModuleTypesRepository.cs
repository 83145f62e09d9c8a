/*
 * Declares a ModuleTypesDS repository contract covering screen and report module lists, inserts
 * and updates of external module and report records, and their lookup and deletion.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IModuleTypesRepository : IRepositoryBase<ModuleTypesDS>, IEntityBase
    {
        #region Get MODULE TYPES  - CUSTOMIZED SELECTION CYCLE
        List<ModuleTypesDS> GetCustomizedSelectionCycle(ref string strErrMsg);
        #endregion

        List<ModuleTypesDS> GetCustomizedAppraisal(ref string strErrMsg);

        List<ModuleTypesDS> GetEssScreens(ref string strErrMsg);

        /// <summary>
        /// Unlike the other list getters here, this one also takes a language id before the ref
        /// error string.
        /// </summary>
        List<ModuleTypesDS> GetCustomizedScreens(int iLanguageid,  ref string strErrMsg);

        List<ModuleTypesDS> GetReportsScreens(ref string strErrMsg);

        void InsertIntoExternalModule(ExternalModuleDS extramodule);
        /// <summary>
        /// extraRepostDS defaults to null, so a call with no arguments is legal and the
        /// implementation then receives null.
        /// </summary>
        void InsertIntoExternalReport(ExtraRepostDS extraRepostDS = null);

        ExtraRepostDS GetReportListViewType(int ModuleId, int iType);

        void UpdateIntoExternalReport(ExtraRepostDS extraRepostDS = null);

        #region Delete Reports
        /// <summary>
        /// Returns a string and also exposes strErrorMsg by reference, so one call gives the caller
        /// two textual outputs.
        /// </summary>
        string DeleteNewReportModule(int ModuleId, int iType, ref string strErrorMsg);
        #endregion


        ExtraNewModuleDS GetScreenData(int iTypeId);

        string DeleteScreen(int iTypeId, ref string strErrorMsg);

        bool GetAlreadyModuleName(string moduleName);
    }
}
