using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for SysPar_Gratuity
    /// </summary>
    public interface ISysPar_GratuityRepository : IRepositoryBase<SysPar_GratuityDS>
    {
        /// <summary>
        ///  To Find the PayrollComponentTemplate DS based on template id.
        /// </summary>
        /// <param name="iTemplateId"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        PayrollComponentTemplateDS GetRevisionDates(int iTemplateId, ref string strErrMsg);
        
        /// <summary>
        /// To Delete the Revision based on the template id(Revision Id).
        /// </summary>
        /// <param name="iRevisionId"></param>
        /// <param name="iTemplateId"></param>
        void DeleteGratuityRevision(int iRevisionId, int iTemplateId);
    }
}
