/*
 * Repository contract for swipe card data. It adds swipe code lookups, pay group queries, an
 * existence check, attendance and timecard reads, and insert, update, delete and find calls for
 * timesheets.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for SwipeCard
    /// </summary>
    public interface ISwipeCardRepository : IRepositoryBase<SwipeCardDS>
    {
        /// <summary>
        /// Each entry in the returned list is its own int-to-string dictionary.
        /// </summary>
        List<Dictionary<int, string>> SwipeCodes(int id);
        List<SwipeCardDS> GetSwipeCardDetails(long dFromDate, long dToDate, int iPayGroup, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null, int PayPeriod = 0);

        List<SwipeCardDS> GetPayGroupDetails(int iPayGroup, int iPayFrequency);
        /// <summary>
        /// The rule conditions list is optional and defaults to null, as in GetSwipeCardDetails.
        /// </summary>
        bool IsRecordExisted(int iPayGroup, int iPayFrequency, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
        IEnumerable<SwipeCardDS> TimecardEntryData(SwipeCardDS swipeCardDS, ref string strErrMsg);
        IEnumerable<SwipeCardDS> FindAttedenceSheetData(SwipeCard_DetailsDS swipeCard_DetailsDS, ref string strErrMsg);
        List<TimeSheetDS> TimeSheetFindBy(int iTransId);

        /// <summary>
        /// Unlike the other lookups, the ref string here is named str.
        /// </summary>
        List<TimeSheetDS> TimeSheetFindAll(ref string str);

        /// <summary>
        /// Timesheet insert and update take the whole object, while delete takes only the
        /// transaction id.
        /// </summary>
        void TimeSheetUpdate(TimeSheetDS timeSheetDS);
        void TimeSheetInsert(TimeSheetDS timeSheetDS);
        void TimeSheetDelete(int iTransId);
        IEnumerable<SwipeCardDS> IsTimesheetData(SwipeCardDS swipeCardDS, ref string strErrMsg);
    }
}
