/*
 * Repository contract for candidate shortlisting. It loads shortlist details, available round
 * recruiters, position calendars, holidays, rounds, search criteria, resume details and job
 * description values. It also stores and clears saved search, candidate and resume entries.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for ShortList
    /// </summary>
    public interface IShortListRepository : IRepositoryBase<ShortListDS>
    {
        /// <summary>
        /// The date and the opening and position filters default to 0; FilterList is typed as
        /// object and defaults to null.
        /// </summary>
        List<ShortListDetailsDS> LoadShortListDetails(ref string strErrMsg, long iOnDate = 0, int iJobOpenId = 0, int iPositionId = 0, object FilterList = null);

        List<ShortlistProcess> LoadAvailRoundRecruiters(long iDate, ref string strErrMsg);

        List<int> GetPositionCalenderId(int iPositionId, ref string strErrMsg);

        /// <summary>
        /// Holidays come back for one calendar, date range and company.
        /// </summary>
        List<ListofHolidays> GetHolidayDayDates(int iCalenderId, long FromDate, long ToDate, int iCompanyId);

        List<RoundsDS> GetAllRounds(int JobOpeningId, int iPositionId, bool bShortlistAll, ref string strErrMsg);

        List<ShortlistLeftDetailDS> LoadCandidateSearchCriteria(long iOnDate, IDictionary<string, object> Params, ref string strErrMsg);

        List<ShortListDetailsDS> LoadNewShortListDetails(ref string strErrMsg, long iOnDate = 0, object FilterList = null, List<ValueNamePair> lstParams = null);

        /// <summary>
        /// Search, candidate and resume entries each have matching save, load and delete calls; the
        /// loads and deletes take no arguments.
        /// </summary>
        void SaveShortlistSearch(ShortListDetailsListDS shortlistsearch);

        void SaveShortlistCandidate(ShortListCandidateDetailsDS ShortlistCandidate);

        void SaveShortlistResume(ShortListResumeDetailsDS ShortlistResume);

        /// <summary>
        /// Params is an untyped object, null by default.
        /// </summary>
        CandidateDS LoadResumeDetails(ref string strErrMsg, int iCandidateId = 0, object Params = null);

        List<ShortListCandidateDetailsDS> LoadShortListCandidate();

        List<ShortListResumeDetailsDS> LoadShortListResume();

        List<ShortListDetailsListDS> LoadShortListSearch();

        void DeleteShortListCandidate();

        void DeleteShortListResume();

        void DeleteShortListSearch();

        List<ValueNamePair> LoadJobDescDetails(int iTransId, int iJobOpenId, int iPositionId, ref string strErrMsg);
    }
}
