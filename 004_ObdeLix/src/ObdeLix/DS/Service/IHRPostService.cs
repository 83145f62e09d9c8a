/*
 * Declares only a revision delete taking a request message.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    public interface IHRPostService : IServiceBase
    {
        IResponseMessage DeleteRevision(IRequestMessage requestMessage);
    }
}
