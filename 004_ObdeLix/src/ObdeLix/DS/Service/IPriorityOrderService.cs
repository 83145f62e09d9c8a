/*
 * Declares an integer lookup by priority id and a request-based revision delete.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface IPriorityOrderService : IServiceBase
    {
        int GetPriorityOrder(int iPriorityId);

        IResponseMessage DeleteRevision(IRequestMessage requestMessage);
    }
}
