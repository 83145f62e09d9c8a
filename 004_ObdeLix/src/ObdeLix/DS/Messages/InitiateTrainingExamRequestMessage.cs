/*
 * Request pairing one InitiateTrainingExamDS with a list of RulesConditionsDetailsDS records;
 * neither is created here, so both start null until assigned.
 */
using System.Collections.Generic;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Messages
{
    public class InitiateTrainingExamRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public InitiateTrainingExamDS initiateTrainingExamDS { get; set; }
        

    public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }
    }
}
