/*
 * Repository contract for ESSProfileDS that adds a lookup from field ids to group details, a
 * module group loader and a loader for the page-view fields of one group and table type.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using Focus.Common.DataStructs;
using Focus.Web.Mvc.Session;

namespace ObdeLix.DS.Repository
{
    public interface IESSProfileRepository: IRepositoryBase<ESSProfileDS>, IEntityBase
    {

        List<ESSProfileDetailsDS> GetGroupId(List<int> iFieldId);

        List<PageViewGroupsDS> LoadModuleGroups();
        List<PageViewFieldDS> LoadPageViewFields(int iGroupId, int TableType);
        
    }
}
