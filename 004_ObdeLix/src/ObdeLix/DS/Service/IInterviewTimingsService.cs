/*
 * Declares only a delete validation with an optional transaction id defaulting to 0.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    public interface IInterviewTimingsService : IServiceBase
    {
        int GetValidationDel(int iTransId = 0);
    }
}
