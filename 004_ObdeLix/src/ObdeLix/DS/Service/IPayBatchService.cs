/*
 * Declares pay batch lookups over pay groups: all details, those in a given id list, those named
 * as remaining for that list, parent names, and the group ids of a batch. It also declares an
 * existence check whose pay group and transaction ids default to 0. Every member carries
 * FocusAction.
 */
using ObdeLix.DS.Messages;
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface IPayBatchService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        List<PayGroupDS> LoadPayGroupDetails();

        [ObdeLix.Services.Contract.FocusAction("")]
        List<PayGroupDS> LoadSelectedPayGroupList(List<int> PayGroupId);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<PayGroupDS> getRemainingPayGroupDetails(List<int> PayGroupId);

        [ObdeLix.Services.Contract.FocusAction("")]
        List<PayGroupDS> getPayGroupParentName();

        [ObdeLix.Services.Contract.FocusAction("")]
        List<int> GetPayGroupId(int iPayBatchId = 0);

        [ObdeLix.Services.Contract.FocusAction("")]
        bool IsPayGroupExists(int iPayGroup = 0, int iTransId =0);
    }
}
