/*
 * Declares a PayFrequencyDS repository contract that returns a long as-on date for a frequency and
 * pay group, plus an int usage result.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IPayFrequencyRepository : IRepositoryBase<PayFrequencyDS>, IEntityBase
    {
        long GetAsOnDate(int PayFreuencyId, int PayGroupId);
        int IsThisUsed(int iPayFrequencyId, ref string strErrMsg);
    }
}
