/*
 * Request wrapping a single GoalSheetTrackingDS, which is null until a caller assigns it.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Messages
{
    public class GoalSheetTrackingRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public GoalSheetTrackingDS goalSheetTrackingDS { get; set; }
    }
}
