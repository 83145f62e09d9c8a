/*
 * Declares loading planning details from a ManPower_PlanningDS and an existence check by id. It
 * also declares an approval callback that reports text through a ref string; only that callback
 * lacks FocusAction.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface IManPowerPlanningService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        List<ManPower_Planning_DetailsDS> LoadManPowerPlanningDetails(ManPower_PlanningDS manPower_PlanningDS);

        [ObdeLix.Services.Contract.FocusAction("")]
        bool CheckManpowerExist(int iManpowerId);
        bool AllowFinalApprovalCallBack(int TransId, ref string Message, object Params = null);
    }
}
