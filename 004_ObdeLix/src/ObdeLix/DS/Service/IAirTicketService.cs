/*
 * Declares the air ticket service, adding only the loading of all revisions for a request.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;

    public interface IAirTicketService : IServiceBase
    {
        IResponseMessage LoadAllRevisions(IRequestMessage requestMessage);
    }
}
