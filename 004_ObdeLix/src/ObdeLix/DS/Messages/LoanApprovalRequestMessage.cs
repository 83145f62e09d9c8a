using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    /// <summary>
    /// This class represents request message for Employee Loans.
    /// The one who Requests for Employee Loan information should create object of this class,
    /// Fill in the data members and  send the object to the Facade handler(DSHandler). 
    /// </summary>
    public class LoanApprovalRequestMessage : RequestMessage
    {
        #region Data Members
        /// <summary>
        /// Loan approval record; null unless the caller sets it.
        /// </summary>
        public LoanApprovalDS loanApprovalDS { get; set; }
        #endregion

    }
}
