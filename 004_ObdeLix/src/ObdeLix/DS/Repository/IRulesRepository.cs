/*
 * Repository contract for rules, adding a filter id lookup and a grid load for one screen.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Rules
    /// </summary>
    public interface IRulesRepository : IRepositoryBase<RulesDS>
    {
        /// <summary>
        /// Both ids default to 0.
        /// </summary>
        int GetFilterId(int ModuleId = 0, int RecordId = 0);

        List<RulesDS> GetRuleTabGrid(int ScreenId);
    }
}
