/*
 * Adds deletion by an id string or authorization id, deletion of a single level, a previous-level
 * check and two id lookups to the generic Auth_LevelDS repository.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IAuth_LevelRepository : IRepositoryBase<Auth_LevelDS>, IEntityBase
    {
        void DeletionOf(string strId = "", int iAuthorizationId = 0);
        void LevelDeletionOf(int iAuthLevelId = 0);
        bool CheckPreviousLevelMiscelaneous(int iAuthorizationId, int iModuleId);

        int cExistingScreensData(int iRecordId = 0);

        int GetSelectionAuthId(int iModuleId = 0);
    }

}
