/*
 * Declares the rule alert data access, adding a delete that accepts any IEntityBase.
 */
namespace ObdeLix.DS.Repository
{
    using ObdeLix.Infrastructure;

    public interface iRuleAlertRepository : IRepositoryBase<RuleAlertDS>, IEntityBase
    {
        void DeletionOf(IEntityBase entity);
    }
}
