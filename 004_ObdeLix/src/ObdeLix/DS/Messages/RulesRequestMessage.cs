/*
 * The request gathers a RulesDS, its RulesConditionsDS, and lists of condition detail, alert and
 * conditional formatting rows. The response returns only the RulesDS.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class RulesRequestMessage : RequestMessage
    {
        public RulesDS rulesDS { get; set; }
        public RulesConditionsDS rulesConditionsDS { get; set; }
        public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }
        public List<RuleAlertDS> ruleAlertDS { get; set; }
        public List<RuleConditionalFormatingDS> ruleConditionalFormatingDS { get; set; }

    }
    public class RulesResponseMessage : ResponseMessage
    {
        public RulesDS rulesDS { get; set; }

    }

}
