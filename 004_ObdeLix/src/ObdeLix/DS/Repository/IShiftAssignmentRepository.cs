/*
 * Repository contract for shift assignments with one calendar view query.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for ShiftAssignment
    /// </summary>
    public interface IShiftAssignmentRepository : IRepositoryBase<ShiftAssignmentDS>
    {
        /// <summary>
        /// Takes an employee, a page size and a long date range, and returns one calendar view
        /// object.
        /// </summary>
        CalendarViewDataDS GetCalendarViewData(int EmpId, int NumberOfRecordsPerPage, long startDate, long endDate);
    }
}
