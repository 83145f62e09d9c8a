/*
 * Declares the short list contract on top of IServiceBase. Most members are request-to-response
 * loaders. There are also typed helpers for break times, holidays and interview timings, and for
 * saving or loading a ShortListDetailsDS.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;


namespace ObdeLix.DS.Service
{
    public interface IShortListService : IServiceBase
    {

        IResponseMessage LoadShortListDetails(IRequestMessage iRequestMessage);

        IResponseMessage LoadAvailRoundRecruiters(IRequestMessage iRequestMessage);

        IResponseMessage ShortListProcess(IRequestMessage iRequestMessage);

        /// <summary>
        /// Returns nothing; its results come back through the ref round time and round date. The
        /// last flag defaults to false.
        /// </summary>
        void CheckBreakTimes(List<BreakTimes> lstRoundBreakTimes, int _iTimeInterval, int _iDuration, ref long _iRoundTime, ref long _iRoundDate, bool bDoNotAddIntervalDuration = false);

        List<ListofHolidays> GetHolidayDayDates(int iCalenderId,long FromDate, long ToDate);


        IResponseMessage LoadCandidateSearchCriteria(IRequestMessage iRequestMessage);

        IResponseMessage LoadNewShortListDetails(IRequestMessage iRequestMessage);

        void SaveShortlistDetails(ShortListDetailsDS ShortListDetails);
        /// <summary>
        /// This parameterless overload returns a ShortListDetailsDS, while the other
        /// LoadShortListDetails takes a request and returns a response.
        /// </summary>
        ShortListDetailsDS LoadShortListDetails();

        IResponseMessage LoadResumeDetails(IRequestMessage iRequestMessage);

        IResponseMessage LoadJobDescDetails(IRequestMessage iRequestMessage);

        List<InterviewTimingsDS> GetInterviewTimings(int iRoundId = 0, int iRecruiterId = 0);
    }
}
