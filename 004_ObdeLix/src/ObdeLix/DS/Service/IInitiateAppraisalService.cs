/*
 * Declares appraisal initiation setup: employee details, pattern id sync, appraisal rows for a
 * date range and rule conditions, and a flow document id lookup with a ref message.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IInitiateAppraisalService : IServiceBase
    {
        List<EmployeeDS> getEmployeeDetails();

        List<int> syncPatternId();

        List<Initiate_Appraisal_DetailsDS> LoadInitiateAppraisals(long dFromDate, long dToDate,RulesConditionsDS RuleConditionalDetails, ref string sErrMsg);

        int GetFlowDocId(int iModuelId, int iEmpId, ref string sErrMsg);
    }
}
