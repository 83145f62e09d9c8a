/*
 * Repository contract for gratuity earning and deduction detail rows, adding two component lookups
 * and a FindBy on gratuity and detail ids.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for SysPar_GratuityEarDed_Details
    /// </summary>
    public interface ISysPar_GratuityEarDed_DetailsRepository : IRepositoryBase<SysPar_GratuityEarDed_DetailsDS>
    {
        IEnumerable<ComponentsDS> FindEarningComponents(int iGratuityId, ref string strErrMsg);
        /// <summary>
        /// The overload takes a component type id as well as the detail id.
        /// </summary>
        IEnumerable<ComponentsDS> FindEarningComponents(int iCompentTypeId, int iGratuityDetailId, ref string strErrMsg);
        /// <summary>
        /// Errors come back through the ref string, as in the component lookups.
        /// </summary>
        IEnumerable<SysPar_GratuityEarDed_DetailsDS> FindBy(int iGratuityId, int iGratuityDetailId, ref string strErrMsg);
    }
}
