/*
 * Request pairing one InitiateTrainingEvaluationDS with a list of RulesConditionsDetailsDS
 * records; neither is created here, so both start null until assigned.
 */
using System.Collections.Generic;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Messages
{
    public class InitiateTrainingEvaluationRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public InitiateTrainingEvaluationDS initiateTrainingEvaluationDS { get; set; }
        public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }
    }
}
