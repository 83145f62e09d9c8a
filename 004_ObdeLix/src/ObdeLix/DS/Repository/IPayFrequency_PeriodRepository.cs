/*
 * Declares a PayFrequency_PeriodDS repository contract for looking up pay frequency periods, their
 * ids and calendar details by pay group and long date ranges.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IPayFrequency_PeriodRepository : IRepositoryBase<PayFrequency_PeriodDS>, IEntityBase
    {
        long GetFrequencyDate(long iPayFrequencyPeriodId);
        List<int> GetPayFrequencyPeriod(int iPeriodId);
        List<int> GetPayFrequencyID(int iPayGroupId, long dDate);

        IEnumerable<PayFrequency_PeriodDS> GetPeriodsFindBy(PayFrequency_PeriodDS payFrequency_PeriodDS, ref string strErrMsg);
        List<PayFrequency_PeriodDS> GetPayFrequencyPeriodIds(long iFromDate, long iToDate, int iPayGroup, int iPayFrequencyPeriodId = 0);
        /// <summary>
        /// iDate is an int here, while every other date argument in this interface is a long.
        /// </summary>
        List<int> GetPrevPayFrequencyPeriod(int iDate, int iPayFrequencyPeriod);
        List<PayFrequency_DetailsDS> GetPayFrequencyCalendarDetails(long iFromDate, long iToDate, int iPayGroup,int iPayFrequencyPeriodId = 0);

        /// <summary>
        /// PeriodId defaults to 0 when omitted.
        /// </summary>
        int GetPayFrequecyDetailsId(int PeriodId = 0);
    }
}
