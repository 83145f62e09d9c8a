/*
 * Declares the layout security data access: saving a layout, report data for modules, ESS screens
 * and customized screens per module, and loading layout security for a screen.
 */
namespace ObdeLix.DS.Repository
{
    using System.Collections.Generic;
    using ObdeLix.Infrastructure;

    public interface iLayoutSecurityRepository : IRepositoryBase<LayoutSecurityDS>, IEntityBase
    {
        void SaveSecurityLayout(LayoutSecurityDS layoutSecurityDS);
        /// <summary>
        /// ModuleListId defaults to null.
        /// </summary>
        List<CustomReport> getReportData(List<int> ModuleListId = null);
        List<ESSCutomizationModuleDS> GetEssScreens();
        List<ESSCutomizationScreenDS> GetEssCustomizedScreens(int iModuleId);
        /// <summary>
        /// Every argument after ScreenId defaults to 0.
        /// </summary>
        LayoutSecurityDS GetLayoutSecurityData(int ScreenId, int iTypeId = 0, int iReportId = 0,int iApplicationType=0,int bIsListMaster=0);
    }
}
