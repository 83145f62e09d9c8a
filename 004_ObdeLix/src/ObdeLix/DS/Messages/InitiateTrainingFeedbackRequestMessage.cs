/*
 * Request holding an InitiateTrainingFeedbackDS, a list of RulesConditionsDetailsDS, a
 * TrainerFeedbackDS and an EmployeeTrainingFeedbackDS. None is created here, so all four start
 * null.
 */
using System.Collections.Generic;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Messages
{
    public class InitiateTrainingFeedbackRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public InitiateTrainingFeedbackDS initiateTrainingFeedbackDS { get; set; }
        public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }
        public TrainerFeedbackDS trainerFeedbackDS { get; set; }
        public EmployeeTrainingFeedbackDS employeeTrainingFeedbackDS { get; set; }
    }
}
