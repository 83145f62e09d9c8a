/*
 * Declares the data access for vacation payroll attendance details, adding a lookup by body id and
 * a delete by id.
 */
namespace ObdeLix.DS.Repository
{
    using System.Collections.Generic;
    using ObdeLix.Infrastructure;

    public interface IVacPayrollAttendance_DetailsRepository : IRepositoryBase<VacPayrollAttendance_DetailsDS>, IEntityBase
    {
        List<VacPayrollAttendance_DetailsDS> GetPayrollAttendanceDetails(int iBodyId);
        void DeletionOf(int Id);
    }
}
