/*
 * Declares one lookup of a holiday adjustment record by an id that defaults to 0.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface ILeaveAdjustmentService : IServiceBase
    {
        LeaveAdjustmentDS GetHolidayAdjustmentRecord(int iHolidayAdjustmentId =0);
    }
}
