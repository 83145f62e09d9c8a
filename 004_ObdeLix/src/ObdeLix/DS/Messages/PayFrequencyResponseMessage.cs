/*
 * Response message returning PayFrequencyDS records in FrequencyList.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{    
    public class PayFrequencyResponseMessage : ResponseMessage
    {
        #region Data Members
        public List<PayFrequencyDS> FrequencyList { get; set; }        
        #endregion
    }
}
