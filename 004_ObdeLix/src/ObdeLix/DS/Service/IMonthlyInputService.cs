/*
 * Declares the monthly input contract around revisions. It covers save as with optional revision
 * and applicable dates and a default flag, loading one or all revisions, and saving and deleting a
 * revision. Every member uses the generic request/response envelope and carries FocusAction.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface IMonthlyInputService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage SaveAs(IRequestMessage requestMessage, long dDateOfRevision = 0, long dDateOfApplicable = 0, bool IsDefault = false);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadAllRevisions(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadRevision(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage SaveRevision(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage DeleteRevision(IRequestMessage requestMessage);
    }
}
