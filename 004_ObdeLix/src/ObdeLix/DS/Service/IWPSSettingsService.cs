/*
 * Declares lookups that return ComponentsDS lists for given component ids, one of them also taking
 * a component type id.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface IWPSSettingsService : ObdeLix.Infrastructure.IServiceBase
    {
        List<ComponentsDS> LoadWPsComponents(List<int> ComponentId);
        List<ComponentsDS> getWPSDetails(int iComponnetTypeId, List<int> ComponentId);
    }
}
