using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for SwipeCard_Details
    /// </summary>
    public interface ISwipeCard_DetailsRepository : IRepositoryBase<SwipeCard_DetailsDS>
    {
        /// <summary>
        /// Detail rows are selected by swipe type, pay group and date range, with optional rule
        /// filters.
        /// </summary>
        List<SwipeCard_DetailsDS> LoadswipecardDetails(int id, long FromDate, long ToDate, int iSwipeType, int iPayGroupId, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);

        /// <summary>
        /// Find the Day wise details on Swipe Card Details entry screen
        /// </summary>
        /// <param name="swipeCard_DetailsDS"></param>
        /// <param name="iSwipeTypeId"></param>
        /// <param name="iPayGroupId"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        IEnumerable<SwipeCard_DetailsDS> FindBy(SwipeCard_DetailsDS swipeCard_DetailsDS, int iSwipeTypeId, int iPayGroupId, ref string strErrMsg, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);

        /// <summary>
        /// Both the row id and its parent swipe card id identify the row to delete.
        /// </summary>
        void DeleteRow(int iRowId, int iSwipeCardId);
        /// <summary>
        /// This returns attendance for one employee across the date range.
        /// </summary>
        IEnumerable<SwipeCard_DetailsDS> GetAttendance(int Empid, long dFromDate, long dToDate, ref string strErrMsg);

        /// <summary>
        /// This looks up rows by pay group and pay frequency.
        /// </summary>
        List<SwipeCard_DetailsDS> GetSwipeDetailsList(int iPayGroup, int iPayFrequency);
    }
}
