using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    /// <summary>
    /// This class represents response message for Loan Application.
    /// After retrieval of data, The object of this class is created by the Facade(DSHandler) 
    /// respective Loan Application Handler,Updates the Data member with actual response and returns to DBInterface and M Tier
    /// </summary>
    public class LoanApplicationResponseMessage : ResponseMessage
    {
        #region Data Members
        /// <summary>
        /// Carries a single application and a list; a handler may fill either one.
        /// </summary>
        public LoanApplicationDS loanApplicationDS { get; set; }
        public List<LoanApplicationDS> lstLoanApplicationDS { get; set; }
        #endregion
    }
}
