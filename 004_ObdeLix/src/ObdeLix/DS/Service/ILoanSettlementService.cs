/*
 * Declares the loan settlement contract. It finds approval details from a LoanSettlementDS and
 * answers with a generic response. It returns an int for paid installments as on a date, and lists
 * installment details per settlement detail id. It also validates deletion and loans, and provides
 * an approval hook. Every member carries FocusAction.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface ILoanSettlementService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage FindLoanApprovalDetails(LoanSettlementDS loanSettlementDS);

        [ObdeLix.Services.Contract.FocusAction("")]
        int FindPaidLoanInstallments(int iEmpId,long AsOnDate,int iLoanApprovalId);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<LoanSettlementInstallment_DetailsDS> FindSettlementInstallmentDetails(int iSettlementDetailsId);

        [ObdeLix.Services.Contract.FocusAction("")]
        string ValidateDelete(int iSettlementId);

        [ObdeLix.Services.Contract.FocusAction("")]
        void IsFinalApproved(int iTransId, object Params = null);

        [ObdeLix.Services.Contract.FocusAction("")]
        string ValidateLoans(IRequestMessage requestMessage);
    }
}
