using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Return From Training Cost Details
    /// </summary>
    public interface IReturnFromTraining_Cost_DetailsRepository : IRepositoryBase<ReturnFromTraining_Cost_DetailsDS>
    {
        /// <summary>
        /// Cost rows are looked up from the parent training-return record. Errors are reported in
        /// strErrMsg.
        /// </summary>
        IEnumerable<ReturnFromTraining_Cost_DetailsDS> GetTrainingCostDetails(ReturnFromTrainingDS returnFromTrainingDS, ref string strErrMsg);
    }
}
