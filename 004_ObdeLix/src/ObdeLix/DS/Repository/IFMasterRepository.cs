/*
 * Repository contract for FMasterDS whose field-info loader takes a master id and trans id,
 * reports errors through a ref string, and accepts an optional revision id, which defaults to -1,
 * and an optional parameter dictionary.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using Focus.Common.DataStructs;

namespace ObdeLix.DS.Repository
{
    public interface IFMasterRepository : IRepositoryBase<FMasterDS>, IEntityBase
    {
        FMasterDS LoadFMasterFieldInfo(int iMasterId, int iTransId, ref string sErrMsg, int iRevisionId = -1, Dictionary<string, object> Params = null);

        List<FMasterRevisions> GetRevisions(int iTransId, int iFMasterTypeId);
        string GetMastValueByFieldId(int sFieldId, string sFieldValue, bool bSearchByName);
        List<RowValue> GetMasterTreeGroups(int iMasterType);
    }
}
