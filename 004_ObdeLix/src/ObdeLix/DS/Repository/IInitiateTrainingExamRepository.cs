/*
 * Declares the repository for InitiateTrainingExamDS records, adding a usage check that returns an
 * id-to-text dictionary for one exam initiation.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Repository
{
    #region Namespaces

    using System.Collections.Generic;
    using global::ObdeLix.Infrastructure;

    #endregion Namespaces

    public interface IInitiateTrainingExamRepository : IRepositoryBase<InitiateTrainingExamDS>, IEntityBase
    {
        Dictionary<int, string> IsExistsInOtherScreens(int iInititateTrainingExamId);
    }
}
