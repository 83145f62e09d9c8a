/*
 * Declares an OnlineTestDS repository contract that loads one test by module type and value,
 * exposing sErrMsg by reference.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IOnlineTestRepository : IRepositoryBase<OnlineTestDS>, IEntityBase
    {
        OnlineTestDS LoadOnlineTest(int iModuleType, int iModuleValue, ref string sErrMsg);
    }
}
