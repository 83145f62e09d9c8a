/*
 * Declares a PayBatchDS repository contract whose added methods all return lists of PayGroupDS,
 * two of them taking a list of pay group ids to work from.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IPayBatchRepository : IRepositoryBase<PayBatchDS>, IEntityBase
    {
        #region Load Pay group  - Load Pay Group Details

        List<PayGroupDS> LoadPayGroupDetails();
        #endregion

        List<PayGroupDS> LoadSelectedPayGroupList(List<int> PayGroupId);
        List<PayGroupDS> getRemainingPayGroupDetails(List<int> PayGroupId);
        List<PayGroupDS> getPayGroupParentName();
    }
}
