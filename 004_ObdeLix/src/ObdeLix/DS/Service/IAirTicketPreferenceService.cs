/*
 * Declares the air ticket preference service around revisions: save-as with revision and
 * applicable dates, load all or one, and delete, each through request and response messages.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;

    public interface IAirTicketPreferenceService : IServiceBase
    {
        /// <summary>
        /// Both dates default to 0 and IsDefault to false.
        /// </summary>
        IResponseMessage SaveAs(IRequestMessage requestMessage, long dDateOfRevision = 0, long dDateOfApplicable = 0, bool IsDefault = false);
        IResponseMessage LoadAllRevisions(IRequestMessage requestMessage);
        IResponseMessage LoadRevision(IRequestMessage requestMessage);
        IResponseMessage DeleteRevision(IRequestMessage requestMessage);
    }
}
