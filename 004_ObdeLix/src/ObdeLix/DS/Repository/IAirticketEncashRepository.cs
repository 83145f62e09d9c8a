/*
 * Adds id lookups, an int-returning check and a detail-list query to the generic AirticketEncashDS
 * repository; GetTransId's int result has the same type as GetEncashId's TransId parameter.
 */
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IAirticketEncashRepository : IRepositoryBase<AirticketEncashDS>, IEntityBase
    {
        int GetTransId(int EmpId);

        int GetEncashId(int TransId);

        int AlreadyLeavesEncashData(int iEmpId, int PaymentMonth, int iTransId, long dDate);

        List<AirticketEncash_DetailsDS> GetCurrentMonthUsed(int iEmpId = 0, int iPaymentMonth = 0);
    }
}
