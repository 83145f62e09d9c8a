/*
 * Declares one void hook taking a transaction id and optional untyped parameters.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface IResignationService : IServiceBase
    {
        void IsFinalApproved(int iTransId, object Params = null);
    }
}
