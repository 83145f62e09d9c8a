/*
 * Response message returning DailyInput_DetailsDS records through IList, so any list
 * implementation may be assigned.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class DailyInputDetailsResMsg : ResponseMessage
    {
        #region "Data Members"
        public IList<DailyInput_DetailsDS> dailyInput_DetailsDS { get; set; }
        #endregion
    }
}
