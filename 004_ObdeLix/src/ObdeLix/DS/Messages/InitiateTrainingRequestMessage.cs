/*
 * The request sends a transaction id, an InitiateTrainingDS and a list of rule condition rows. The
 * response returns only the rule condition rows and carries no training record.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;


namespace ObdeLix.DS.Messages
{
    public class InitiateTrainingRequestMessage : RequestMessage
    {
        public int iTransId { get; set; }
        public InitiateTrainingDS initiateTrainingDS { get; set; }
        public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }
       
        public InitiateTrainingRequestMessage() { }
    }
    public class InitiateTrainingResponseMessage : ResponseMessage
    {
       
        public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }

        public InitiateTrainingResponseMessage() { }
    }

}
