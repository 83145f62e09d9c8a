/*
 * Declares the repository for InitiateTrainingEvaluationDS records, adding a check that returns,
 * as an id-to-text dictionary, where an evaluation initiation is used elsewhere.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Repository
{
    #region Namespaces

    using System.Collections.Generic;
    using global::ObdeLix.Infrastructure;

    #endregion Namespaces

    public interface IInitiateTrainingEvaluationRepository : IRepositoryBase<InitiateTrainingEvaluationDS>, IEntityBase
    {
        Dictionary<int, string> IsExistsInOtherScreens(int iInititateTrainingEvaluationId);
    }
}
