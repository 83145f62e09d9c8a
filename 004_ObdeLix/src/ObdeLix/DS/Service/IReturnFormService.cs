/*
 * Declares a void hook by transaction id and an int lookup from a request transaction id.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface IReturnFormService : IServiceBase
    {
        void IsFinalApproved(int iTransId, object Params = null);

        int FindTransId(int iReqTransId);
    }
}
