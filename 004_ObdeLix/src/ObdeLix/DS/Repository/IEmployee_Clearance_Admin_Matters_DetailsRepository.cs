/*
 * Repository contract for clearance admin-matter detail rows that adds a query taking a whole
 * Employee_ClearanceDS and returning an asset detail list.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IEmployee_Clearance_Admin_Matters_DetailsRepository : IRepositoryBase<Employee_Clearance_Admin_Matters_DetailsDS>, IEntityBase
    {

        List<Employee_Clearance_Admin_Matters_DetailsDS> GetEmployeeAdminAssetDetails(Employee_ClearanceDS employeeClearnceDs);
    }
}
