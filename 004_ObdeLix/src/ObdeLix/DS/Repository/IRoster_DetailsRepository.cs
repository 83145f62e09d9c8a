/*
 * Repository contract for roster detail records with one extra lookup.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Roster Details
    /// </summary>
    public interface IRoster_DetailsRepository : IRepositoryBase<Roster_DetailsDS>
    {
        /// <summary>
        /// Every parameter is optional: dates and employee default to 0, the parameter list to
        /// null.
        /// </summary>
        List<SyncPatternDS> GetRosterDetails(long dFromDate = 0, long dToDate = 0, int iEmpId = 0, List<ValueNamePair> lstParams = null);
    }
}
