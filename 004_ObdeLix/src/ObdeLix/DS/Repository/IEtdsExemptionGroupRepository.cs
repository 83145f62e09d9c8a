/*
 * Repository contract for EtdsExemptionGroupDS that adds a query for the exemption group list of
 * one details id.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IEtdsExemptionGroupRepository : IRepositoryBase<EtdsExemptionGroupDS>, IEntityBase
    {
        List<EtdsExemptionGroupDS> GetExemptionGroupList(int iDetailsId);
    }

}
