/*
 * Adds arrear detail lookups: a list built from an ArrearsDS plus optional rule conditions, and
 * the detail ids under one arrear.
 */
using System.Collections.Generic;

using ObdeLix.DS;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IArrears_DetailsRepository : IRepositoryBase<Arrears_DetailsDS>, IEntityBase
    {
        /// <summary>
        /// If no rule conditions are passed, the list parameter is null.
        /// </summary>
        List<Arrears_DetailsDS> getArrearDetails(ArrearsDS arrearsDS, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
        List<int> GetArrearDetailsId(int ArrearId = 0);
    }
}
