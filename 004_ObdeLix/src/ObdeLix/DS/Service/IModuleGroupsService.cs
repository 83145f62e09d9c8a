/*
 * Declares the module group contract. It lists module types for customized selection cycles,
 * appraisals, ESS screens and reports, and adds module names and language ids. It also adds,
 * reads, updates and deletes report/dashlet modules and extra screens. Many members return error
 * text through a ref string alongside their result. All members except GetAlreadyModuleName carry
 * FocusAction.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface IModuleGroupsService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        List<ModuleTypesDS> GetCustomizedSelectionCycle(ref string sErrMsg);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<ModuleTypesDS> GetCustomizedAppraisal(ref string sErrMsg);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<ModuleTypesDS> GetEssScreens(ref string strErrMsg);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<ModuleTypesDS> LoadModuleTypes(int iModuleTypeId, int languageId, ref string sErrMsg);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<ModuleTypesDS> GetReportsScreens(ref string strErrMsg);

        /// <summary>
        /// AddModuleName and AddEssModuleName share one signature: value/name pairs, the latest
        /// menu id, a sequence id and a parent module id, with an int result and a ref error
        /// string.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        int AddModuleName(IList<ValueNamePair> list, int iLatestMenuId,int iSequenceId, int iParentModuleId, ref string sErrMsg);

        [ObdeLix.Services.Contract.FocusAction("")]
        int AddEssModuleName(IList<ValueNamePair> list,int iLatestMenuId,int iSequenceId, int iParentModuleId, ref string sErrMsg);

        [ObdeLix.Services.Contract.FocusAction("")]
        int AddModuleLanguageId(IList<ValueNamePair> list);

        /// <summary>
        /// Every parameter is optional, so a bare call passes 0, 0, 0 and null.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        void InsertIntoExternalModule(int imenuid =0, int iApplicationtype =0, int iType = 0, string moduletext = null);

       /// <summary>
       /// The file list defaults to null here and in the update call, so both can be made without
       /// files.
       /// </summary>
       [ObdeLix.Services.Contract.FocusAction("")]
        void AddReportDashletModules(IList<ValueNamePair> list, List<FileUploadDS> fileUploadDS = null);

        [ObdeLix.Services.Contract.FocusAction("")]
        ExtraRepostDS GetReportListViewType(int ModuleId, int iType = 0);

        [ObdeLix.Services.Contract.FocusAction("")]
        void UpdateReportDashletModules(IList<ValueNamePair> list, List<FileUploadDS> fileUploadDS = null);

        /// <summary>
        /// Returns a string and also takes strErrorMsg by ref, giving two separate text channels.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        string DeleteNewReportModule(int ModuleId, int iType, ref string strErrorMsg);

        [ObdeLix.Services.Contract.FocusAction("")]
        ExtraNewModuleDS GetScreenData(int iTypeId);

        [ObdeLix.Services.Contract.FocusAction("")]
        string DeleteScreen(int iTypeId, ref string strErrorMsg);

        bool GetAlreadyModuleName(string moduleName);
    }
}
