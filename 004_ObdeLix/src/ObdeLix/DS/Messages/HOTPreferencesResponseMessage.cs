using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{ 
    /// <summary>
    /// Response that returns HOT preferences as a list.
    /// </summary>
    public class HOTPreferencesResponseMessage : ResponseMessage
    {
        #region Data Members
        public List<HOTDS> hotList { get; set; }       
        #endregion
    }
}
