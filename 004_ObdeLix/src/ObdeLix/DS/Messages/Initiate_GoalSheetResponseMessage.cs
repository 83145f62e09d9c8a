/*
 * Response wrapping a single Initiate_GoalSheetDS, which is null until a caller assigns it.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Messages
{
    public class Initiate_GoalSheetResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public Initiate_GoalSheetDS initiate_GoalSheetDS { get; set; }
    }
}
