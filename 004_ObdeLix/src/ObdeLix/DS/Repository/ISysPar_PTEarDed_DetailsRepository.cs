/*
 * Repository contract for PT earning and deduction detail rows with two component lookups.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for SysPar_PTEarDed_Details
    /// </summary>
    public interface ISysPar_PTEarDed_DetailsRepository : IRepositoryBase<SysPar_PTEarDed_DetailsDS>
    {
        IEnumerable<ComponentsDS> FindEarningComponents(int iGratuityId, ref string strErrMsg);
        /// <summary>
        /// The overload takes a component type id plus a detail id in place of the single id.
        /// </summary>
        IEnumerable<ComponentsDS> FindEarningComponents(int iCompentTypeId, int iGratuityDetailId, ref string strErrMsg);
    }
}
