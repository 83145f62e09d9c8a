/*
 * Declares component lookups by lists of integer ids and a request-based revision delete on top of
 * IServiceBase.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface IPhilippinesTaxationService : IServiceBase
    {
        List<ComponentsDS> LoadComponents(List<int> ComponentId);

        List<ComponentsDS> getEarDedDetails(int iComponnetTypeId, List<int> ComponentId);

        IResponseMessage DeleteRevision(IRequestMessage requestMessage);
    }
}
