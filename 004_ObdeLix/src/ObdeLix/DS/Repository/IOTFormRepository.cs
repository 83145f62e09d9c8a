/*
 * Declares an OTFormDS repository contract with an int check by transaction id, a duplicate test
 * over a long date range and employee, a name lookup and a date-range list query.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IOTFormRepository : IRepositoryBase<OTFormDS>, IEntityBase
    {
        int checkLeaveAdjustmnet(int iTransId);

        int validateDuplicateOTForm(long dFromDate, long dToDate, int iEmpId);
        string getCOffLeaveName(int iComponentId);
        List<OTFormDS> FindCompOffsFromOTForm(int iEmpId, long FromDate, long dToDate);
    }
}
