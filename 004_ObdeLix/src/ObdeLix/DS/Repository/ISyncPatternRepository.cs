/*
 * Repository contract for sync patterns, adding a date and course lookup, two summary overloads,
 * and add and save calls that return an int.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for SyncPattern
    /// </summary>
    public interface ISyncPatternRepository : IRepositoryBase<SyncPatternDS>
    {
        IEnumerable<SyncPatternDS> FindByFromDateAndCourseId(long dFromDate, long dEndDate, int courseId, ref string strErrMsg);
        /// <summary>
        /// The two overloads differ only in their last parameter: an optional bool here, a required
        /// int filter type in the other.
        /// </summary>
        List<InitiateTraining_Details> getSyncPatternSummary(long dFrom, long dTo, int iSyncPatternId, bool IsFromReiemrse = false);
        int AddSynPattern(IEntityBase entity);

        List<InitiateTraining_Details> getSyncPatternSummary(long dFrom, long dTo, int iSyncPatternId, int syncPatternFilterType);
        int SaveSyncPattern(SyncPatternDS syncPatternDS);
    }
}
