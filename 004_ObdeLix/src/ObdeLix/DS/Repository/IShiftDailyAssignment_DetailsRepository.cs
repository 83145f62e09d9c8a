/*
 * Repository contract for daily shift assignment rows, adding shift lookups for a date and an
 * employee load over a date range.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for ShiftDailyAssignment_Details
    /// </summary>
    public interface IShiftDailyAssignment_DetailsRepository : IRepositoryBase<ShiftDailyAssignment_DetailsDS>
    {
        int GetShiftDetails(int id, long dDate);

        /// <summary>
        /// Returns dates as long values for one shift, employee and date.
        /// </summary>
        List<long> GetShiftDateDetails(int shiftId, int iEmpId, long dDate);

        /// <summary>
        /// Same shape as the weekly assignment load; the rule conditions list defaults to null.
        /// </summary>
        List<ShiftDailyAssignment_DetailsDS> LoadAllEmployees(long dFromDate, long dToDate, int iRecordId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
    }
}
