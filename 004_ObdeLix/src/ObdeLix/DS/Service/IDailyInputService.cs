/*
 * Declares the daily input service around revisions: save-as with revision and applicable dates,
 * load all or one, save and delete, each through request and response messages.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;

    public interface IDailyInputService : IServiceBase
    {
        /// <summary>
        /// Both dates default to 0 and iIsDefault to false.
        /// </summary>
        IResponseMessage SaveAs(IRequestMessage requestMessage, long dDateOfRevision = 0, long dDateOfApplicable = 0, bool iIsDefault = false);
        IResponseMessage LoadAllRevisions(IRequestMessage requestMessage);
        IResponseMessage LoadRevision(IRequestMessage requestMessage);
        IResponseMessage SaveRevision(IRequestMessage requestMessage);
        IResponseMessage DeleteRevision(IRequestMessage requestMessage);
    }
}
