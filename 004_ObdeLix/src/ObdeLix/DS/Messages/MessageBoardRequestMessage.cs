/*
 * Request holding one MessageBoardDS with lists of MessageBoard_DetailsDS and
 * MessageBoard_EmployeeDetailsDS records; none is created here, so all three start null.
 */
using ObdeLix.DS;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class MessageBoardRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public List<MessageBoard_DetailsDS> MessageBoard_detailds { get; set; }
        public List<MessageBoard_EmployeeDetailsDS> MessageBoard_EmpDetailsDS { get; set; }
        public MessageBoardDS messageboards { get; set; }
    }
}
