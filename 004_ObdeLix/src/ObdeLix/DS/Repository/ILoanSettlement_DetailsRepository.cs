/*
 * Declares a repository contract over LoanSettlement_DetailsDS that adds two lookups to the base
 * repository, each taking a ref strErrMsg string that the call may overwrite.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface ILoanSettlement_DetailsRepository : IRepositoryBase<LoanSettlement_DetailsDS>, IEntityBase
    {
        IEnumerable<LoanSettlement_DetailsDS> FindLoanApprovalDetails(LoanSettlementDS loanSettlementDS, ref string strErrMsg);

        int FindPaidLoanInstallments(int iEmpId, long AsOnDate, int iLoanApprovalId, ref string strErrMsg);
    }
}
