/*
 * Declares a leave adjustment check and save by transaction id, plus a duplicate check by employee
 * and dates.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface IOTFormService : IServiceBase
    {
        int checkLeaveAdjustmnet(int iTransId);

        int validateDuplicateOTForm(long dFromDate, long dToDate, int iEmpId);

        void saveLeaveAdjustment(int iTransId);
    }
}
