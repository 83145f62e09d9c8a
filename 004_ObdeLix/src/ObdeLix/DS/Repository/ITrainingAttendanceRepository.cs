/*
 * Repository contract for training attendance, adding a cross-screen usage lookup and a document
 * number lookup.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for TrainingAttendance
    /// </summary>
    public interface ITrainingAttendanceRepository : IRepositoryBase<TrainingAttendanceDS> 
    {
        /// <summary>
        /// Returns an int-to-string dictionary for one attendance id.
        /// </summary>
        Dictionary<int, string> IsTrainingAttendaceExistsInOtherScreens(int iTrainingAttendaceId);
        int GetTransId_FromDocNo(string sDocNo);
    }
}
