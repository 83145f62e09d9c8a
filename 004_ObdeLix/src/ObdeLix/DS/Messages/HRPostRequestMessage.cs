/*
 * The request sends one HrPostDS header with a list of HrPostDetailsDS rows, a message text, an
 * acknowledgement and a transaction id. The response returns only the header and the rows, as
 * public fields.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class HRPostRequestMessage : RequestMessage
    {
        public HrPostDS hrPostDS { get; set; }
        public List<HrPostDetailsDS> hrPostDetailsDS { get; set; }
        public string Message { get; set; }
        public AcknowledgeType Acknowledge { get; set; }
        public int iTransId { get; set; }
        public HRPostRequestMessage() { }
    }
    public class HRPostResponseMessage : ResponseMessage
    {
        public HrPostDS hrPostDS;
        public List<HrPostDetailsDS> hrPostDetailsDS;

        public HRPostResponseMessage() { }
    }

}
