/*
 * Declares an OrgStructure_DetailsDS repository contract: two level queries share the same
 * employee, structure and level arguments and a ref error string, and a third returns a single int
 * for an employee.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IOrgStructure_DetailsRepository : IRepositoryBase<OrgStructure_DetailsDS>, IEntityBase
    {
        List<OrgStructure_DetailsDS> GetOrgStructureLevels(int iEmpId, int iOrgStructureId, int iLevel, ref string sErrMsg);
        List<OrgStructure_DetailsDS> GetOrgLevelDetails(int iEmpId, int iOrgStructureId, int iLevel, ref string sErrMsg);
        int GetOrgEmpDesignations(int iEmpId);
    }
}
