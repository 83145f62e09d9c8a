/*
 * Adds getComponentsDS, which returns one ArrearsDS for a pay group id that defaults to zero.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IArrearsRepository : IRepositoryBase<ArrearsDS>, IEntityBase
    {
        ArrearsDS getComponentsDS(int iPayGroupId = 0);
    }
}
