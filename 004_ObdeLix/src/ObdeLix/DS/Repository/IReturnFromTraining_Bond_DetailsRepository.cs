using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Return From Training Bond Details
    /// </summary>
    public interface IReturnFromTraining_Bond_DetailsRepository : IRepositoryBase<ReturnFromTraining_Bond_DetailsDS>
    {
        /// <summary>
        /// Bond rows are looked up from the parent training-return record. Errors are reported in
        /// strErrMsg.
        /// </summary>
        IEnumerable<ReturnFromTraining_Bond_DetailsDS> GetTrainingBondDetails(ReturnFromTrainingDS returnFromTrainingDS, ref string strErrMsg);
    }
}
