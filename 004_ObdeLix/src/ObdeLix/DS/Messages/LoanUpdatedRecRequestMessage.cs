/*
 * Wraps one LoanUpdatedRecDS in the request and in the response, and neither constructor sets
 * anything.
 */
using ObdeLix.Infrastructure;


namespace ObdeLix.DS.Messages
{
    public class LoanUpdatedRecRequestMessage : RequestMessage
    {
        public LoanUpdatedRecDS loanUpdatedRecDS { get; set; }
       
        public LoanUpdatedRecRequestMessage() { }
    }
    public class LoanUpdatedRecResponseMessage : ResponseMessage
    {
        public LoanUpdatedRecDS loanUpdatedRecDS { get; set; }
        
        public LoanUpdatedRecResponseMessage() { }
    }

}
