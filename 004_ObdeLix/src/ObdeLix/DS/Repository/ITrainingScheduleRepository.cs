/*
 * Declares the training schedule data access: employees on a schedule as id/value pairs, an
 * employee's schedule dates as a pair of longs, checks for use in other screens, and a transaction
 * id resolved from a document number string.
 */
namespace ObdeLix.DS.Repository
{
    using System.Collections.Generic;
    using ObdeLix.Infrastructure;

    public interface ITrainingScheduleRepository : IRepositoryBase<TrainingScheduleDS>, IEntityBase
    {
        List<IdValuePair1<int, string>> getEmployeesFromTrainingSchedule(int iTrainingScheduleId);
        IdValuePair1<long, long> getTrainingScheduleDates(int iTrainingScheduleId, int iEmpId);
        Dictionary<int, string> IsTrainingScheduleExistsInOtherScreens(int iTrainingScheduleId);
        int GetTransId_FromDocNo(string sDocNo);
    }
}
