/*
 * Repository contract for EmpDeclarationDeductionsDS, with one extra query that returns the
 * deduction grid rows for a details id.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Repository
{
    public interface IEmpDeclarationDeductionsRepository : IRepositoryBase<EmpDeclarationDeductionsDS>, IEntityBase
    {
       List<EmpDeclarationDeductionsDS> GetDeductionGridList(int DetailsId);
    }

}
