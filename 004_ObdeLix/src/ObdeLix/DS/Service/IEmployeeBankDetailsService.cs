/*
 * Declares only an IsFinalApproved hook taking a transaction id and optional parameters.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    public interface IEmployeeBankDetailsService : IServiceBase
    {
        void IsFinalApproved(int iTransId, object Params = null);
    }
}
