/*
 * Declares a PayBatchDetailsDS repository contract for pay group ids and duplicates.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IPayBatchDetailsRepository : IRepositoryBase<PayBatchDetailsDS>, IEntityBase
    {
        /// <summary>
        /// iPayBatchId defaults to 0 when the caller omits it.
        /// </summary>
        List<int> GetPayGroupId(int iPayBatchId = 0);
        bool PayBatchDuplicateId(int iPayGroup, int iTransId);
    }
}
