/*
 * Response message returning deduction records; despite its name, deductionDS holds a List of
 * DeductionDS.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{   
    public class DeductionResponseMessage : ResponseMessage
    {
        #region Data Members
        public List<DeductionDS> deductionDS { get; set; }
        #endregion
    }
}
