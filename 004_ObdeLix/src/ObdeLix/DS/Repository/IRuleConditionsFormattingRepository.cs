/*
 * Repository contract for rule condition formatting rows, adding a field-name lookup and a delete
 * that takes any IEntityBase.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Rule Condtions Formatting like Parenthesis,'(',')'.
    /// </summary>
    public interface IRuleConditionsFormattingRepository : IRepositoryBase<RuleConditionalFormatingDS>
    {
        /// <summary>
        /// Takes a list of formatting rows and returns a list of the same type; ModuleId defaults
        /// to 0.
        /// </summary>
        List<RuleConditionalFormatingDS> GetFieldNames(List<RuleConditionalFormatingDS> RuleConditionalFormatingDS, int ModuleId = 0);
        void DeletionOf(IEntityBase entity);
    }
}
