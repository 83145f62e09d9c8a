/*
 * Declares the data access for vacation payroll leave details, adding a delete by id and a lookup
 * by payroll id.
 */
namespace ObdeLix.DS.Repository
{
    using System.Collections.Generic;
    using ObdeLix.Infrastructure;

    public interface IVacPayrollLeave_DetailsRepository : IRepositoryBase<VacPayrollLeave_DetailsDS>, IEntityBase
    {
        void DeletionOf(int Id);
        List<VacPayrollLeave_DetailsDS> GetPayrollLeaveDetails(int iPayrollId);
    }
}
