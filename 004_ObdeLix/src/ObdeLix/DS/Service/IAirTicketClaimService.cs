/*
 * Declares the air ticket claim service: eligibility, whether a claim already exists, claim and
 * standard amounts from payroll data, used tickets, and a detail lookup. Dates are passed as long
 * values and most inputs are optional.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.DS.Messages;
    using ObdeLix.Infrastructure;

    public interface IAirTicketClaimService : IServiceBase
    {
        AirTicketClaimsDS GetAirticketEligibility(int EmpId = 0, long Date = 0, PayrollData payrollData = null);
        /// <summary>
        /// Every parameter has a default, so callers pass only what they need; bWorkingDays
        /// defaults to true.
        /// </summary>
        float GetEligibiltyVal(PayGroupResponseMessage paygroupResponse = null,float iServicePeriodValue = 0,long startDate = 0, long dStartDate = 0, float iDiffVal = 0,bool bWorkingDays = true);
        bool GetAlreadyAirTicketClaimed(int EmpId = 0, long dStartDate =0);
        double GetAirTicketClaimAmount(PayrollData payrollData);
        double GetAirTicketStdAmount(PayrollData payrollData);
        AirTicketClaimsDS GetAirTicketUsedTickets(long PayrollDate = 0 ,long dAsOnDate = 0, int iEmpId = 0);
        /// <summary>
        /// The result is typed object, so callers must cast it.
        /// </summary>
        object GetAirTicketDetails1(int EmpId,long dStartDate,PayGroupResponseMessage paygroupResponse,SeetingsResponseMessage setingsResponse,EmployeeDS employeeDS = null,PayrollData payrollData=null);
    }
}
