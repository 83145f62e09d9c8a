/*
 * Declares a PerquisitesDS repository contract that returns a perquisite list for one details id.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IPerquisitesRepository : IRepositoryBase<PerquisitesDS>, IEntityBase
    {
        List<PerquisitesDS> GetPerquisiteGridList(int iDetailsId);
    }
}
