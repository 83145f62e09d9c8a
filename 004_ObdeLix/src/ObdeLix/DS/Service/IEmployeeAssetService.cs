/*
 * Declares employee asset checks: an int validation with optional inputs, a delete check by record
 * id, and a master tag list.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IEmployeeAssetService : IServiceBase
    {
        int GetValidation(int iPositionId = 0, EmployeeAssetDS employeeAssetDS = null);
        bool ValidateDelete(int recordId = 0);

        List<ValueNamePair> GetMasterTags();
    }
}
