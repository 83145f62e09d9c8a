/*
 * Repository contract for training attendance detail rows with one list lookup.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for TrainingAttendance_Details
    /// </summary>
    public interface ITrainingAttendance_DetailsRepository : IRepositoryBase<TrainingAttendance_DetailsDS> 
    {
        /// <summary>
        /// Takes the attendance header object and writes any error text into the ref string.
        /// </summary>
        IEnumerable<TrainingAttendance_DetailsDS> GetTrainingAttendanceList(TrainingAttendanceDS trainingAttendanceDS, ref string strErrMsg);
    }
}
