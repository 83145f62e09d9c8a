/*
 * Repository contract for EOSSalPayrollDS; its payroll-detail-id query needs a record id plus the
 * reference-type and payroll-type enums.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
   public interface IEOSSalPayrollRepository : IRepositoryBase<EOSSalPayrollDS>, IEntityBase
    {
       List<int> getPayrollDetailsId(int recordId, PayrollRefType payrollRefType,PayrollType payrollType);
    }
}
