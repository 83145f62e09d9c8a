/*
 * Repository contract for training feedback with the same two extra calls as the training
 * attendance contract.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for TrainingFeedback
    /// </summary>
    public interface ITrainingFeedbackRepository : IRepositoryBase<TrainingFeedbackDS> 
    {
        Dictionary<int, string> IsTrainingFeedbackExistsInOtherScreens(int iTrainingFeedbackId);
        /// <summary>
        /// Takes a document number string and returns an int.
        /// </summary>
        int GetTransId_FromDocNo(string sDocNo);
    }
}
