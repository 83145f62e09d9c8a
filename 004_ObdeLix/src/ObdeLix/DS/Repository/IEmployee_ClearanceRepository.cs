/*
 * Repository contract for Employee_ClearanceDS with one id lookup whose employee, date and reason
 * arguments all default to 0.
 */
using System;
namespace ObdeLix.DS.Repository {

    public interface IEmployee_ClearanceRepository : global::ObdeLix.Infrastructure.IRepositoryBase<Employee_ClearanceDS>, global::ObdeLix.Infrastructure.IEntityBase {
        
        int GetLatestSoft_TransId(int iEmpId = 0, Int64 dDate = 0, int iReasonforClearance = 0);
    }

}
