/*
 * Repository contract for gratuity rule rows with one lookup by rules condition id.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for SysPar_Gratuity_Rules
    /// </summary>
    public interface ISysPar_Gratuity_RulesRepository : IRepositoryBase<SysPar_Gratuity_RulesDS>
    {
        /// <summary>
        /// Returns a sequence and writes any error text into the ref string.
        /// </summary>
        IEnumerable<SysPar_Gratuity_RulesDS> FindByRulesConditionId(int iRulesConditionId, ref string strErrMsg);
    }
}
