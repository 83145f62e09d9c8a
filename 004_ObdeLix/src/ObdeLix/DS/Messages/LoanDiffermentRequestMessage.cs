/*
 * Wraps one LoanDiffermentDS in each direction. Neither constructor sets anything, so the property
 * is null until assigned.
 */
using ObdeLix.Infrastructure;


namespace ObdeLix.DS.Messages
{
    public class LoanDiffermentRequestMessage : RequestMessage
    {
        public LoanDiffermentDS loanDiffermentDS { get; set; }
       
        public LoanDiffermentRequestMessage() { }
    }
    public class LoanDiffermentResponseMessage : ResponseMessage
    {
        public LoanDiffermentDS loanDiffermentDS { get; set; }

        public LoanDiffermentResponseMessage() { }
    }

}
