/*
 * Repository contract for EtdsMappingFieldsDS that adds a component list and a mapping query
 * returning int-to-int dictionaries for an id.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IEtdsMappingFieldsRepository : IRepositoryBase<EtdsMappingFieldsDS>, IEntityBase
    {
        List<EtdsMappingFieldsDS> GetComponents();

        List<Dictionary<int,int>> getMappedFields(int id);
    }
}
