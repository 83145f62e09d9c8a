/*
 * Declares the ESS profile service: profile details for field ids, deleting a revision, module
 * groups, and page view fields for a group and table type.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IESSProfileService : IServiceBase
    {
        List<ESSProfileDetailsDS> GetGroupId(List<int> iFieldId);
        IResponseMessage DeleteRevision(IRequestMessage requestMessage);
        List<PageViewGroupsDS> LoadModuleGroups();
        List<PageViewFieldDS> LoadPageViewFields(int iGroupId, int TableType);
    }
}
