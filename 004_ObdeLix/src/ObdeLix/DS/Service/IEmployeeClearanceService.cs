/*
 * Declares two clearance lookups. One takes and returns an Employee_ClearanceDS. The other takes
 * an employee id, a date and a reason, each defaulting to 0.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;

    public interface IEmployeeClearanceService : IServiceBase
    {
        Employee_ClearanceDS getEmployeeClearanceDetails(Employee_ClearanceDS employee_ClearanceDS);

        Employee_ClearanceDS GetSoftEmployeeClearance_Details(int iEmpId = 0, long dDate = 0, int iReasonforClearance = 0);

    }
}
