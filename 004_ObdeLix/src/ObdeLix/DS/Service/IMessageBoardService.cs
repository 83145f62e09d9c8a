/*
 * Declares three message board calls. One deletes a revision through the generic envelope, one
 * reads board details from a request message into a typed list, and one loads employees for an
 * optional rule condition list and a date that defaults to 0.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface IMessageBoardService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage DeleteRevision(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<MessageBoard_DetailsDS> GetMessageBoardDetails(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<MessageBoard_EmployeeDetailsDS> LoadMultipleEmployeesList(List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null,long dFromDate=0);
    }
}
