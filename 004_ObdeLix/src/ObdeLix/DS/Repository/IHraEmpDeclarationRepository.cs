/*
 * HraEmpDeclarationDS repository contract with one query that returns a list of floats for an id.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IHraEmpDeclarationRepository : IRepositoryBase<HraEmpDeclarationDS>, IEntityBase
    {
        List<float> FindByHraExemption(int id);
    }
}
