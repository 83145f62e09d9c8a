/*
 * Declares the data access for workflow update-module records, adding a string lookup for a module
 * id.
 */
namespace ObdeLix.DS.Repository
{
    using ObdeLix.Infrastructure;

    public interface IcuPay_WorkFlow_UpDateModuleRepository : IRepositoryBase<WorkFlow_UpDateModuleDS>, IEntityBase
    {
        string GetModuleName(int iModuleId);
    }
}
