/*
 * Adds daily break lookups by id, a late-inform date list over a from/to range with iMaxLates, and
 * an int check per employee and date.
 */
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IDailyBreaksRepository : IRepositoryBase<DailyBreaksDS>, IEntityBase
    {
        List<DailyBreaksDS> GetDailyBreak(int id);

        List<long> GetLateInforms(int EmpId, long dFromDate, long dToDate, int iMaxLates);

        int CheckDailyBreakWithLateinform(int iEmpId, long dDate);
    }
}
