/*
 * Declares the loan application contract. It validates loans from a request message, returning a
 * list of strings, and validates deletion by id. It also loads an employee's existing loans for a
 * loan type and date range, and provides the approval hooks. Every member carries FocusAction.
 */
using ObdeLix.DS.Messages;
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface ILoanApplicationService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        List<String> ValidateLoans(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        string ValidateDelete(int iLoanApplicationId);

        [ObdeLix.Services.Contract.FocusAction("")]
        IEnumerable<LoanApplicationDS> LoadEmpExistingLoanDetails(int iEmpId,int iLoanType, long dstartDate, long dEndDate,bool bAvailbleFor);

        [ObdeLix.Services.Contract.FocusAction("")]
        void IsFinalApproved(int iTransId, object Params = null);

        [ObdeLix.Services.Contract.FocusAction("")]
        bool AllowFinalApprovalCallBack(int TransId, ref string Message, object Params = null);
    }
}
