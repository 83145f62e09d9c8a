using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    /// <summary>
    /// This class represents response message for Employee Loans.
    /// After retrieval of data, The object of this class is created by the Facade(DSHandler) 
    /// respective Employee Loan Handler,Updates the Data member with actual response and returns to DBInterface and M Tier
    /// </summary>
    public class LoanApprovalResponseMessage : ResponseMessage
    {
        #region Data Members
        /// <summary>
        /// Loan approval record returned by the handler.
        /// </summary>
        public LoanApprovalDS loanApprovalDS { get; set; }
        #endregion
    }
}
