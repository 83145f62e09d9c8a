using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    /// <summary>
    /// This class represents response message for Loans.
    /// After retrieval of data, The object of this class is created by the Facade(DSHandler) 
    /// respective Loan Handler,Updates the Data member with actual response and returns to DBInterface and M Tier
    /// </summary>
    public class LoanResponseMessage : ResponseMessage
    {
        #region Data Members
        /// <summary>
        /// Loans with their payroll component template.
        /// </summary>
        public List<LoanDS> loanDSList;
        public PayrollComponentTemplateDS payrollComponentTemplateDS;        
        #endregion
    }
}
