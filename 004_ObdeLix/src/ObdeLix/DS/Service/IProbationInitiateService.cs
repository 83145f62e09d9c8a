/*
 * Declares two operations that take a ref string sErrMsg, so a message can come back alongside the
 * return value.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface IProbationInitiateService : IServiceBase
    {
        List<ProbationInitiate_DetailsDS> LoadInitiatePrabationDetails(long dFromDate, long dToDate, RulesConditionsDS RuleConditionalDetails, ref string sErrMsg);

        int ProbationProcess(float iExtendedDays, int probationStatus, int iEmployeeId, ref string sErrMsg);
    }
}
