/*
 * Declares the leave encashment contract. It loads encashment details for an employee and date,
 * checks existing encashment data by payment month, and reads the last encashment date as a long.
 * Only LoadLeaveDetails and GetLastLeaveEncashDate carry FocusAction.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface ILeaveEncashmentService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        LeaveEncashDS LoadLeaveDetails(int iEmpId, long dDate, string sRemarks, long dTodate = 0);
        int AlreadyLeavesEncashData(int iEmpId, int PaymentMonth, int iTransId = 0, long dDate = 0);
        LeaveEncashDS GetCurrentMonth_LeaveEncahDetails(int iEmpId = 0, long dFromDate = 0, int PaymentMonth= 0, int iPayGroupId = 0);
        [ObdeLix.Services.Contract.FocusAction("")]
        long GetLastLeaveEncashDate(int iEmpId =0, long dDate = 0, int iLeaveType = 0);
    }
}
