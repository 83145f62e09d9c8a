/*
 * Declares the rules contract on top of IServiceBase. It has typed loaders returning RulesDS,
 * request-to-response save and popup delete operations, and a grid list keyed by screen id.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface IRuleService : IServiceBase
    {
        RulesDS LoadRuleSDetails(int MouleId = 0, int RecordId = 0, int iFilterId = 0);
        IResponseMessage SaveRulesDS(IRequestMessage requestMessage);
        List<RulesDS> GetRuleTabGrid(int screenId);
        IResponseMessage DeletePopUpData(IRequestMessage requestMessage);
        List<RulesConditionsDetailsDS> GetRulesConditionalDetails(List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);

        RulesDS LoadRuleSDetailsByRuleId(int iRuleId = 0, int iModuleId = 0);
    }
}
