using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IGoalSheetTrackingRepository : IRepositoryBase<GoalSheetTrackingDS>, IEntityBase
    {
        /// <summary>
        /// Takes no arguments and returns a list of ids.
        /// </summary>
        List<int> syncPatternId();
    }
}
