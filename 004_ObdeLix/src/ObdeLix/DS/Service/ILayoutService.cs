/*
 * Declares the service contract for screen layouts. It covers page-view groups and fields, home
 * layouts and their components, print layouts, labels, condition and search helpers, and API page
 * rendering. The first eight members take and return the generic IRequestMessage/IResponseMessage
 * envelope, while the rest take typed layout, screen, module and record ids. Home layouts have a
 * save, load, update and delete set keyed by module id, layout type and layout id. Print layouts
 * pair a layout header with field lists fetched per page. Most members carry FocusAction with an
 * empty argument; those without it include the home-layout members, CreateLayout, several
 * print-layout members and the wizard-removal pair.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Service {
    public interface ILayoutService : IServiceBase {
        /// <summary>
        /// LoadGroups through SavePageViewGroup share one shape, a generic request message in and a
        /// generic response message out, so their real arguments travel inside the envelope rather
        /// than in the signature.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadGroups(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadGroupsByGroupId(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadHeaderBodyFields(IRequestMessage requestMessage);

        /// <summary>
        /// Takes the same request type as LoadHeaderBodyFields, so one request message can be sent
        /// to both.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadHeaderBodyFields_Count(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadModuleGroups(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadModuleFields(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadModuleGroupFields(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage SavePageViewGroup(IRequestMessage requestMessage);

        /// <summary>
        /// Takes the id column, the display column and the table name as plain strings rather than
        /// ids.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        List<ComboBoxItems> GetCheckComboItems(string ColumnId, string ColumnName, string TableName);
        List<ModuleComponentsDS> GetModuleComponents(int iModuleId);
        int SaveHomeLayout(HomeLayoutDS homelayoutds);
        void SaveHomeViewComp(List<ModuleComponentsSelectDS> ModeuleCompSeldslst);
        void DeleteHomeLayout(int iModuleid, int iLayoutType, int iLayoutid);
        List<ModuleComponentsSelectDS> LoadAllHomeViewComp(int iModuleid, int iLayoutType, int iLayoutid);
        /// <summary>
        /// The argument order differs from DeleteHomeLayout and LoadAllHomeViewComp, which put
        /// module id first. Here layout type and layout id come first, so positional calls cannot
        /// be copied between them.
        /// </summary>
        HomeLayoutDS LoadHomeLayout(int iLayoutType, int iLayoutId, int iModuleid);
        int UpdateHomeLayout(HomeLayoutDS homeLayoutds);

        [ObdeLix.Services.Contract.FocusAction("")]
        LabelDS getLabelData(int ScreenId);

        [ObdeLix.Services.Contract.FocusAction("")]
        void SaveLabelData(LabelDS labelDS);

        /// <summary>
        /// iType and iLayoutType default to 0, so passing only role and screen ids asks with both
        /// set to 0; the interface does not fix what 0 selects.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        int getLayoutId(int RoleId, int ScreenID, int iType = 0, int iLayoutType = 0);
        LayoutDS LoadEmployeeFiledName(int iFieldId = 0);

        /// <summary>
        /// layoutDS is optional and defaults to null, unlike UpdateLayout, which requires one.
        /// </summary>
        int CreateLayout(LayoutDS layoutDS = null);

        [ObdeLix.Services.Contract.FocusAction("")]
        int UpdateLayout(LayoutDS layoutDS);
        void SavePrintLayoutFieldInfo(List<PrintLayoutFieldsDS> printLayoutDsList);
        /// <summary>
        /// Print layout fields are fetched one page at a time, keyed by layout id together with
        /// page number.
        /// </summary>
        List<PrintLayoutFieldsDS> GetPrintLayoutFieldDs(int iLayoutId, int iPageNo);
        void SavePrintLayout(PrintLayoutDS printLayoutDS);

        [ObdeLix.Services.Contract.FocusAction("")]
        PrintLayoutDS LoadPrintLayout(LayoutDS layoutDS);
        void RemoveLayoutWizard(int iLayoutId = 0);
        void RemovePrintLayoutWizard(int iLayoutId);

        /// <summary>
        /// Both arguments default to 0; isDelete is an int, not a bool.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        bool isCheckDefaultWizard(int iLayoutId = 0, int isDelete = 0);

        [ObdeLix.Services.Contract.FocusAction("")]
        int GetAppId(int ScreenId = 0);

        [ObdeLix.Services.Contract.FocusAction("")]
        string GetModuleName(int ScreenId = 0);

        /// <summary>
        /// The seven leading arguments are required; bIsNoCondition defaults to false and
        /// lstHandlers to null, and the result comes back as a string.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        string GetFieldRuleConditionJS(int iModuleId, int iLayOutId, int iFieldId, string sFieldName, int iTransId, int iGridIndex, int iControlType, bool bIsNoCondition = false, Dictionary<string, object> lstHandlers = null);

        [ObdeLix.Services.Contract.FocusAction("")]
        bool AlreadyPageViewGroupId(PageViewGroupsDS pageViewGroup);

        void ClonePrintLayout(int LayoutId, string LayoutName);

        [ObdeLix.Services.Contract.FocusAction("")]
        bool GetUniqueRecordChk(List<ValueNamePair> lstUniqueFlds, int iModuleId);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<ValueNamePair> GetConditionFields(int iModuleId);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<ValueNamePair> GetConditionalValues(int iModuleId, List<ValueNamePair> lstFlds, List<ValueNamePair> lstParams);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<RowValue> GetConditionalWhere(int iModuleId, List<ValueNamePair> lstFlds);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<ManPowerPlanningTagLinksDS> GetTagsLinkDetails();

        [ObdeLix.Services.Contract.FocusAction("")]
        void SaveManPowerTags(List<ManPowerPlanningTagLinksDS> manPowerPlanningTagLinksDS = null);

        [ObdeLix.Services.Contract.FocusAction("")]
        void UpdateManPowerTags(List<ManPowerPlanningTagLinksDS> manPowerPlanningTagLinksDS = null);

        [ObdeLix.Services.Contract.FocusAction("")]
        Dictionary<string, string> GetSelectedFldData(int iScreenId, int iRecordId, string csvFields);
        
        [ObdeLix.Services.Contract.FocusAction("")]
        List<KeyValuePair> GetRuleSPValues(List<KeyValuePair> lstKeyValuePair, string SPName);

        [ObdeLix.Services.Contract.FocusAction("")]
        PageViewFieldDS GetMaxColRowIndex(int iLayoutId, int iGroupId, int bTableType);

        /// <summary>
        /// The only argument defaults to null, and the result is a string.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        string SavePageViewFields(PageViewFieldDS pageViewFieldDS = null);

        [ObdeLix.Services.Contract.FocusAction("")]
        bool isAlreadyAddedTag(int iTagId = 0, int iLayoutId = 0, int iGroupId = 0);

        [ObdeLix.Services.Contract.FocusAction("")]
        string GetComboMultiColumns(int iModuleId, string sSearchKey = null, List<ValueNamePair> lstParams = null);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<LVFieldsDS> GetDynamicFields(int iModuleId);

        /// <summary>
        /// lstValues is passed by ref, so the implementation can hand values back alongside the
        /// bool result; lstParams is optional.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        bool IsSearchByDefined(int iModuleId, string sSearchValue, ref List<IdValuePair<string>> lstValues, List<ValueNamePair> lstParams = null);

        /// <summary>
        /// Apart from the field list and module id, every parameter is optional: IsCombo false,
        /// Filters null, iDate 0, sSearchKey null and lstParams null.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        string GetRDReportQuery(List<Focus.RD.DataStructs.FieldData> lstFieldData, int iModuleId, bool IsCombo = false, List<Focus.RD.DataStructs._Filter> Filters = null, int iDate = 0, string sSearchKey = null, List<ValueNamePair> lstParams = null);

        /// <summary>
        /// Returns a plain object, so callers must cast the result; csvFields carries the requested
        /// fields as one string.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        object FindApiData(int iModuleType, int iRecordId, string csvFields, Dictionary<string, object> lstParams = null);

        /// <summary>
        /// The module and record ids are required, and dictParams defaults to null.
        /// </summary>
        [ObdeLix.Services.Contract.FocusAction("")]
        AppPageRender Api_TransactionPageRender(int iModuleId, int iRecordId, Dictionary<string, object> dictParams = null);

    }
}
