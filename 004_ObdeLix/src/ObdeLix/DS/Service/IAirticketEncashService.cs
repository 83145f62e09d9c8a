/*
 * Declares the air ticket encash service: transaction and encash id lookups, eligibility over a
 * date range, a check for existing leave encash data, and the current month's used details.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;

    public interface IAirticketEncashService : IServiceBase
    {
        int getTransId(int EmpId);
        int GetEncashId(int TransId);
        /// <summary>
        /// Every parameter is optional; isAirticketReport defaults to false.
        /// </summary>
        AirticketEncashDS GetAirticketEligibility(int EmpId = 0, long dStartDate = 0, long dToDate = 0, int iTransId = 0, int iPaymentMonth = 0, bool isAirticketReport = false);
		int AlreadyLeavesEncashData(int iEmpId, int PaymentMonth, int iTransId, long dDate);
        List<AirticketEncash_DetailsDS> GetCurrentMonthUsed(int iEmpId = 0, int iPaymentMonth = 0);
    }
}
