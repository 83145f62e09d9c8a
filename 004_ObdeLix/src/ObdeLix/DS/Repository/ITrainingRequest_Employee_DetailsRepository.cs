/*
 * Declares the data access for the employee rows of a training request, with a filtered view from
 * a request and a training details object, and lookups by body id and employee id.
 */
namespace ObdeLix.DS.Repository
{
    using System.Collections.Generic;
    using ObdeLix.Infrastructure;

    public interface ITrainingRequest_Employee_DetailsRepository : IRepositoryBase<TrainingRequest_Employee_DetailsDS>, IEntityBase
    {
        /// <summary>
        /// Errors come back through the ref string.
        /// </summary>
        List<TrainingRequest_Employee_DetailsDS> GetTrainingRequest_Employee_DetailsView(TrainingRequestDS trainingRequestDS, Training_DetailsDS training_DetailsDS, ref string strErrMsg);
        TrainingRequestDS GetTrainingRequestByBodyId(int iBodyId, int iEmpId);
        TrainingRequest_Employee_DetailsDS GetTrainingRequestDetailsByBodyId(int iBodyId, int iEmpId);
    }
}
