/*
 * Repository contract for ExpenceClaimsDS that adds a query returning id and double pairs for one
 * employee over a long date range.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IExpenceClaimsRepository : IRepositoryBase<ExpenceClaimsDS>, IEntityBase
    {
        List<IdValuePair<double>> GetExpenseClaim(int iEmpId, long iFromDate, long iToDate);
    }
}
