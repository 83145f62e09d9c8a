/*
 * Response message whose earningDS property holds a List of EarningDS, not a single record.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class EarningResMsg : ResponseMessage
    {
        #region Data Members
        public List<EarningDS> earningDS { get; set; }
        #endregion
    }
}
