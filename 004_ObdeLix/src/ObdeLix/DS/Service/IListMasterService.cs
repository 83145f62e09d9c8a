/*
 * Declares one check-and-delete call that takes a generic request and returns a string.
 */
using ObdeLix.DS.Messages;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface IListMasterService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        string CheckAndDelete(IRequestMessage requestMessage);
    }
}
