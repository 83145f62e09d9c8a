/*
 * Declares four main view calls, for information, column information, record count and data. Each
 * takes and returns the generic request/response envelope and carries FocusAction.
 */
using ObdeLix.DS.Messages;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface IMainViewService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage GetMainViewInformation(IRequestMessage data);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage GetMainViewColumnInformation(IRequestMessage data);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage GetMainViewRecordCount(IRequestMessage data);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage GetMainViewData(IRequestMessage data);
    }
}
