/*
 * Response message returning one TrainingPlanDS.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class TrainingPlanResponseMessage : ResponseMessage
    {
        #region Data Members
        public TrainingPlanDS trainingPlanDS { get; set; }
        #endregion
    }
}
