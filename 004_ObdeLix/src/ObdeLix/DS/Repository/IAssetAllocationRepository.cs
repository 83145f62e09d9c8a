/*
 * Adds two int-returning checks: one on a transaction id, and one on an employee at an allocation
 * date held as a long.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IAssetAllocationRepository : IRepositoryBase<AssetAllocationDS>, IEntityBase
    {
        int CheckAssetAllocationApplication(int iTransId);
        int checkEmployeeLeave(long dAllocationDate, int iEmpId);
    }
}
