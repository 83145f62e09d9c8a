/*
 * Declares the repository contract for ImportMapping_DetailsDS records: the inherited base members
 * plus one lookup of mapping rows for a selection cycle and flag.
 */
namespace ObdeLix.DS.Repository
{
    #region Namespaces

    using System.Collections.Generic;
    using global::ObdeLix.Infrastructure;

    #endregion Namespaces

    public interface IImportMapping_DetailsRepository : IRepositoryBase<ImportMapping_DetailsDS>, IEntityBase
    {
        List<ImportMapping_DetailsDS> FindByMappingData(int SelectionCycleId,int flag,ref string strErrMsg);
    }
}
