/*
 * Declares workflow execution, either for a module transaction event or on a periodic schedule.
 * Each method returns an int and takes sErrMsg by ref.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface IWorkflowProcess : ObdeLix.Infrastructure.IServiceBase
    {
        int ProcessWorkflow(int iModuleId, int iTransId, WorkflowEvent workflowEvent, ref string sErrMsg);
        int SetPeriodicWorflowSchedule(int iWorkFlowId, ref string sErrMsg);
        int ProcessPeriodicWorkflow(int iWorkFlowId, List<KeyValuePair<string, object>> lstKeyValuePair, ref string sErrMsg);
    }
}
