/*
 * Declares a ManPower_Planning_DetailsDS repository contract whose one extra method takes a parent
 * ManPower_PlanningDS and returns a List of detail records for it.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IManPower_Planning_DetailsRepository : IRepositoryBase<ManPower_Planning_DetailsDS>, IEntityBase
    {
        List<ManPower_Planning_DetailsDS> LoadManPowerPlanningDetails(ManPower_PlanningDS manPower_PlanningDS);
    }
}
