/*
 * Declares three request-to-response operations on top of IServiceBase, each taking an
 * IRequestMessage named data.
 */
using ObdeLix.Infrastructure;


namespace ObdeLix.DS.Service
{
    public interface ISchedulingService : IServiceBase
    {
        IResponseMessage ScheduleProcess(IRequestMessage data);
        IResponseMessage GetRoundTimings(IRequestMessage data);
        IResponseMessage LoadSchedulingDetails(IRequestMessage data);
    }
}
