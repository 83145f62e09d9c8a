/*
 * Declares an OrgStructureDS repository contract that also saves, updates, loads and deletes
 * Organization_hierarchyDS headers and Organization_hierarchy_DetailsDS rows. Load and delete for
 * either side are keyed by an integer transaction id.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IOrgStructureRepository : IRepositoryBase<OrgStructureDS>, IEntityBase
    {
        bool OrgStrutureExists(int iOrgChartId);
        List<ESSOrganizationChartFileds> GetOrgChartNodeInfo(int iEmpId);
        void UpdateOrganization_hierarchy(Organization_hierarchyDS organization_hierarchyDS);
        void UpdateOrganization_hierarchy_Details(Organization_hierarchy_DetailsDS organization_hierarchy_DetailsDS);
        /// <summary>
        /// Header and details are saved through separate calls, so a caller writing both must make
        /// two calls.
        /// </summary>
        void SaveOrganization_hierarchy(Organization_hierarchyDS organization_hierarchyDS);
        void SaveOrganization_hierarchy_Details(Organization_hierarchy_DetailsDS organization_hierarchy_DetailsDS);
        Organization_hierarchyDS LoadOrganization_hierarchy(int iTransId, ref string strErrMsg);
        List<Organization_hierarchy_DetailsDS> LoadOrganization_hierarchy_Details(int iTransId, ref string strErrMsg);
        void DeleteOrganization_hierarchy(int iTransId);
        void DeleteOrganization_hierarchy_Details(int iTransId);
    }
}
