/*
 * Declares the vacation salary payroll data access, with the same parameterless setter pair and
 * delete by id as the vacation payroll one.
 */
namespace ObdeLix.DS.Repository
{
    using ObdeLix.DS.Messages;
    using ObdeLix.Infrastructure;

    public interface IVacSalPayrollRepository : IRepositoryBase<VacSalPayrollDS>, IEntityBase
    {
        void SetPayrollDetails();
        void SetPendingSalaryDetails();
        void DeletionOf(int Id);
    }
}
