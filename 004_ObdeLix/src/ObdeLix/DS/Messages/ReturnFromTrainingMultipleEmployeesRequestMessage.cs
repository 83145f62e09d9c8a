/*
 * The request sends a transaction id and one ReturnFromTraining_MultipleEmployeesDS. The response
 * declares no members of its own, so only what ResponseMessage supplies comes back.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class ReturnFromTrainingMultipleEmployeesRequestMessage : RequestMessage
    {
        public int iTransId { get; set; }
        public ReturnFromTraining_MultipleEmployeesDS returnFromTraining_MultipleEmployeesDS { get; set; }
        public ReturnFromTrainingMultipleEmployeesRequestMessage() { }
    }

    public class ReturnFromTrainingMultipleEmployeesResponseMessage : ResponseMessage
    {
        public ReturnFromTrainingMultipleEmployeesResponseMessage() { }
    }

}
