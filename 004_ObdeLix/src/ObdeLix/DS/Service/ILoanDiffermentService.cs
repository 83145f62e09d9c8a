/*
 * Declares the loan differment contract. It reads paid installments and loan details for a loan
 * approval id, and the settled amount as a float as on a long date. It checks existence either by
 * payroll loan details id or by loan approval and attendance ids. It also validates deletion and
 * loans, and provides an approval hook. Every member carries FocusAction.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface ILoanDiffermentService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        List<LoanDiffermentDetails> PaidLoanInstallments(int iLoanApprovalId);

        [ObdeLix.Services.Contract.FocusAction("")]
        LoanApprovalDetails GetLoanDetails(int iLoanApprovalId, long AsOnDate);

        [ObdeLix.Services.Contract.FocusAction("")]
        float GetSettledAmount(int iLoanApprovalId, long AsOnDate);

        [ObdeLix.Services.Contract.FocusAction("")]
        int CheckDiffermentExist(int iPayrollLoanDetailsId);

        [ObdeLix.Services.Contract.FocusAction("")]
        int CheckDiffermentExistForRowWisePayroll(int iLoanApprovalId, int iAttendanceId);

        [ObdeLix.Services.Contract.FocusAction("")]
        string ValidateDelete(int iDiffermentId);

        [ObdeLix.Services.Contract.FocusAction("")]
        void IsFinalApproved(int iTransId, object Params = null);

        [ObdeLix.Services.Contract.FocusAction("")]
        string ValidateLoans(IRequestMessage requestMessage);
    }
}
