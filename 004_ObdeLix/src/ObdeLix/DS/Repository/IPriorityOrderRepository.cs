/*
 * Declares a PriorityOrderDS repository contract returning an int order for a priority id.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IPriorityOrderRepository : IRepositoryBase<PriorityOrderDS>, IEntityBase
    {
        int GetPriorityOrder(int iPriorityId);
    }
}
