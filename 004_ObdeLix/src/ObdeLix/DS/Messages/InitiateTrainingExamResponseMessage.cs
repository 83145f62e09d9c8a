/*
 * Response message type that adds no members of its own to the base ResponseMessage.
 */
namespace ObdeLix.DS.Messages
{
    public class InitiateTrainingExamResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {

    }
}
