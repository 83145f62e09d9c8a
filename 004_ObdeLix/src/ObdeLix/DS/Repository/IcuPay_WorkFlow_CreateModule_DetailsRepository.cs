/*
 * Declares the data access for workflow create-module detail rows, with three lookups turning a
 * destination module, page layout or source field id into a string.
 */
namespace ObdeLix.DS.Repository
{
    using ObdeLix.Infrastructure;

    public interface IcuPay_WorkFlow_CreateModule_DetailsRepository : IRepositoryBase<WorkFlow_CreateModule_DetailsDS>, IEntityBase
    {
        string GetDestModuleName(int iDestModuleId);
        string GetPageLayoutName(int iPagelayout);
        string GetSrcFieldName(int iSrcField);
    }
}
