/*
 * Repository contract for interview scheduling data, adding loads of schedule details, available
 * slots, round timings and evaluation details, plus a per-day round count.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Scheduling
    /// </summary>
    public interface ISchedulingRepository : IRepositoryBase<SchedulingDS>
    {
        /// <summary>
        /// Dates are long values; recruiter, opening, position and round filters default to 0 and
        /// sFilters to null.
        /// </summary>
        List<SchedulingDetailDS> LoadScheduling(ref string sErrorMsg, long FromDate, long ToDate, int RecruiterId = 0, int JobOpeningId = 0, int PositionId = 0, int RoundId = 0, string sFilters = null);        
        List<AvailScheduleDS> LoadAvailSchedule(int iRoundID, long dDate, int iCandidateId, ref string sErrorMsg);
        List<RoundTimeings> GetRoundTimings(ref string sErrorMsg, int iRecruiterId = 0, int iRoundId = 0, long InterviewTime = 0);
        /// <summary>
        /// sCondition and sColumns are plain strings, both null by default.
        /// </summary>
        List<EvalutionDS> GetEvalutionDetails(ref string sErrorMsg, string sCondition = null, string sColumns = null);
        int GetRoundsPerDay(int iTemplateId = 0, int iRoundId = 0);
    }
}
