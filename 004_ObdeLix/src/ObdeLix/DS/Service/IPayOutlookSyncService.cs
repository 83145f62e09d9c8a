/*
 * Declares a single request-to-response entry point on top of IServiceBase.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface IPayOutlookSyncService : IServiceBase
    {
        IResponseMessage OutlookSyncProcess(IRequestMessage requestMessage);
    }
}
