using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    /// <summary>
    /// This class represents response message for MonthlyInput Management.
    /// After retrieval of data, The object of this class is created by the Facade(DSHandler) 
    /// respective MonthlyInput Handler,Updates the Data member with actual response and returns to DBInterface 
    /// wrapper(M Tier).
    /// </summary>
    public class MonthlyInputResponseMessage : ResponseMessage
    {
        #region Data Members    
        /// <summary>
        /// Carries a single monthly input and a list; a handler may fill either one.
        /// </summary>
        public MonthlyInputDS monthlyInputDS { get; set; }
        public List<MonthlyInputDS> monthlyInputList { get; set; }
        #endregion
    }
}
