/*
 * Repository contract for EmployeeAssetDS whose validation methods default every argument, with 0
 * for ids and null for the asset, so callers may invoke them with no arguments.
 */
using System.Collections.Generic;
namespace ObdeLix.DS.Repository
{
    public interface IEmployeeAssetRepository : global::ObdeLix.Infrastructure.IRepositoryBase<EmployeeAssetDS>, global::ObdeLix.Infrastructure.IEntityBase
    {
        int GetValidation(int iPositionId = 0, EmployeeAssetDS employeeAssetDS = null);
        bool ValidateDelete(int recordId = 0);

        List<ValueNamePair> GetMasterTags();

        string GetAssetAllocateColumns();
    }
}
