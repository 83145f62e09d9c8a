/*
 * The request sends a transaction id and one ReturnFromTrainingDS, and the response adds nothing
 * to ResponseMessage.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class ReturnFromTrainingRequestMessage : RequestMessage
    {
        public int iTransId { get; set; }
        public ReturnFromTrainingDS returnFromTrainingDS { get; set; }
        public ReturnFromTrainingRequestMessage() { }
    }

    public class ReturnFromTrainingResponseMessage : ResponseMessage
    {
        public ReturnFromTrainingResponseMessage() { }
    }

}
