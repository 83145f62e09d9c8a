/*
 * Declares holiday adjustment lookups: leave detail rows for a date, a usage count for a holiday
 * id, and a leave data check.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IHolidayAdjustmentService : IServiceBase
    {
        List<HolidayAdjustment_DetailsDS> LoadLeaveDetails(long dDate);

        int IsThisUsed(int iHolidayId);

        bool CheckLeavesData(int iTransId = 0);
    }
}
