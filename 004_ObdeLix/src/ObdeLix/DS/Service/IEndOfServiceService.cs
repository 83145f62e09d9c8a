/*
 * Declares end-of-service lookups for pay frequency periods and selected dates, and leave
 * encashment and loan settlement lists by an optional transaction id. It also has a final-approval
 * callback that returns bool and a ref message.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IEndOfServiceService : IServiceBase
    {
        IResponseMessage GetPayrollFrequencyPeriod(int Id, int iEmpId,long StartDate,long EndDate,int RecordId);
        IResponseMessage GetSelectedDate(int Id);

        List<EOSLeaveEncash_DetailsDS> LoadLeaveEncashDetails(int iTransId = 0);
        List<EOSLoanSettlement_DetailsDS> LoadLoanSettlement(int iTransId = 0);

        bool AllowFinalApprovalCallBack(int TransId, ref string Message, object Params = null);
    }
}
