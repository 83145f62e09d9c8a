/*
 * Repository contract for gratuity detail rows with one existence check.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for SysPar_Gratuity_Details
    /// </summary>
    public interface ISysPar_Gratuity_DetailsRepository : IRepositoryBase<SysPar_Gratuity_DetailsDS>
    {
        /// <summary>
        /// Takes a template id and a revision date as long, and returns an int.
        /// </summary>
        int IsRecordExist(int iTemplateID, long dDateOfRevision, ref string strErrMsg);
    }
}
