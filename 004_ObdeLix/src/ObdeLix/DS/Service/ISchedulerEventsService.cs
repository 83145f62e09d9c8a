/*
 * Declares one parameterless void method, without extending IServiceBase.
 */
namespace ObdeLix.DS.Service
{
    public interface ISchedulerEventsService
    {
        void InitAutoEvents();
    }
}
