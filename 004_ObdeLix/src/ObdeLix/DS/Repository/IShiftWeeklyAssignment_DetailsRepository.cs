/*
 * Repository contract for weekly shift assignment rows with one employee load.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Shift WeeklyAssignment_Details
    /// </summary>
    public interface IShiftWeeklyAssignment_DetailsRepository : IRepositoryBase<ShiftWeeklyAssignment_DetailsDS>
    {
        /// <summary>
        /// Takes a long date range and a record id; the rule conditions list is optional and
        /// defaults to null.
        /// </summary>
        List<ShiftWeeklyAssignment_DetailsDS> LoadAllEmployees(long dFromDate, long dToDate, int iRecordId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
    }
}
