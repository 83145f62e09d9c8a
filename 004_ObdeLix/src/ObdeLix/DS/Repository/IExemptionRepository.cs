/*
 * Repository contract for ExemptionDS that adds two grid queries, one for exemptions and one for
 * deductions, both keyed by a details id.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IExemptionRepository : IRepositoryBase<ExemptionDS>, IEntityBase
    {
        List<ExemptionDS> GetExemptionsGridList(int iDetailsId);
        List<ExemptionDS> GetDeductionGridList(int iDetailsId);
    }
}
