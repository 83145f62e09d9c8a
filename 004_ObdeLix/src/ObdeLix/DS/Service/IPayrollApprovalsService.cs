/*
 * Declares a list query filtered by four integer codes and a void hook keyed by a transaction id.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface IPayrollApprovalsService : IServiceBase
    {
        List<PayrollApprovals_DetailsDS> PayrollApprovalDetailsList(int iPayCode, int iPayPeriod, int iPostingType, int iApprovalStatus);

        void IsFinalApproved(int iTransId, object Params = null);
    }
}
