/*
 * Adds a detail list query keyed by a break id and a date held as a long.
 */
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IDailyBreaks_DetailsRepository : IRepositoryBase<DailyBreaks_DetailsDS>, IEntityBase
    {
        List<DailyBreaks_DetailsDS> GetDailyBreakDetails(int id, long dDate);
    }
}
