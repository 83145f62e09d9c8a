/*
 * Declares the repository for Initiate_GoalSheetDS records, adding a method that returns a list of
 * sync pattern ids.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Repository
{
    #region Namespaces

    using System.Collections.Generic;
    using global::ObdeLix.Infrastructure;

    #endregion Namespaces

    public interface IInitiate_GoalSheetRepository : IRepositoryBase<Initiate_GoalSheetDS>, IEntityBase
    {
        List<int> syncPatternId();
    }
}
