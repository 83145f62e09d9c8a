using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    /// <summary>
    /// This class represents request message for Loan Application.
    /// The one who Requests for Loan Application information should create object of this class,
    /// Fill in the data members and  send the object to the Facade handler(DSHandler). 
    /// </summary>
    public class LoanApplicationRequestMessage : RequestMessage
    {
        #region Data Members
        /// <summary>
        /// Loan application record; null unless the caller sets it.
        /// </summary>
        public LoanApplicationDS loanApplicationDS { get; set; }
        #endregion
    }
}
