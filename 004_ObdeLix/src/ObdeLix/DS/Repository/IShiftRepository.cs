/*
 * Repository contract for shifts, adding calendar legend colours, shift times and an employee
 * list.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Shift
    /// </summary>
    public interface IShiftRepository : IRepositoryBase<ShiftDS>
    {
        List<CalendarViewColorCodeDS> GetLegendInformation();
        /// <summary>
        /// Times come back as a list of long values for one shift id.
        /// </summary>
        List<long> GetShiftTimeDetails(int id);
        List<EmployeeDS> GetEmployeeDetailsList();
    }
}
