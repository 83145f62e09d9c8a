/*
 * Declares the ESI service, returning form 5 and form 6 values for an employee list string, a date
 * range and a select-all flag.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;

    public interface IESIService : IServiceBase
    {
        ESIForm5DS GetESIForm5Values(string EmployeeList, long FromDate, long ToDate, bool bSelectAll);
        ESIForm6DS GetESIForm6Values(string EmployeeList, long FromDate, long ToDate, bool bSelectAll);
    }
}
