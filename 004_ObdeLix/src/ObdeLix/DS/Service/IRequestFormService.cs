/*
 * Declares a final-approval hook and two validations that return strings, on top of IServiceBase.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface IRequestFormService : IServiceBase
    {
        void IsFinalApproved(int iTransId, object Params = null);

        string ValidateRequestForm(IRequestMessage requestMessage);

        string ValidateDelete(int iTransId);
    }
}
