/*
 * Declares the WPS settings data access, with two component lookups taking a list of component
 * ids, the second also filtered by a component type id.
 */
namespace ObdeLix.DS.Repository
{
    using System.Collections.Generic;
    using ObdeLix.Infrastructure;

    public interface IWPSSettingsRepository : IRepositoryBase<WPSSettingsDS>, IEntityBase
    {
        List<ComponentsDS> LoadWPsComponents(List<int> ComponentId);
        List<ComponentsDS> getWPSDetails(int iComponnetTypeId, List<int> ComponentId);
    }
}
