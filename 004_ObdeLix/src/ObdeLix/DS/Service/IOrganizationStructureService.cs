/*
 * Declares the organization structure contract. It deletes a revision through the generic envelope
 * and returns org chart node fields for an employee. It also saves, loads and deletes an
 * Organization_hierarchyDS; save and delete answer with a generic response. Every member carries
 * FocusAction.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface IOrganizationStructureService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage DeleteRevision(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<ESSOrganizationChartFileds> GetOrgChartNodeInfo(int iEmpId);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage SaveOrganization_hierarchy(Organization_hierarchyDS organization_hierarchyDS);

        [ObdeLix.Services.Contract.FocusAction("")]
        Organization_hierarchyDS LoadOrganization_hierarchy(int iTransId);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage DeleteOrganization_hierarchy(int iTransId);
    }
}
