/*
 * Declares job opening lookups: the opening list, position details and job description for an
 * opening and position, a manpower check on a request message, and a status string.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;
    public interface IJobOpeningsService : IServiceBase
    {
        List<JobOpeningsListDS> GetJobOpenings();
        List<JobPositionDetailsDS> GetJobDetials(int JobOpeningId, int PositionId);
        JobDescriptionDS GetJobDescrptionDetials(int JobOpeningId, int PositionId);
        IResponseMessage GetManPowerCheck(IRequestMessage requestMessage);
        /// <summary>
        /// The opening id defaults to 0 when omitted.
        /// </summary>
        string GetJobOpningStatus(int iJobOpningId = 0);
      
    }
}
