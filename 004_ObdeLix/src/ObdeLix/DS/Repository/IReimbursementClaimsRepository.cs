/*
 * Declares a ReimbursementClaimsDS repository contract returning an applicable date, a float
 * previous amount over a date range, and a double maximum claim amount.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IReimbursementClaimsRepository : IRepositoryBase<ReimbursementClaimsDS>, IEntityBase
    {
        long GetApplicableDate(int iEmpId = 0);
        float GetPreviousReimbursementAmount(int iEmpId, long dDate, long dToDate, int iTransId);

        double GetMaxClaimAmtFromEmployeeMaster(int iEmpId, int iComponentId, long iDate);
    }
}
