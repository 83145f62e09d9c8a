/*
 * Request message type that adds no members of its own to the base RequestMessage.
 */
namespace ObdeLix.DS.Messages
{
    public class GoalSheetFlowRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        
    }
}
