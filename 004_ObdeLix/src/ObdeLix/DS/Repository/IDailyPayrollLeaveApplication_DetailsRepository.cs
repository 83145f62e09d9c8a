/*
 * Adds a usage lookup per record and leave type, and an employee deletion by record id that
 * optionally takes rule conditions, null when omitted.
 */
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IDailyPayrollLeaveApplication_DetailsRepository : IRepositoryBase<DailyPayrollLeaveApplication_DetailsDS>, IEntityBase
    {
        DailyPayrollLeaveApplication_DetailsDS GetUsedNowForDailyAttendance(int recordId,int iLeaveType);
        void DeleteEmployee(int iRecordId,List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
    }
}
