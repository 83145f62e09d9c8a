/*
 * Declares goal sheet initiation setup: employee details, pattern id sync, goal sheet rows for a
 * date range and rule conditions, and a flow document id lookup with a ref message.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;
    public interface IInitiate_GoalSheetService : IServiceBase
    {
        List<EmployeeDS> getEmployeeDetails();

        List<int> syncPatternId();

        List<Initiate_GoalSheet_DetailsDS> LoadInitiateGoalSheets( long dFromDate,long dToDate, RulesConditionsDS RuleConditionalDetails, ref string sErrMsg);

        int GetFlowDocId(int iModuelId, int iEmpId, ref string sErrMsg);
    }
}
