/*
 * HolidayAdjustmentDS repository contract with one check whose iTransId defaults to 0.
 */
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Repository
{
   public interface IHolidayAdjustmentRepository:IRepositoryBase<HolidayAdjustmentDS>, IEntityBase
    {
       bool CheckLeavesData(int iTransId = 0);
    }
}
