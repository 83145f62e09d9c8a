/*
 * Request wrapping a single Initiate_GoalSheetDS, which is null until a caller assigns it.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Messages
{
    public class Initiate_GoalSheetRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public Initiate_GoalSheetDS initiate_GoalSheetDS { get; set; }
    }
}
