/*
 * Declares the data access for training requests, adding employees on a training schedule, checks
 * for use in other screens, and two checks of employees' assignments within a schedule date range.
 */
namespace ObdeLix.DS.Repository
{
    using Infrastructure;
    using System.Collections.Generic;

    public interface ITrainingRequestRepository : IRepositoryBase<TrainingRequestDS>, IEntityBase
    {
        /// <summary>
        /// Dates are passed as long values, and strErrMsg carries an error text back by reference.
        /// </summary>
        IEnumerable<TrainingEmployeeRequestDS> getEmpListFromTrainingSchedule(int iTrainingScheduleId, int iCourseId, int iVenueId, int iTrainerId, long dFromDate, long dToDate, int iRequestedBy, int iInitiateTrainingId, short bIsScheduled, ref string strErrMsg);
        Dictionary<int, string> IsTrainingRequestExistsInOtherScreens(int iTrainingRequestId);
        /// <summary>
        /// Both assignment checks return a string rather than a bool.
        /// </summary>
        string IsEmployeesAlreadyAssignedTraining(int iTrainingRequestId, int iInitiateTrainingId, long dScheduleFromDate, long dScheduleToDate, List<int> iSelectedEmpIdList);
        string IsEmployeesAlreadyAssignedOtherTrainings(int iTrainingRequestId, int iInitiateTrainingId, long dScheduleFromDate, long dScheduleToDate, List<int> iSelectedEmpIdList);
    }
}
