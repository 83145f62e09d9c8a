/*
 * Declares a PhilippinesDS repository contract with two ComponentsDS list queries over a list of
 * component ids, one also filtered by a component type id.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IPhilippinesRepository : IRepositoryBase<PhilippinesDS>, IEntityBase
    {
        List<ComponentsDS> LoadComponents(List<int> ComponentId);
        List<ComponentsDS> getEarDedDetails(int iComponnetTypeId, List<int> ComponentId);
    }
}
