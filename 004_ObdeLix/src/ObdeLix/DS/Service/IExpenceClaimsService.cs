/*
 * Declares only a final-approval hook taking a transaction id and optional parameters.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    public interface IExpenceClaimsService : IServiceBase
    {
        void IsFinalApproved(int iTransId, object Params = null);
    }
}
