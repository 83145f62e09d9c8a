/*
 * Declares the data access for training feedback detail rows, adding feedback lists, an employee's
 * online question paper for a module, saving online test answers and score lookup per schedule.
 */
namespace ObdeLix.DS.Repository
{
    using System.Collections.Generic;
    using ObdeLix.Infrastructure;

    public interface ITrainingFeedback_DetailsRepository : IRepositoryBase<TrainingFeedback_DetailsDS>, IEntityBase
    {
        /// <summary>
        /// The ref string lets the implementation hand an error message back along with the
        /// sequence.
        /// </summary>
        IEnumerable<TrainingFeedback_DetailsDS> GetTrainingFeedbackList(TrainingFeedbackDS trainingFeedbackDS, ref string strErrMsg);
        IEnumerable<EmployeeTraining_QuestionPaper> GetEmployeeTraining_OnlineQuestionPaper(int iEmpId, int iModuleId);
        void SaveOnlineTestDetails(EmployeeTraining_QuestionPaper employeeTraining_QuestionPaper);
        TrainingFeedback_DetailsDS GetScoreDetailsFromTrainingFeedback(int iTrainingScheduleId, int iEmpId);
    }
}
