/*
 * Declares a single parameterless list loader on top of IServiceBase.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface ISeetingsService : IServiceBase
    {

        List<EmployeeAssetTagDetailsDS> LoadEmployeeAssetMasterList();
    }
}
