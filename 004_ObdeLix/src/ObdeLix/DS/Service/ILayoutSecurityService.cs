/*
 * Declares a service contract for saving and loading screen layout security, custom report data
 * and ESS screen lists.
 */
using System.Collections.Generic;
using ObdeLix.DS;

namespace ObdeLix.DS.Service
{
    public interface iLayoutSecurityService : ObdeLix.Infrastructure.IServiceBase
    {
        void SaveSecurityLayout(LayoutSecurityDS layoutSecurityDS);
        List<CustomReport> getReportData(List<int> ModuleListId = null);
        List<ESSCutomizationModuleDS> GetEssScreens();
        List<ESSCutomizationScreenDS> GetEssCustomizedScreens(int iModuleId);
        /// <summary>
        /// Only ScreenId is required, and the other four arguments default to zero.
        /// </summary>
        LayoutSecurityDS GetLayoutSecurityData(int ScreenId, int iTypeId = 0, int iReportId = 0, int iApplicationType = 0, int bIsListMaster = 0);
    }
}
