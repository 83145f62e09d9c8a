using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Rules Condtions Details
    /// </summary>
    public interface IRulesConditionsDetailsRepository : IRepositoryBase<RulesConditionsDetailsDS>
    {
        /// <summary>
        /// The module id defaults to 0 when the caller does not supply one.
        /// </summary>
        List<RulesConditionsDetailsDS> GetFieldNames(List<RulesConditionsDetailsDS> rulesConditionsDetailsDS, int ModuleId = 0);

        /// <summary>
        /// This is a separate delete entry point that takes any entity, not only the typed one.
        /// </summary>
        void DeletionOf(IEntityBase entity);

        /// <summary>
        /// Find the Details By Id of Rules Conditional Details Table
        /// </summary>
        /// <param name="rulesConditionsDetailsDS"></param>
        /// <returns></returns>
        List<RulesConditionsDetailsDS> GetRulesConditionalDetails(List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
    }
}
