/*
 * Response pairing one PayBatchDS with a list of PayBatchDetailsDS records; both start null until
 * assigned.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class PayBatchResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public PayBatchDS payBatchDS { get; set; }
        public List<PayBatchDetailsDS> payBatchDetailsDS { get; set; }
    }
}
