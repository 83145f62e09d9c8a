using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    /// <summary>
    /// This class represents request message for Loans.
    /// The one who Requests for Loan information should create object of this class,
    /// Fill in the data members and  send the object to the Facade handler(DSHandler). 
    /// </summary>
    public class LoanRequestMessage : RequestMessage
    {
        #region Data Members
        /// <summary>
        /// Template and loan details ids default to 0 when the sender does not set them.
        /// </summary>
        public int iTemplateId;
        public int iLoanDetailsId;
        public LoanDS loanDS;
        #endregion
    }
}
