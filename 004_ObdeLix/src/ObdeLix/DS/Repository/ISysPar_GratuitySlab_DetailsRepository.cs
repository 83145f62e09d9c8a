/*
 * Repository contract for gratuity slab rows with three lookups.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for SysPar_GratuitySlab_Details
    /// </summary>
    public interface ISysPar_GratuitySlab_DetailsRepository : IRepositoryBase<SysPar_GratuitySlab_DetailsDS>
    {
        /// <summary>
        /// FindBy is overloaded: gratuity and detail ids here, a single filter conditions id below.
        /// </summary>
        IEnumerable<SysPar_GratuitySlab_DetailsDS> FindBy(int iGratuityId, int iGratuityDetailId, ref string strErrMsg);
        IEnumerable<SysPar_GratuitySlab_DetailsDS> FindBy(int FilterConditionsId, ref string strErrMsg);
        /// <summary>
        /// Has the same parameter types as the second FindBy, so it could not be another FindBy
        /// overload.
        /// </summary>
        IEnumerable<SysPar_GratuitySlab_DetailsDS> FindByRuleId(int iFilterId, ref string strErrMsg);
    }
}
