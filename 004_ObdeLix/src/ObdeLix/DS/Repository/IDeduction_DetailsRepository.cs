/*
 * Contract for Deduction_DetailsDS storage, adding one revision loader that reports failures
 * through its ref string argument.
 */
namespace ObdeLix.DS.Repository {
    public interface IDeduction_DetailsRepository : global::ObdeLix.Infrastructure.IRepositoryBase<Deduction_DetailsDS>, global::ObdeLix.Infrastructure.IEntityBase {
        
        PayrollComponentTemplateDS LoadAllRevisions(int iTemplate, ref string sError);
    }
}
