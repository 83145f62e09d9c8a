/*
 * Declares two calls that return a PTComputationReportDS: one takes no arguments, the other takes
 * a list of ids and a long date.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface IPTService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        PTComputationReportDS LoadPTNames();

        [ObdeLix.Services.Contract.FocusAction("")]
        PTComputationReportDS GetPTValues(List<int> systemParams,long iDate);
    }
}
