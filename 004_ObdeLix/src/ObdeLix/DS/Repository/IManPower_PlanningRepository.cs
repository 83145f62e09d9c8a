/*
 * Declares a ManPower_PlanningDS repository contract with one bool existence check by integer id.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IManPower_PlanningRepository : IRepositoryBase<ManPower_PlanningDS>, IEntityBase
    {
        bool CheckManpowerExist(int iManpowerId);
    }
}
