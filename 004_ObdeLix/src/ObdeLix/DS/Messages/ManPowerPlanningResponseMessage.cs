/*
 * Response wrapping a single ManPower_PlanningDS, which is null until a caller assigns it.
 */
namespace ObdeLix.DS.Messages
{
    public class ManPowerPlanningResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public ManPower_PlanningDS manPower_PlanningDS { get; set; }
    }
}
