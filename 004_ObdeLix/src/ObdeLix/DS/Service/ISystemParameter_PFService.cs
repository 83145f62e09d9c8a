/*
 * Declares PF report queries on top of IServiceBase. Most take form values over a date range, with
 * employees passed either as one string or as a list of ints plus a select-all flag. It also
 * declares counts of joined and left employees for a given date.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface ISystemParameter_PFService : IServiceBase
    {
        PFForm3ADS GetPFForm3APayrollValues(string EmployeeList, long dFromDate, long dToDate, bool bSelectAll);

        PFForm6ADS GetPFForm6APayrollValues(string EmployeeList, long dFromDate, long dToDate, bool bSelectAll);

        PFForm12ADS LoadPFNames();

        PFForm12ADS GetPFForm12AValues(List<int> systemParamterId, long dFromDate);

        List<PFForm5DS> GetPFForm5Detials(List<int> EmployeeList, long Date, bool bIsSelectAll);
        List<PFForm10DS> GetPFForm10Detials(List<int> EmployeeList, long Date, bool bIsSelectAll);

        int getTotalJoinedEmployees(long Date);

        int getTotalLeftEmployees(long Date);

        Form_ecrDs Form_ecr(string EmployeeList, long dFromDate, bool bSelectAll);
    }
}
