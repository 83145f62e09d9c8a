/*
 * Repository contract for EtdsSpecialPaysDS that adds an argument-free query returning
 * ListMasterDS entries.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IEtdsSpecialPaysRepository : IRepositoryBase<EtdsSpecialPaysDS>, IEntityBase
    {
        List<ListMasterDS> GetSpecialPaysList();
    }

}
