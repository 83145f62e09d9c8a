/*
 * Declares a ReturnFormDS repository contract that maps a request transaction id to an int.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IReturnFormRepository : IRepositoryBase<ReturnFormDS>, IEntityBase
    {
        int GetTransId(int iReqTransId);
    }
}
