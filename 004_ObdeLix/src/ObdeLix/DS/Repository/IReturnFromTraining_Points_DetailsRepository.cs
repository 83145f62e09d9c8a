/*
 * Repository contract for training points detail rows, adding a lookup by return-from-training
 * record and save and delete calls named for the multiple-employee flow.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Return From Training Points Details
    /// </summary>
    public interface IReturnFromTraining_Points_DetailsRepository : IRepositoryBase<ReturnFromTraining_Points_DetailsDS>
    {
        IEnumerable<ReturnFromTraining_Points_DetailsDS> GetTrainingPointsDetails(ReturnFromTrainingDS returnFromTrainingDS, ref string strErrMsg);
        /// <summary>
        /// Save and delete each take one points detail object.
        /// </summary>
        void SaveFromMultiEmployees(ReturnFromTraining_Points_DetailsDS returnFromTraining_Points_DetailsDS);
        void DeleteFromMultiEmployees(ReturnFromTraining_Points_DetailsDS returnFromTraining_Points_DetailsDS);
    }
}
