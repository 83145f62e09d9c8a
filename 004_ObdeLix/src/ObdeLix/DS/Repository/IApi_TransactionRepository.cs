/*
 * Extends the generic Api_TransactionDS repository with a screen list and a field list keyed by
 * iTypeId.
 */
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IApi_TransactionRepository : IRepositoryBase<Api_TransactionDS>, IEntityBase
    {
        List<TransactionScreens> GetScreens();

        List<TransactionFields> GetFields(int iTypeId);
    }
}
