/*
 * Repository contract for HolidayAdjustment_DetailsDS that adds a leave loader for one long date
 * and a usage check that reports errors through a ref string.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Repository
{
   public interface IHolidayAdjustment_DetailsRepository:IRepositoryBase<HolidayAdjustment_DetailsDS>, IEntityBase
    {
       List<HolidayAdjustment_DetailsDS> LoadLeaveDetails(long dDate);
       int IsThisUsed(int iHolidayId, ref string strErrMsg);
    }
}
