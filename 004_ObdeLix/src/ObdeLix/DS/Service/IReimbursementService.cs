/*
 * Declares reimbursement queries on top of IServiceBase that take employee, component and
 * transaction ids and dates held as long values.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface IReimbursementService : IServiceBase
    {
        long GetApplicableDate(int iEmpId = 0);

        List<InitiateTraining_Details> GetPeriodList(long dFrom, long dTo, int iSyncPatternId);

        float GetPreviousReimbursementAmount(int iEmpId, long dDate, long dToDate, int iTransId);

        double GetMaxClaimAmtFromEmployeeMaster(int iEmpId, int iComponentId, long iDate);
    }
}
