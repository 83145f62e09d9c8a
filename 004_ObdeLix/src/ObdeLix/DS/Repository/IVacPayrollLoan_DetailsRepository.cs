/*
 * Declares the data access for vacation payroll loan details, with a delete by id and two
 * pending-amount queries.
 */
namespace ObdeLix.DS.Repository
{
    using ObdeLix.Infrastructure;

    public interface IVacPayrollLoan_DetailsRepository : IRepositoryBase<VacPayrollLoan_DetailsDS>, IEntityBase
    {
        void DeletionOf(int Id);
        /// <summary>
        /// Every filter defaults to 0, and the result is a float.
        /// </summary>
        float GetPendingLoanAmount(int iEmpId = 0, int iInstallmentId = 0, int iLoanApprovalId = 0, int iPayrollRefId = 0);
        float GetPendingLeavesEncash(int iEmpId = 0, int iPayrollRefId = 0, int iSequenceType = 0);
    }
}
