/*
 * Declares the data access for master mapping detail rows, with a lookup by body id and a removal
 * of everything for a template id.
 */
namespace ObdeLix.DS.Repository
{
    using System.Collections.Generic;
    using ObdeLix.Infrastructure;

    public interface IcuPay_MasterMapping_DetailsRepository : IRepositoryBase<cuPay_MasterMapping_DetailsDS>, IEntityBase
    {
        List<cuPay_MasterMapping_DetailsDS> FindByUsingBodyId(int BodyId);
        void RemoveAll(int templateId);
    }
}
