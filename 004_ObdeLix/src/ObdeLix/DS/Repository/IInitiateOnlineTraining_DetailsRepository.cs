/*
 * Declares the repository for InitiateOnlineTraining_DetailsDS rows. It adds a listing of employee
 * rows for an initiation record, which rule conditions can narrow and which reports problems
 * through the ref strErrMsg.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Repository
{
    #region Namespaces

    using System.Collections.Generic;
    using global::ObdeLix.Infrastructure;

    #endregion Namespaces

    public interface IInitiateOnlineTraining_DetailsRepository : IRepositoryBase<InitiateOnlineTraining_DetailsDS>, IEntityBase
    {
        IEnumerable<InitiateOnlineTraining_DetailsDS> GetEmployeeList(InitiateOnlineTrainingDS initiateTrainingDS, ref string strErrMsg, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
    }
}
