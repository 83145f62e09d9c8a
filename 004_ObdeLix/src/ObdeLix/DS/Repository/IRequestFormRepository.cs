/*
 * Declares a RequestFormDS repository contract with one int check per transaction id.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IRequestFormRepository : IRepositoryBase<RequestFormDS>, IEntityBase
    {
        int CheckRequestForm(int iTransId);
    }
}
