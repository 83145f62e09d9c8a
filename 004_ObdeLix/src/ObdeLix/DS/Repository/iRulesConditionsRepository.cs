/*
 * Declares the rules conditions data access, whose one method returns a filter condition string
 * and writes fields and an error message back by reference.
 */
namespace ObdeLix.DS.Repository
{
    using ObdeLix.Infrastructure;

    public interface iRulesConditionsRepository : IRepositoryBase<RulesConditionsDS>, IEntityBase
    {
        string GetRuleFilterCondition(RulesConditionsDS rulesDS, string sTableAlias, ref string sFields, ref string strErrMsg);
    }
}
