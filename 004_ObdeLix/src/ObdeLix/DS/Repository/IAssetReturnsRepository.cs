/*
 * Adds a lookup that maps an allocation transaction id to an int transaction id.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IAssetReturnsRepository : IRepositoryBase<AssetReturnsDS>, IEntityBase
    {
        int GetTransId(int iAllocationTransId);
    }
}
