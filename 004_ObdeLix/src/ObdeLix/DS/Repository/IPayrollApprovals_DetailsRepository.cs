/*
 * Declares the payroll approval details contract, whose one extra query filters by pay code, pay
 * period, posting type and approval status, all passed as ints.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// Interface For PayrollApproval_Details Repository
    /// </summary>

    public interface IPayrollApprovals_DetailsRepository : IRepositoryBase<PayrollApprovals_DetailsDS>, IEntityBase
    {
        List<PayrollApprovals_DetailsDS> PayrollApprovalDetailsList(int iPayCode, int iPayPeriod, int iPostingType, int iApprovalStatus);
    }
}
