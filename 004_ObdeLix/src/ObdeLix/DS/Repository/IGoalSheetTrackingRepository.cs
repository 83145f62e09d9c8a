/*
 * Repository contract for GoalSheetTrackingDS that adds one argument-free query returning a list
 * of ints.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Repository
{
    public interface IGoalSheetTrackingRepository : IRepositoryBase<GoalSheetTrackingDS>, IEntityBase
    {
        List<int> syncPatternId();
    }
}
