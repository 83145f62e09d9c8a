/*
 * Declares the workflow data access, adding integer-returning status and create-module checks and
 * deletion of filters by rule condition id or workflow id.
 */
namespace ObdeLix.DS.Repository
{
    using ObdeLix.Infrastructure;

    public interface IWorkFlowRepository : IRepositoryBase<WorkFlowDS>, IEntityBase
    {
        int CheckDefaultStatus(int TemplateId);
        void DeleteFilter(int iRuleConditionId);
        void DeleteAdVanceFilter(int iWorkFlowId);
        int CheckMasterTypeForCreateModule(int iTypeId);
        int CheckDataTypeForCreateModule(int fieldId);
    }
}
