using System.Collections.Generic;
using ObdeLix.Infrastructure;
/// <summary>
/// Namespace contaning Messages used in HRMS
/// </summary>
namespace ObdeLix.DS.Messages
{
    /// <summary>
    /// The object of this class is created by the Facade(DSHandler) 
    /// respective Handler,Updates the Data member with actual response and returns to DBInterface wrapper
    /// or M Tier 
    /// </summary>
    public class DailyInputResMsg : ResponseMessage
    {
        #region Data Members
        /// <summary>
        /// Named the same as its type, so a bare DailyInputDS in this class refers to the field.
        /// </summary>
        public DailyInputDS DailyInputDS;
        public System.Collections.Generic.List<DailyInputDS> lstDailyInputDS;
        #endregion        
    }
}
