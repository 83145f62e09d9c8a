/*
 * The request sends one LoanSettlementDS. The response returns it plus a document number, a loan
 * type, and a month count held as a float, so it can carry fractional months.
 */
using ObdeLix.Infrastructure;


namespace ObdeLix.DS.Messages
{
    public class LoanSettlementRequestMessage : RequestMessage
    {
        public LoanSettlementDS loanSettlementDS { get; set; }
       
        public LoanSettlementRequestMessage() { }
    }
    public class LoanSettlementResponseMessage : ResponseMessage
    {
        public LoanSettlementDS loanSettlementDS { get; set; }
        public string sDocNo { get; set; }
        public int iLoanType { get; set; }
        public float fMonths { get; set; }
        public LoanSettlementResponseMessage() { }
    }

}
