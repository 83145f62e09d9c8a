/*
 * Declares the data access for workflow create-module records, adding the source field list for a
 * destination module as an int-to-string dictionary.
 */
namespace ObdeLix.DS.Repository
{
    using System.Collections.Generic;
    using ObdeLix.Infrastructure;

    public interface IcuPay_WorkFlow_CreateModuleRepository : IRepositoryBase<WorkFlow_CreateModuleDS>, IEntityBase
    {
        Dictionary<int, string> SourceFieldList(int iDestModuleId);
    }
}
