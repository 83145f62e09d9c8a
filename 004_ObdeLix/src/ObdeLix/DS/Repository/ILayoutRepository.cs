/*
 * Declares the layout and screen-design data operations. It loads page groups and header or body
 * fields for a layout or module. It saves and loads home layouts with their component selections
 * and label data, and creates or updates layouts. It also builds extra-field queries,
 * rule-condition script text, info and transfer data, manpower tag links, and report or combo
 * query text. Many members default their ids to 0 and their objects to null, so callers may omit
 * filters they do not need.
 */
using System.Collections.Generic;
 
using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the LayoutDS Object
  /// </summary>
   public interface ILayoutRepository:IRepositoryBase<LayoutDS>, IEntityBase
   {
       IList<PageViewGroupsDS> LoadGroups(int iLayoutID);
       /// <summary>
       /// bIsBody selects header or body fields. The _Count variant below takes the same arguments
       /// and returns the same list type.
       /// </summary>
       IList<PageViewFieldDS> LoadHeaderBodyFields(int iLayoutID, int iGroupID,bool bIsBody, List<object>  Params);
       IList<PageViewFieldDS> LoadHeaderBodyFields_Count(int iLayoutID, int iGroupID,bool bIsBody, List<object>  Params);
       IList<PageViewGroupsDS> LoadModuleGroups(int iModuleId);
       IList<PageViewFieldDS> LoadModuleFields(int iModuleId, int iGroupID, bool bIsBody);

       /// <summary>
       /// iExcludedLayoutId defaults to 0. The Masters variant below has the same signature.
       /// </summary>
       IList<PageViewGroupsDS> LoadModuleGroupFields(int iModuleId,int iExcludedLayoutId=0);

       IList<PageViewGroupsDS> LoadModuleGroupFieldsMasters(int iModuleId, int iExcludedLayoutId = 0);

       IList<PageViewGroupsDS> LoadGroupsByGroupId(int iGroupId, bool IsParent);

       List<ComboBoxItems> GetCheckComboItems(string  ColumnId, string ColumnName, string TableName);

       List<ModuleComponentsDS> GetModuleComponents(int iModuleId);

       /// <summary>
       /// Saving and updating a home layout return an int, while load and delete report problems
       /// through the ref strErrMsg.
       /// </summary>
       int SaveHomeLayout(HomeLayoutDS homeLayoutds);

       void SaveHomeViewComp(List<ModuleComponentsSelectDS> ModeuleCompSeldslst);

       List<ModuleComponentsSelectDS> LoadHomeViewComp(int iModuleid, int iLayoutType, int iLayoutid,ref string strErrMsg);

       void DeleteHomeLayout(int iModuleid,int iLayoutType, int iLayoutId, ref string strErrMsg);

       HomeLayoutDS LoadHomeLayout(int iLayoutType, int iLayoutId, int iModuleid, ref string strErrMsg);

       int UpdateHomeLayout(HomeLayoutDS homeLayoutds);

       LabelDS getLabelData(int ScreenId);

       void SaveLabelData(LabelDS labelDS);

       /// <summary>
       /// iType and iLayoutType default to 0, so a call with only role and screen ids uses both
       /// defaults.
       /// </summary>
       int getLayoutId(int RoleId, int ScreenID,int iType =0,int iLayoutType=0);

       LayoutDS LoadEmployeeFiledName(int iFieldId = 0);
       int CreateLayout(LayoutDS layoutDS = null);
       int UpdateLayout(LayoutDS layoutDS = null);
       /// <summary>
       /// GetExtraFieldQuery has two overloads. This one works from a table name and alias and
       /// returns ExtraFieldsInfoDS. The module-id overload returns EmailDataDS and an error
       /// string.
       /// </summary>
       ExtraFieldsInfoDS GetExtraFieldQuery(string sTableName, bool bIsBodyField, string sAlias, int iTransId = 0, List<ValueNamePair> Params = null);

       string GetFieldRuleConditionJS(int iModuleId, int iLayOutId, int iFieldId, string sFieldName, int iTransId, int iGridIndex, int iControlType, bool bIsNoCondition = false, Dictionary<string, object> lstHandlers = null);

       EmailDataDS GetExtraFieldQuery(int iModuleId, bool bIsBodyField, int iTransId, ref string sErrMsg, List<ValueNamePair> Params = null);
       void RemoveLayoutWizard(int iLayoutId = 0);

       bool isCheckDefaultWizard(int iLayoutId= 0,int isDelete=0);

       int GetAppId(int ScreenId = 0);

        string GetModuleName(int ScreenId = 0);


        bool AlreadyPageViewGroupId(PageViewGroupsDS pageViewGroup);

        /// <summary>
        /// JSMethod is ref, so the callee can write a value back into the caller's string alongside
        /// the returned list.
        /// </summary>
        List<InfoFieldDS> GetInfoFldsData(string sVariableName, string sParentFldVal, int iModuleId,ref string JSMethod);

        List<TransferDataDS> GetTransferData(int iModuleId, string csvFieldId, int iTransId);

        string DeleteTagLinkDetails(ManPowerPlanningTagLinksDS manPowerPlanningTagLinksDS = null);
        List<ManPowerPlanningTagLinksDS> GetTagsLinkDetails();

        void SaveManPowerTags(ManPowerPlanningTagLinksDS manPowerPlanningTagLinksDS = null);
        void UpdateManPowerTags(ManPowerPlanningTagLinksDS manPowerPlanningTagLinksDS = null);

        List<KeyValuePair> GetRuleSPValues(List<KeyValuePair> lstKeyValuePair, string SPName);
        string GetComboMultiColumns(int iModuleId, string sSearchKey, List<ValueNamePair> lstParams = null);
        List<LVFieldsDS> GetDynamicFields(int iModuleId);

        /// <summary>
        /// Takes field and filter types from Focus.RD.DataStructs. Only the field list and module
        /// id are required.
        /// </summary>
        string GetRDReportQuery(List<Focus.RD.DataStructs.FieldData> lstFieldData, int iModuleId, bool IsCombo = false, List<Focus.RD.DataStructs._Filter> Filters = null, int iDate = 0, string sSearchKey = null, List<ValueNamePair> lstParams = null);

        void updateOptionLayoutQuery(LayoutDS layoutDS);

        
    }
}
