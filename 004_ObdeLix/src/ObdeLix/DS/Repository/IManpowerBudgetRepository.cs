/*
 * Declares a ManpowerBudgetDS repository contract that mixes an untyped DataTable result with
 * typed lists and a BudgetValue.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using System.Data;

namespace ObdeLix.DS.Repository
{
    public interface IManpowerBudgetRepository : IRepositoryBase<ManpowerBudgetDS>, IEntityBase
    {
        /// <summary>
        /// Callers may omit iTransId and lstParams, which then arrive as 0 and null, so an
        /// implementation receives a null dictionary in that case.
        /// </summary>
        DataTable GetLoadEmptyGrid(string csvSelTags, int iTransId = 0, Dictionary<string, object> lstParams = null);
        BudgetValue GetBudgetValue(List<ValueNamePair> lstValueNamePair, long iFromDate, long iToDate, int iPosition, int iLocationId, int iModuleType);
        List<ValueNamePair> GetManpowerFields(int iTypeId);

    }
}
