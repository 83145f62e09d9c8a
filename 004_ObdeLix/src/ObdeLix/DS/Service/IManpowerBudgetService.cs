/*
 * Declares the manpower budget contract. It returns tags as a long-keyed dictionary and an empty
 * grid as a DataTable for selected tags given as one string. It also returns a budget value for
 * field pairs, a date range, position, location and module type, and field lists per type id. Only
 * GetBudgetValue lacks FocusAction.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using System.Data;

namespace ObdeLix.DS.Service
{

    public interface IManpowerBudgetService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        Dictionary<long, string> GetLoadTags();

        [ObdeLix.Services.Contract.FocusAction("")]
        DataTable GetLoadEmptyGrid(string csvSelTags, int iTransId=0, Dictionary<string,object> lstParams = null);
        BudgetValue GetBudgetValue(List<ValueNamePair> lstValueNamePair, long iFromDate,long iToDate,int iPosition, int iLocationId, int iModuleType);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<ValueNamePair> GetManpowerFields(int iTypeId);
    }
}
