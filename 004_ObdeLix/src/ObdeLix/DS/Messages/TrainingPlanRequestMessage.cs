/*
 * Request message carrying one TrainingPlanDS.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class TrainingPlanRequestMessage : RequestMessage
    {
        #region Data Members
        public TrainingPlanDS trainingPlanDS { get; set; }

        #endregion
    }
}
