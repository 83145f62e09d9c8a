/*
 * Response returning a MessageBoardDS and a list of MessageBoard_EmployeeDetailsDS, with no
 * MessageBoard_DetailsDS list; both start null.
 */
using System.Collections.Generic;
using ObdeLix.DS;

namespace ObdeLix.DS.Messages
{
    public class MessageBoardResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public MessageBoardDS messageboardds { get; set; }
        public List<MessageBoard_EmployeeDetailsDS> messageBoard_EmployeeDetailsDS { get; set; }

    }
}
