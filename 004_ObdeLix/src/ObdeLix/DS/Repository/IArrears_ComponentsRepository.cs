/*
 * Adds a list query of Arrears_ComponentsDS filtered by Type, which defaults to zero when omitted.
 */
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IArrears_ComponentsRepository : IRepositoryBase<Arrears_ComponentsDS>, IEntityBase
    {
        List<Arrears_ComponentsDS> getComponentsData(int Type = 0);
    }
}
