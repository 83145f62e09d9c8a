/*
 * Response wrapping a single GoalSheetTrackingDS, which is null until a caller assigns it.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Messages
{
    public class GoalSheetTrackingResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public GoalSheetTrackingDS goalSheetTrackingDS { get; set; }
    }
}
