/*
 * Repository contract for EtdsDetailsDS with a template revision-date lookup that returns errors
 * through a ref string.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Repository {
    public interface IEtdsDetailsRepository : global::ObdeLix.Infrastructure.IRepositoryBase<EtdsDetailsDS>, global::ObdeLix.Infrastructure.IEntityBase {
        
        PayrollComponentTemplateDS GetRevisionDates(int iTemplateId, ref string strErrMsg);
    }
}
