/*
 * Adds a DeleteShiftChange operation, taking an AutomaticShiftChange_DetailsDS, to the generic
 * repository.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IAutomaticShiftChange_DetailsRepository : IRepositoryBase<AutomaticShiftChange_DetailsDS>, IEntityBase
    {
        void DeleteShiftChange(AutomaticShiftChange_DetailsDS automaticshiftchangeDS);
    }
}
