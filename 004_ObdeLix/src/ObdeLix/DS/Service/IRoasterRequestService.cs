/*
 * Declares one void hook taking a transaction id and optional untyped parameters.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface IRoasterRequestService : IServiceBase
    {
        void IsFinalApproved(int iTransId, object Params = null);
    }
}
