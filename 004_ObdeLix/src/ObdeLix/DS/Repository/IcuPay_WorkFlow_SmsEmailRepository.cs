/*
 * Declares the data access for workflow SMS/email records, with string lookups for a template id
 * and a field id.
 */
namespace ObdeLix.DS.Repository
{
    using ObdeLix.Infrastructure;

    public interface IcuPay_WorkFlow_SmsEmailRepository : IRepositoryBase<WorkFlow_SmsEmailDS>, IEntityBase
    {
        string GetTemplateName(int iTemplateId);
        string GetFieldName(int iFieldId);
    }
}
