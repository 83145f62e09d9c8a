/*
 * Declares the daily breaks service: break time for a date and time span, break details, employee
 * status from times, worked hours and payment basis, late dates, and a late-inform check.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IDailyBreaksService : IServiceBase
    {
        float GetDailyBreak(int id, long dDate, long TimeIn, long TimeOut);
        List<DailyBreaks_DetailsDS> GetDailyBreakDetails(int iEmpId,long dDate);
        int GetEmployeeStatus(int EmpId, long dDateIn,long dDateOut,long TimeIn, long TimeOut, float WorkedHours, int PaymentBasis);
        /// <summary>
        /// Takes a date range and iMaxLates, and returns dates as long values.
        /// </summary>
        List<long> GetLateInforms(int EmpId, long dFromDate, long dToDate, int iMaxLates);

        int CheckDailyBreakWithLateinform(int iEmpId, long dDate);
    }
}
