/*
 * Declares the master mapping contract as six calls: save as, load one or all revisions, load
 * master modules, and delete a template or a revision. Each takes and returns the generic
 * request/response envelope and carries FocusAction. Unlike SaveAs on the other services, this one
 * takes no date or default arguments.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface IMasterMappingService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage SaveAs(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadRevision(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadMasterModules(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadAllRevisions(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage DeleteTemplate(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage DeleteRevision(IRequestMessage requestMessage);
    }
}
