/*
 * Declares shift master queries on top of IServiceBase. Legend information goes through request
 * and response, while shift times, employees, worked hours and allowance are read as typed values.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DS.Messages;

namespace ObdeLix.DS.Service
{
    public interface IShiftMastersService : IServiceBase
    {
        IResponseMessage GetLegendInformation(IRequestMessage data);

        List<long> GetShiftTimeDetails(int id);

        List<EmployeeDS> GetEmployeeList();



        float GetWorkedHoursWithSwipeCard(int Empid, long iDateIn, long iDateOut, long iTimeIn, long iTimeOut, int iSwipeCode);

        float GetWorkedHoursWithOutWsipeCode(long dTimeIn, long dTimeOut, long dDateIn, long dDateOut);

        double GetShiftAllowance(int EmpId, long dFromDate, long dToDate);
    }
}
