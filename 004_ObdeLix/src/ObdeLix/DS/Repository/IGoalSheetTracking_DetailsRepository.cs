/*
 * Repository contract for goal sheet tracking detail rows that adds an entity removal taking an
 * IEntityBase, a date-ranged loader filtered by rule conditions, and a flow document id lookup;
 * the last two return errors through a ref string.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Repository
{
    public interface IGoalSheetTracking_DetailsRepository : IRepositoryBase<GoalSheetTracking_DetailsDS>, IEntityBase
    {
        void RemoveItem(IEntityBase EntityBase);

        List<GoalSheetTracking_DetailsDS> LoadInitiateGoalSheetDetails(long dFromDate, long dToDate, RulesConditionsDS RuleConditionalDetails, ref string sErrMsg);
        
        int GetFlowDocId(int iModuelid, int iEmpid, ref string sErrMsg);
    }
}
