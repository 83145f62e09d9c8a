/*
 * Repository contract for EmpDeclarationPerquisitesDS, with one extra query that returns the
 * perquisite grid rows for a details id.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Repository
{
    public interface IEmpDeclarationPerquisitesRepository : IRepositoryBase<EmpDeclarationPerquisitesDS>, IEntityBase
    {
        List<EmpDeclarationPerquisitesDS> GetPerquisiteGridList(int DetailsId);
    }
}
