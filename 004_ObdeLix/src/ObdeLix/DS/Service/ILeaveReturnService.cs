/*
 * Declares the return-from-leave contract. It loads annual leave details by id, returns long dates
 * for an employee and an optional date range, provides an approval hook, and reads settlement
 * encashment details of a leave application.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface ILeaveReturnService : IServiceBase
    {
        ReturnFromLeaveDS LoadAnnualLeaveDetails(int AnnualLeaveId);

        [ObdeLix.Services.Contract.FocusAction("")]
        void IsFinalApproved(int iTransId, object Params = null);

        [ObdeLix.Services.Contract.FocusAction("")]
        long CheckReturnLeaveValidate(int iEmpId = 0, long dFromDate = 0, long dTodate = 0);

        [ObdeLix.Services.Contract.FocusAction("")]
        long GetReturnDate(int iEmpId = 0, long dFromDate = 0, long dToDate = 0);
        LeaveApplicationDS GetLeaveSettlementEncashDetails(int iLeaveApplicationId);
    }
}
