/*
 * Declares the data access for selected master rows, loading master modules and removing all rows
 * for a template id.
 */
namespace ObdeLix.DS.Repository
{
    using System.Collections.Generic;
    using ObdeLix.Infrastructure;

    public interface IcuPay_SelectedMasters_DetailsRepository : IRepositoryBase<cuPay_SelectedMasters_DetailsDS>, IEntityBase
    {
        List<MasterModulesDS> LoadModules();
        void RemoveAll(int templateId);
    }
}
