/*
 * Declares a PayGroupDS repository contract returning a leaf node for an employee on a date,
 * default preference templates as PreferenceType and int pairs, a pay group id and revision ids.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IPayGroupRepository : IRepositoryBase<PayGroupDS>, IEntityBase
    {
        PayGroupLeafNodeDS GetPayGroup(int iEmpId, long AsOnDate);
        List<IdValuePair1<PreferenceType, int>> GetDefaultPreferenceTemplates();
        int GetPayGroupId(int iPayGroupId);

        List<int> GetPayGroupRevions(int iPayGroupId);
    }
}
